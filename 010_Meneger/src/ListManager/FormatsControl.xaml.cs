/*
 * User control with no logic of its own beyond loading its XAML layout.
 */
namespace ListManager
{
    using System.Windows.Controls;

    /// <summary>
    /// Логика взаимодействия для FormatsControl.xaml
    /// </summary>
    public partial class FormatsControl:UserControl
    {
        #region Конструкторы

        public FormatsControl()
        {
            this.InitializeComponent();
        }

        #endregion
    }
}
