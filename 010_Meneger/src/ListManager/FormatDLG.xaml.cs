/*
 * Window that holds the formatted sheet sets and a batch printer, and prints through that printer
 * when its print button is clicked.
 */
namespace ListManager
{
    using System.Collections.Generic;
    using System.Windows;

    /// <summary>
    /// Логика взаимодействия для FormatDLG.xaml
    /// </summary>
    public partial class FormatDLG:Window
    {
        #region Открытые свойства

        public List<FormatedViewSheetSet> FormatedSet { get; set; }

        private BatchPrinter _batchPrint;

        public BatchPrinter BatchPrint
        {
            get
            {
                return this._batchPrint;
            }
            
            set
            {
                this._batchPrint = value;
                // Sort is called at assignment, so the printer has already been sorted when
                // PrintBtn_Click calls Print; BatchPrint must be set before the button is used.
                this._batchPrint.Sort();
            }
        }

        #endregion

        #region Конструкторы

        public FormatDLG()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Закрытые методы обработчики событий

        private void PrintBtn_Click(object sender, RoutedEventArgs e)
        {
            this.BatchPrint.Print();
        }

        #endregion
    }
}
