/*
 * Dialog that collects an album name: the OK handler accepts only non-blank text, stores it
 * trimmed in name and closes, and callers read it back through Text, which hides the Form's
 * caption property.
 */
namespace Meneger
{
    using System.Windows.Forms;

    /// <summary>
    /// Форма ввода имени альбома
    /// </summary>
    public partial class AlbomName : Form
    {
        #region Закрытые поля

        private string name = string.Empty;

        #endregion

        #region Конструкторы

        public AlbomName()
        {
            this.InitializeComponent();
            this.NametextBox.Text = this.name;
        }

        #endregion

        #region Открытые свойства

        public string Text
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        #endregion
    }
}
