/*
 * Dialog for the pipe spot-elevation tagging tool. PipeDimTool fills the four offset boxes and the
 * tag drop-down before showing it. The button handler validates the offsets, runs
 * PipeDimGen.PipeDim with the chosen tag type, then stores the offsets and tag name so the next
 * run starts with them. The window is owned by Revit's main window.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using SELMEMEX.zajednicki;
using System.Windows;
using System.Windows.Interop;

namespace SELMEMEX.PipeDim
{
    /// <summary>
    /// Interaction logic for PipeDimDialog.xaml
    /// </summary>
    public partial class PipeDimDialog : Window
    {
        public UIDocument _uidoc { get; }
        public Document _doc { get; }
        public Reference _selekcijaPoda { get; }
        public UIApplication _uiapp { get; }
        public View _view { get; }

        public PipeDimDialog(UIApplication uiapp, UIDocument uidoc, Document doc, View view)
        {
            this._uiapp = uiapp;
            this._uidoc = uidoc;
            this._doc = doc;
            this._view = view;
            InitializeComponent();
            CenterToRevit(_uiapp);

        }
        private void GenerateTags (object sender, RoutedEventArgs e)
        {
            //start with strings
            string strloffsetx = leftxoffset.Text;
            string strroffsetx = rightxoffset.Text;
            string strroffsety = rightyoffset.Text;
            string strloffsety = leftyoffset.Text;
            bool checkloffsetx = Konverzija.UnosDobar(strloffsetx, _doc);
            bool checkroffsetx = Konverzija.UnosDobar(strroffsetx, _doc);
            bool checkroffsety = Konverzija.UnosDobar(strroffsety, _doc);
            bool checkloffsety = Konverzija.UnosDobar(strloffsety, _doc);
            // All four values are converted before validation, but they are used only when every
            // one of the four passed UnosDobar.
            double l_offset_x = Konverzija.KrajnjaVrednost(_doc, strloffsetx);
            double r_offset_x = Konverzija.KrajnjaVrednost(_doc, strroffsetx);
            double r_offset_y = Konverzija.KrajnjaVrednost(_doc, strroffsety);
            double l_offset_y = Konverzija.KrajnjaVrednost(_doc, strloffsety);
            var pipetag = pipeTag.SelectedItem as FamilySymbol;
            bool allValid;
            if (checkloffsetx && checkroffsetx && checkroffsety && checkloffsety)
            {
                allValid = true;
            }
            else { allValid = false; };
            // If any offset is invalid, nothing is tagged or saved and no message is shown; the
            // window still closes below.
            if (allValid == true)
            {
                if (pipetag != null)
                {
                    // The stored form comes from CuvajKaoTekst, not the raw typed text. These
                    // strings are what PipeDimTool loads back into the boxes on the next run.
                    strloffsetx = Konverzija.CuvajKaoTekst(strloffsetx, _doc);
                    strroffsetx = Konverzija.CuvajKaoTekst(strroffsetx, _doc);
                    strroffsety = Konverzija.CuvajKaoTekst(strroffsety, _doc);
                    strloffsety = Konverzija.CuvajKaoTekst(strloffsety, _doc);

                    PipeDimGen.PipeDim(_doc, _uiapp, _view, l_offset_x, l_offset_y, r_offset_x, r_offset_y, pipetag);
                    // Offsets are saved only after PipeDim returns, so an exception there leaves
                    // the previously saved values in place.
                    ExtStorage.SavePipeTagOffset(_doc, strloffsetx, strloffsety, strroffsetx, strroffsety, pipetag.Name);
                }
                else { TaskDialog.Show("Error", "Pipe Tag not defined!"); }
            }
            // Close runs in every branch, including invalid input and a missing tag type.
            Close();
        }
        public void CenterToRevit(UIApplication uiapp)
        {
            // Setting Revit's main window handle as the owner is what lets CenterOwner center the
            // window over Revit.
            WindowInteropHelper wih = new WindowInteropHelper(this);
            wih.Owner = uiapp.MainWindowHandle;
            this.WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

    }

}
