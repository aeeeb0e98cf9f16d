/*
 * Dialog that takes the spacing text and runs the distribution with the view, pipe list and
 * reference pipe handed over by the command. Apply checks and converts the text with Konverzija,
 * stores the raw text for next time, calls EvenlyDistribute and closes. Pressing Enter does the
 * same by clicking Apply.
 */
#region Namespaces
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using SELMEMEX.zajednicki;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

#endregion


namespace SELMEMEX.EvenlyDistribute
{

    public partial class EvenlyDistributeWindow : Window
    {
        public UIDocument _uidoc { get; }
        public Document _doc { get; }
        public UIApplication _uiapp { get; }
        public View _view { get; }
        public List<Pipe> _selectedPipes { get; }
        public Pipe _referentPipe { get; }

        public EvenlyDistributeWindow(UIApplication uiapp, UIDocument uidoc, Document doc, View view, List<Pipe> selectedPipes, Pipe referentPipe)
        {
            _uiapp = uiapp;
            _uidoc = uidoc;
            _doc = doc;
            _view = view;

            _selectedPipes = selectedPipes;
            _referentPipe = referentPipe;
            InitializeComponent();
            CenterToRevit(_uiapp);
        }

        private void ApplyDistance(object sender, RoutedEventArgs e)
        {

            double distanceRet = 0;
            var text = evenDistance.Text;
            bool ret = Konverzija.UnosDobar(text, _doc);

            distanceRet = Konverzija.KrajnjaVrednost(_doc, text);

            // Invalid text skips the move and still closes the window. Valid text that converts to
            // zero returns early and leaves the window open.
            if (ret == true)
            {

                if (distanceRet == 0)
                {
                    return;
                }

                // The raw text is saved rather than the converted number, so the next run shows it
                // exactly as typed.
                ExtStorage.SaveEvenlyDistData(_doc, text);
                EvenlyDistributeGen.EvenlyDistribute(_doc, _view, _selectedPipes, _referentPipe, distanceRet);
            }
            this.Close();
        }
        public void CenterToRevit(UIApplication uiapp)
        {
            System.Windows.Interop.WindowInteropHelper mainWindow = new System.Windows.Interop.WindowInteropHelper(this);
            // Setting Revit's main handle as owner is what lets CenterOwner center this window
            // over Revit.
            mainWindow.Owner = uiapp.MainWindowHandle;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }


        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Raising Click on the button runs ApplyDistance, so Enter and the button share
                // one path. Handled stops further processing of the key.
                evanlyDistApply.RaiseEvent(new RoutedEventArgs(System.Windows.Controls.Button.ClickEvent));
                e.Handled = true;
            }
        }
    }
}
