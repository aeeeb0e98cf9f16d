/*
 * External command that raises or lowers a sloped pipe so its end matches the height of a
 * reference pipe. The user picks the reference pipe, then the pipe to move. The move goes ahead
 * only if an end of the moving pipe lies above or below the reference pipe's extended centerline
 * in plan. When the two slopes differ, it also needs the user to confirm the warning window.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using static SELMEMEX.SelectionFilters.SelectionFiltersGen;
using System;
using System.Windows.Interop;

namespace SELMEMEX.AlignSlopedPipeHeight
{
    [Transaction(TransactionMode.Manual)]
    class AlignSlopedPipeHeightTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            View activePlan = doc.ActiveView;

            



            try
            {
                Selection uiSelection = uidoc.Selection;
                Reference ReferentPipeRef = uiSelection.PickObject(ObjectType.Element, new PipeSelectionFilter(), "Select reference pipe");
                Pipe ReferentPipe = zajednicki.Selekcija.SelektovanaCev(doc, ReferentPipeRef);

                Selection uiSelection1 = uidoc.Selection;
                Reference PipeForMovingRef = uiSelection1.PickObject(ObjectType.Element, new PipeSelectionFilter(), "Select pipe to move");
                Pipe PipeForMoving = zajednicki.Selekcija.SelektovanaCev(doc, PipeForMovingRef);

                

                if (!AlignSlopedPipeHeightToolGen.IsAligned(ReferentPipe, PipeForMoving))
                {
                    TaskDialog.Show("Warning", "Pipes are not aligned. Align them and try again.");
                    return Result.Cancelled;
                }

                AlignSlopedPipeHeighWarning WarnWindow = new AlignSlopedPipeHeighWarning();
                var helper = new WindowInteropHelper(WarnWindow);
                // Making Revit's main window the owner lets CenterOwner place the warning over
                // Revit.
                helper.Owner = commandData.Application.MainWindowHandle;

                if (!AlignSlopedPipeHeightToolGen.IsAligned(ReferentPipe, PipeForMoving))
                {
                    TaskDialog.Show("Warning", "Pipes are not aligned. Align them and try again.");
                    return Result.Cancelled;
                }

                if (!AlignSlopedPipeHeightToolGen.HaveSameSlopeForDirectConnection(ReferentPipe, PipeForMoving))
                {
                    WarnWindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                    // Closing the window any way other than its button leaves ShowDialog not true,
                    // so the command ends as Cancelled without moving anything.
                    if (WarnWindow.ShowDialog() != true)
                        return Result.Cancelled;
                }
                
                // The value is the moving pipe's near end height minus the reference centerline
                // height there; MovePipeByZ subtracts it.
                double Zrastojanje = AlignSlopedPipeHeightToolGen.Zrastojanje(ReferentPipe, PipeForMoving);
                AlignSlopedPipeHeightToolGen.MovePipeByZ(PipeForMoving, Zrastojanje, doc);
                

            }
            catch (Exception ex)
            {

                // A cancelled pick also ends here as Failed.
                message = ex.Message;

                return Result.Failed;
                
            }

            return Result.Succeeded;

        }


    }
}
