/*
 * Backs the branch tagging dialog. The constructor keeps the Revit context together with the
 * pipes, the reference pipe and the spot dimension chosen before the window opens. The
 * GenerateBranchTags handler checks the five offset fields with Konverzija.UnosDobar, stores the
 * offsets as text in the document through ExtStorage, removes existing tags from the pipes and
 * passes the converted values to TagBranchGen.BranchTagGenerator.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using SELMEMEX.zajednicki;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DataTable = System.Data.DataTable;

namespace SELMEMEX.TagBranch
{
    /// <summary>
    /// Interaction logic for TagBranchWindow.xaml
    /// </summary>
    public partial class TagBranchWindow : System.Windows.Window
    {
        public UIDocument _uidoc { get; }
        public Document _doc { get; }
        public List<Pipe> _selectedPipes { get; }
        public UIApplication _uiapp { get; }
        public Pipe _referentPipe { get; }
        public View _view { get; }
        public SpotDimension _spotDimension { get; }
        /// <summary>
        /// The constructor only stores references; nothing is read from the model until
        /// GenerateBranchTags runs.
        /// </summary>
        public TagBranchWindow(UIApplication uiapp, UIDocument uidoc, Document doc, View view, List<Pipe> selectedPipes, Pipe referentPipe, SpotDimension spotDimension)
        {
            _uiapp = uiapp;
            _uidoc = uidoc;
            _doc = doc;
            _view = view;
            _selectedPipes = selectedPipes;
            _referentPipe = referentPipe;
            _spotDimension = spotDimension;
            InitializeComponent();
        }

        private void GenerateBranchTags(object sender, RoutedEventArgs e)
        {
            string leftX     = leftxoffset.Text;
            string rightX    = rightxoffset.Text;
            string rightY    = rightyoffset.Text;
            string leftY     = leftyoffset.Text;
            string vertical  = verticaloffset.Text;
            bool leftXTrue   = SELMEMEX.zajednicki.Konverzija.UnosDobar(leftX, _doc);
            bool rightXTrue  = SELMEMEX.zajednicki.Konverzija.UnosDobar(rightX, _doc);
            bool rightYTrue  = SELMEMEX.zajednicki.Konverzija.UnosDobar(rightY, _doc);
            bool leftYTrue   = SELMEMEX.zajednicki.Konverzija.UnosDobar(leftY, _doc);
            bool verticalTrue = SELMEMEX.zajednicki.Konverzija.UnosDobar(vertical, _doc);
            // Every field is converted whatever its check result was, but the converted numbers
            // are used only when all five checks pass.
            double leftXCnvrt   = SELMEMEX.zajednicki.Konverzija.KrajnjaVrednost(_doc, leftX);
            double rightXCnvrt  = SELMEMEX.zajednicki.Konverzija.KrajnjaVrednost(_doc, rightX);
            double rightYCnvrt  = SELMEMEX.zajednicki.Konverzija.KrajnjaVrednost(_doc, rightY);
            double leftYCnvrt   = SELMEMEX.zajednicki.Konverzija.KrajnjaVrednost(_doc, leftY);
            double verticalCnvrt = SELMEMEX.zajednicki.Konverzija.KrajnjaVrednost(_doc, vertical);
            bool reverseOpt     = reverseOrder.IsChecked.Value;
            FamilySymbol pipeTagFS = pipeTag.SelectedItem as FamilySymbol;
            bool allValid    = true;
            // All five fields must pass; if any one fails, nothing is saved or tagged and the
            // window simply closes.
            if (leftXTrue && rightXTrue && rightYTrue && leftYTrue && verticalTrue)
                allValid = true;
            else
                allValid = false;
            if (allValid)
            {
                if (pipeTagFS != null)
                {
                    // The four side offsets are saved together with the tag type name, so they are
                    // stored only when a tag type is selected.
                    leftX  = SELMEMEX.zajednicki.Konverzija.CuvajKaoTekst(leftX, _doc);
                    rightX = SELMEMEX.zajednicki.Konverzija.CuvajKaoTekst(rightX, _doc);
                    rightY = SELMEMEX.zajednicki.Konverzija.CuvajKaoTekst(rightY, _doc);
                    leftY  = SELMEMEX.zajednicki.Konverzija.CuvajKaoTekst(leftY, _doc);
                    ExtStorage.SavePipeTagOffset(_doc, leftX, leftY, rightX, rightY, pipeTagFS.Name);
                }
                else
                {
                    TaskDialog.Show("Error", "Pipe Tag not defined!");
                }
                // The vertical offset and the reverse-order flag are saved on their own, whether
                // or not a tag type was chosen.
                vertical = SELMEMEX.zajednicki.Konverzija.CuvajKaoTekst(vertical, _doc);
                ExtStorage.SaveGroupTagData(_doc, vertical, reverseOpt);
                // Tag data for the selected pipes is built relative to the reference pipe in the
                // current view, and the same list is used twice: first to clear old tags, then to
                // place new ones.
                List<TagBranchGen.PipeTagDataDistance> pipeTagData = TagBranchGen.PipesTagData(_doc, _view, _selectedPipes, _referentPipe);
                foreach (TagBranchGen.PipeTagDataDistance ptd in pipeTagData)
                {
                    // Tags that imaLiTag finds for the chosen tag type in this view are deleted
                    // before generation, so old tags are cleared before new ones are placed.
                    TagBranchGen.ImaTag imaTag = TagBranchGen.imaLiTag(_doc, _view, ptd.Pipe, pipeTagFS);
                    if (imaTag.HasTag)
                    {
                        TagBranchGen.deleteTag(_doc, imaTag);
                    }
                }
                TagBranchGen.BranchTagGenerator(_doc, _uiapp, _view, pipeTagData, _spotDimension, pipeTagFS, rightXCnvrt, rightYCnvrt, leftXCnvrt, leftYCnvrt, reverseOpt, verticalCnvrt);
            }
            // Close runs on every path, including invalid input, so the dialog does not stay open
            // for corrections.
            Close();
        }
    }
}
