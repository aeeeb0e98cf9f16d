/*
 * WPF dialog, owned by the Revit main window, where the user chooses which elevation of the
 * reference pipe to copy: centerline, bottom or top. Each radio handler shows the reference pipe's
 * formatted value for that choice in elLabel as a preview. The button closes the dialog, reads the
 * chosen parameter's raw value, and passes it with the reference level id to the matching
 * MatchPipeElevGenerator method, which asks for the target pipes and writes the value.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace SELMEMEX.MatchPipeElevation
{
    public partial class MatchPipeElWindow : Window
    {
        public UIDocument _uidoc { get; }
        public Document _doc { get; }
        public UIApplication _uiapp { get; }
        public View _view { get; }
        public Autodesk.Revit.DB.Plumbing.Pipe _referencePipe { get; }
        public System.Collections.Generic.List<Autodesk.Revit.DB.Plumbing.Pipe> _selectedPipes { get; }
        public ElementId _pipeLevelId { get; }
        public MatchPipeElWindow(UIApplication uiapp, UIDocument uidoc, Document doc, View view, Autodesk.Revit.DB.Plumbing.Pipe referencePipe, ElementId pipeLevelId)
        {
            _uiapp = uiapp;
            _uidoc = uidoc;
            _doc = doc;
            _view = view;
            _referencePipe = referencePipe;
            _pipeLevelId = pipeLevelId;
            InitializeComponent();
            // This must run before ShowDialog, because the owner and CenterOwner take effect when
            // the window is first shown.
            CenterToRevit(_uiapp);
        }
        private void topRadioChecked(object sender, RoutedEventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb != null && rb.IsChecked == true)
            {
                double top = _referencePipe.get_Parameter(BuiltInParameter.RBS_PIPE_TOP_ELEVATION).AsDouble();
                // AsValueString formats the value in the document's display units; it is only
                // displayed, and the button reads the raw number again.
                string el = _referencePipe.get_Parameter(BuiltInParameter.RBS_PIPE_TOP_ELEVATION).AsValueString()!;
                elLabel.Content = el;
            }
        }
        private void centerlineRadioChecked(object sender, RoutedEventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb != null && rb.IsChecked == true)
            {
                double center = _referencePipe.get_Parameter(BuiltInParameter.RBS_OFFSET_PARAM).AsDouble();
                string el = _referencePipe.get_Parameter(BuiltInParameter.RBS_OFFSET_PARAM).AsValueString()!;
                elLabel.Content = el;
            }
        }
        private void bopRadioChecked(object sender, RoutedEventArgs e)
        {
            double bop = _referencePipe.get_Parameter(BuiltInParameter.RBS_PIPE_BOTTOM_ELEVATION).AsDouble();
            string el = _referencePipe.get_Parameter(BuiltInParameter.RBS_PIPE_BOTTOM_ELEVATION).AsValueString()!;
            elLabel.Content = el;
        }
        public void CenterToRevit(UIApplication uiapp)
        {
            WindowInteropHelper helper = new WindowInteropHelper(this);
            // Making the Revit main window the owner centers the dialog over Revit and keeps it
            // above Revit.
            helper.Owner = uiapp.MainWindowHandle;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }
        private void pipesToElevateBtn(object sender, RoutedEventArgs e)
        {
            // The dialog closes first so that it is gone before the generator starts its pipe pick
            // in Revit.
            this.Close();
            // Options are tested in the order centerline, bottom, top; if none is checked, no pipe
            // changes.
            if (centerline.IsChecked == true)
            {
                // AsDouble returns internal units, the same units the generator's Set call writes,
                // so no conversion is needed.
                double centerEl = _referencePipe.get_Parameter(BuiltInParameter.RBS_OFFSET_PARAM).AsDouble();
                MatchPipeElevGenerator.AlignCenterline(_uidoc, _doc, centerEl, _pipeLevelId);
            }
            else if (bop.IsChecked == true)
            {
                double bottomEl = _referencePipe.get_Parameter(BuiltInParameter.RBS_PIPE_BOTTOM_ELEVATION).AsDouble();
                MatchPipeElevGenerator.AlignBOP(_uidoc, _doc, bottomEl, _pipeLevelId);
            }
            else if (top.IsChecked == true)
            {
                double topEl = _referencePipe.get_Parameter(BuiltInParameter.RBS_PIPE_TOP_ELEVATION).AsDouble();
                MatchPipeElevGenerator.AlignTOP(_uidoc, _doc, topEl, _pipeLevelId); ;
            }
        }
    }
}
