/*
 * External command that lines a section up with a pipe or detail line in plan. The user picks the
 * element, then the section marker. The marker is moved so the section view's origin sits on the
 * element's midpoint, then turned so the section runs along the element. Both points are flattened
 * to Z 0 before the move, so only the plan position changes.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using SELMEMEX.zajednicki;
using static SELMEMEX.SelectionFilters.SelectionFiltersGen;
using System;

namespace SELMEMEX.AlignSection
{
    [Transaction(TransactionMode.Manual)]

    class AlignSectionTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            View activePlan = doc.ActiveView;

            try
            {
                // Only plan, drafting and section views are accepted; any other view ends as
                // Cancelled before any pick.
                if (activePlan is ViewPlan == false && activePlan is ViewDrafting == false && activePlan is ViewSection == false)
                {
                    TaskDialog.Show("Error", "You can use this command only in 2D view (Plan View or Section View).");
                    return Result.Cancelled;
                }

                Selection uiSelection1 = uidoc.Selection;
                Reference LineOrPipeReference = uiSelection1.PickObject(ObjectType.Element, new PipeOrLineSelectionFilter(), "Select pipe or line for aligment");
                Element LineOrPipeElem = doc.GetElement(LineOrPipeReference);

                
                XYZ midCrossPoint = new XYZ();
                XYZ transPoint = new XYZ();
                double angle1 = 0;

                Pipe LineOrPipePipe = LineOrPipeElem as Pipe;
                if (LineOrPipePipe != null)
                {
                    LocationCurve location = LineOrPipePipe.Location as LocationCurve;

                    // The heading is Atan2 of the line direction, e.g. a normalized (1,1,0) gives
                    // π/4.
                    Line line = location.Curve as Line;
                    XYZ direction = line.Direction;
                    angle1 = Math.Atan2(direction.Y, direction.X);

                    midCrossPoint = AlignSectionGen.PipeMidlePoint(LineOrPipePipe);
                    transPoint = new XYZ(midCrossPoint.X, midCrossPoint.Y, 0);
                }

                DetailLine LineOrPipeLine = LineOrPipeElem as DetailLine;
                if (LineOrPipeLine != null)
                {
                    LocationCurve location = LineOrPipeLine.Location as LocationCurve;

                    Line line = location.Curve as Line;
                    XYZ direction = line.Direction;
                    angle1 = Math.Atan2(direction.Y, direction.X);

                    midCrossPoint = AlignSectionGen.LineMidlePoint(line);
                    transPoint = new XYZ(midCrossPoint.X, midCrossPoint.Y, 0);
                }


                

                Element WorkingSection = AlignSectionGen.WorkSection(doc, uidoc);
                if (WorkingSection != null)
                {
                    XYZ WorkSectionOrigin = AlignSectionGen.WorkSectionOrigin(doc, WorkingSection);
                    XYZ WorkSectionOriginT = new XYZ(WorkSectionOrigin.X, WorkSectionOrigin.Y, 0);

                    double angle2 = AlignSectionGen.WorkSectionAngle(doc, WorkingSection); 

                    // Turning by the element heading minus the section heading makes the section's
                    // flattened right direction parallel to the element, e.g. element π/2 and
                    // section 0 turn by π/2, counterclockwise seen from above.
                    double deltaAngle = angle1 - angle2;

                    XYZ AxisPointEl = new XYZ(midCrossPoint.X, midCrossPoint.Y, midCrossPoint.Z + 10);
                    // The rotation axis is vertical through the element midpoint, the same plan
                    // point the section origin is moved to, so rotating after the move leaves that
                    // origin in place.
                    Line axis = Line.CreateBound(midCrossPoint, AxisPointEl);



                    using (Transaction trans = new Transaction(doc, "Align section"))
                    {
                        trans.Start();

                        XYZ delta = transPoint - WorkSectionOriginT;
                        // The move must come before the rotation, because the rotation centre is
                        // the target point, not the marker's old position.
                        ElementTransformUtils.MoveElement(doc, WorkingSection.Id, delta);
                        WorkingSection.Location.Rotate(axis, deltaAngle);

                        trans.Commit(); 
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, including a cancelled pick, are reported through message and end as
                // Failed.
                message = ex.Message;
                return Result.Failed;
            }


            return Result.Succeeded;
        }
    }

}
