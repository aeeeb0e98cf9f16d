/*
 * Lets the user pick a reference pipe and then a branch pipe, finds where their centerlines cross
 * in plan, and shifts the branch's level offset by the height difference at that crossing so both
 * pipes meet at the same elevation. Geometry comes from the AlignBranchGen helpers, and the single
 * model change happens inside SetPipeOffset's own transaction, which is why the command runs in
 * manual transaction mode. A pick the user cancels ends as Cancelled, and any other exception ends
 * as Failed with its text in message.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using System;
using static SELMEMEX.SelectionFilters.SelectionFiltersGen;
using SELMEMEX.zajednicki;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.Exceptions;

namespace SELMEMEX.AlignBranch
{
    [Transaction(TransactionMode.Manual)]
    internal class AlignBranchTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {

            // Get application and documnet objects
            UIApplication uiApp = commandData.Application;
            Document doc = uiApp.ActiveUIDocument.Document;
            UIDocument uidoc = uiApp.ActiveUIDocument;
            Autodesk.Revit.DB.View view = doc.ActiveView;
                       
            try
            {
                // Selection of reference pipe
                Selection selection = uidoc.Selection;
                // The first pick is the pipe whose elevation stays fixed; the second pick is the
                // pipe whose offset gets changed.
                Reference pipeReference = selection.PickObject(ObjectType.Element, new PipeSelectionFilter(), "Select reference pipe");
                Pipe pipe1 = Selekcija.SelektovanaCev(doc, pipeReference);

                // Selection of branch pipe
                Selection selection2 = uidoc.Selection;
                Reference pipeReference2 = selection2.PickObject(ObjectType.Element, new PipeSelectionFilter(), "Select select branch to align");
                Pipe pipe2 = Selekcija.SelektovanaCev(doc, pipeReference2);


                // Geometry
                Curve reference = AlignBranchGen.GetPipeCenterline(pipe1);
                Curve projectedReference = AlignBranchGen.ReferencePipeProjectedCurve(pipe1);
                Curve projectedBranch = AlignBranchGen.BranchPipeProjected(pipe2);
                Curve curve2 = AlignBranchGen.GetPipeCenterline(pipe2);

                // The XY point is the crossing of the two flattened lines taken as infinite, so it
                // can lie beyond either pipe; PipeIntersect then extends the flattened branch by
                // 100 parameter units at each end and requires it to touch the flattened
                // reference.
                XYZ intersectionXY = AlignBranchGen.IntersectionOfProjectedLines(pipe1, pipe2);
                bool intersect = AlignBranchGen.PipeIntersect(projectedBranch, projectedReference);

                if (intersectionXY == null || !intersect) {
                    TaskDialog.Show("Warning", "Pipes do not intersect!");
                    return Result.Cancelled;
                }

                else {
                    // The reference line gives the 3D point above the crossing, and the branch
                    // line is evaluated at that same XY, so the distance between the two points is
                    // the vertical gap and is never negative; e.g. reference at Z 10 and branch at
                    // Z 12 give 2, which SetPipeOffset turns into -2 because the branch is higher.
                    XYZ intersectionXYZ = AlignBranchGen.IntersectionPointZ(reference, intersectionXY);
                    XYZ intersectionXYZ2 = AlignBranchGen.IntersectionPointZ(curve2, intersectionXYZ);
                    double newOffset = intersectionXYZ.DistanceTo(intersectionXYZ2);


                    // Equal heights mean the branch already meets the reference, so nothing is
                    // changed.
                    if (intersectionXYZ.Z != intersectionXYZ2.Z) { 
                        AlignBranchGen.SetPipeOffset(doc, pipe2, newOffset, intersectionXYZ, intersectionXYZ2);
                        return Result.Succeeded;
                    }
                    else {
                        TaskDialog.Show("Warning", "Pipes are alredy aligned");
                        return Result.Cancelled;
                    }

                }
            }
            catch (Autodesk.Revit.Exceptions.OperationCanceledException)
            {
                return Result.Cancelled;
            }

            catch (Exception ex)
            {
                message = ex.Message;
                return Result.Failed;
            }
        }
    }
}
