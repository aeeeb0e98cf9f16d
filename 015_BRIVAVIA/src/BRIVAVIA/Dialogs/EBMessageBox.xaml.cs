/*
 * A dialog window whose buttons bind to a MessageBoxButtonsModel, with an optional switch to an
 * override/duplicate/cancel panel and its French prompt. After the window closes, the caller reads
 * ClickedButtonIndex to learn which button was pressed.
 */
using System.Windows;
using System.Windows.Controls;

namespace BRIVAVIA.Dialogs
{
    /// <summary>
    /// Logique d'interaction pour EBMessageBox.xaml
    /// </summary>
    public partial class EBMessageBox : Window
    {
        public MessageBoxButtonsModel mModel;
        public string Message { get; set; }
        /// <summary>
        /// This stays empty if the window closes without a button click, because only Button_Click
        /// assigns it.
        /// </summary>
        public string ClickedButtonIndex = "";

        public EBMessageBox()
        {
            this.InitializeComponent();
            this.mModel = new MessageBoxButtonsModel();
            this.DataContext = mModel;
        }

        public void SetPanelOverideDuplicateCancel()
        {
            this.mPanelDownloadImportCancel.Visibility = Visibility.Collapsed;
            this.mPanelOverrideDuplicateCancel.Visibility = Visibility.Visible;
            this.mLabel.Text = "Une vue portant le même nom existe déjà dans le projet. Voulez-vous l'écraser ou dupliquer le nom ?";
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Button b = sender as Button;
            // The button's Tag identifies the choice; a Tag that is not a string yields null.
            ClickedButtonIndex = b.Tag as string;
            this.Close();
        }
    }
}
