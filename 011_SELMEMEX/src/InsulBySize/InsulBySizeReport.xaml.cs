/*
 * Shows the Report rows built by InsulBySizeTool, one per processed filter, in
 * FilterListGridReport, in a window owned by the Revit main window.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using System.Collections.Generic;
using System.Windows;

namespace SELMEMEX.InsulBySize
{
    
    public partial class InsulBySizeReport : Window
    {
        public UIApplication _uiapp { get; }
        public List<Report> _reportLista { get; }

        public InsulBySizeReport(List<Report> reportLista, UIApplication uiapp)
        {

            _reportLista = reportLista;

            _uiapp = uiapp;
            InitializeComponent();

            FilterListGridReport.ItemsSource = _reportLista;
            CenterToRevit(_uiapp);
        }



        /// <summary>
        /// Same owner setup as the filter dialog, so the report opens centered over Revit.
        /// </summary>
        public void CenterToRevit(UIApplication uiapp)
        {
            System.Windows.Interop.WindowInteropHelper helper = new System.Windows.Interop.WindowInteropHelper(this);
            helper.Owner = uiapp.MainWindowHandle;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        

    }
}
