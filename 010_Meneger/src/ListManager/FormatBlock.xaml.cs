/*
 * Lets the user pick one of the installed printers and then one of the paper sizes that printer
 * reports; choosing a printer refills the paper list and preselects its first entry.
 */
namespace ListManager
{
    using System.Drawing.Printing;
    using System.Windows.Controls;

    /// <summary>
    /// Логика взаимодействия для FormatBlock.xaml
    /// </summary>
    public partial class FormatBlock:UserControl
    {
        #region Открытые свойства

        public FormatedViewSheetSet.SheetFormat Format { get; set; }

        #endregion

        #region Конструторы

        public FormatBlock()
        {
            this.InitializeComponent();

            // InstalledPrinters holds printer names as strings, which is why the handler can
            // rebuild a PrinterSettings from SelectedItem.ToString().
            var installedPrinters = PrinterSettings.InstalledPrinters;

            this.PrintersCombobox.ItemsSource = installedPrinters;
            this.PrintersCombobox.SelectedIndex = 0;
        }

        #endregion

        #region Закрытые методы обработчики событий

        private void PrintersCombobox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var printer = new PrinterSettings();
            // Setting PrinterName points PaperSizes at that printer, so the list below is specific
            // to the chosen device.
            printer.PrinterName = this.PrintersCombobox.SelectedItem.ToString();

            var formats = printer.PaperSizes;
            this.PaperFormatCombobox.ItemsSource = formats;
            this.PaperFormatCombobox.SelectedIndex = 0;
        }

        #endregion
    }
}
