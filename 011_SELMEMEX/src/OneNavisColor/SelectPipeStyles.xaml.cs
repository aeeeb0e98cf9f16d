/*
 * WPF dialog, owned by the Revit window, that lists the model's piping system types in a grid. On
 * confirm, unless the all-systems box is checked, the model's list is narrowed to the selected
 * rows; DialogResult true then tells the caller to read the model.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Linq;
using System.Windows;
using System.Windows.Interop;

namespace SELMEMEX.OneNavisColor
{
    public partial class SelectPipeStyles : Window
    {
        public Document _doc { get; }
        public PypeStylesModel _pipeSystemList { get; }
        public UIApplication _uiapp { get; }
        public SelectPipeStyles(PypeStylesModel pipeSystemList, Document doc, UIApplication uiapp)
        {
            _uiapp = uiapp;
            InitializeComponent();
            _pipeSystemList = pipeSystemList;
            PipeSystemTypesGrid.ItemsSource = _pipeSystemList.PipeSystemList;
            CenterToRevit(_uiapp);
        }
        
        private void Confirm_Click(object sender, RoutedEventArgs e)
        {
            // A null IsChecked does not equal false, so an indeterminate box also keeps the full
            // list.
            if (AllSystemsChk.IsChecked == false)
            {
                var selectedPipeLineTypes = PipeSystemTypesGrid.SelectedItems.Cast<Autodesk.Revit.DB.Plumbing.PipingSystemType>().ToList();
                _pipeSystemList.UpdatePipeSystemList(selectedPipeLineTypes);
            }
            this.DialogResult = true;
            this.Close();
        }
        public void CenterToRevit(UIApplication uiapp)
        {
            WindowInteropHelper helper = new WindowInteropHelper(this);
            helper.Owner = uiapp.MainWindowHandle;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }
    }
}
