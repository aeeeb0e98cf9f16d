/*
 * Revit task that applies one or more server solutions to the active document, then refreshes the
 * configurator dialog if one is open.
 */
using Autodesk.Revit.UI;
using TalneNo.Datas;
using TalneNo.IO;
using RevitUtilities;
using RevitUtilities.App;
using System.Collections.Generic;
using RevitUtilities.Tasks;
using TalneNo.Quality;
using BRIVAVIA.Commands;

namespace BRIVAVIA
{
    public class TaskApplySolution : EBTask
    {
        List<BRIVAVIABackEndManager.BRIVAVIAServerSolution> mSolutions;
        /// <summary>
        /// Wraps the single solution in a new list, so Execute handles both constructors the same
        /// way.
        /// </summary>
        public TaskApplySolution(BRIVAVIABackEndManager.BRIVAVIAServerSolution inSolution) {
            mSolutions = new List<BRIVAVIABackEndManager.BRIVAVIAServerSolution>();
            mSolutions.Add(inSolution);
        }
        public TaskApplySolution(List<BRIVAVIABackEndManager.BRIVAVIAServerSolution> inSolutions)
        {
            // Keeps the caller's list by reference, so changes made to it before Execute are seen.
            mSolutions = inSolutions;
        }
        public override void Execute(Autodesk.Revit.UI.UIApplication inRvtUIApplication)
        {
            // The document comes from the static EBRevitApplication's active UI document, not from
            // the inRvtUIApplication argument.
            BRIVAVIADocument inBRIVAVIADocument = new BRIVAVIADocument(EBRevitApplication.sRevitApplication.mRvtUIApplication.ActiveUIDocument.Document);

            inBRIVAVIADocument.ApplySolutions(mSolutions);
           
            // The refresh runs only when a configurator object exists.
            if(BRIVAVIAStartConfigurator.sCurrentDlgObject != null)
            {
                UpdateConfigurator();
            }
        }

        /// <summary>
        /// A method of its own, so that the solutions are applied where WPF is missing (Mono).
        /// </summary>
        private static void UpdateConfigurator()
        {
            BRIVAVIAStartConfigurator.sCurrentDlg.UpdateSolutions();
        }

        public override string Id()
        {
            return "BRIVAVIA_InsertSolution";
        }

        public override string Name()
        {
            return "BRIVAVIA Insert Solution";
        }
    }
}
