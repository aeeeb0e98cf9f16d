/*
 * Splits selected pipes at a cut line or point chosen by the user, as four Revit external commands
 * that share one centerline helper. Each command first checks that the active view is a plan,
 * drafting or section view, asks for pipes through Selekcija.SelektovanjeCevi, and then asks for a
 * point or a line. The horizontal, vertical and per-line commands intersect each pipe's plan
 * projection with an unbound reference line at elevation zero and project the hit back onto the 3D
 * centerline; the tool command projects the picked point straight onto each centerline. Every
 * split runs in its own transaction through PlumbingUtils.BreakCurve, and a final dialog reports
 * how many pipes were selected and how many were split.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.Attributes;
using SELMEMEX.zajednicki;
using SELMEMEX.SelectionFilters;

namespace SELMEMEX.SplitBranch
{
    class SplitBranchGen
    {
        /// <summary>
        /// Returns the pipe's location curve, which the commands use both as the 3D cut target and
        /// as the source of the endpoints they flatten into plan. It throws when the location is
        /// not a curve; in the commands that exception reaches their catch block, so the whole
        /// command ends as Failed and the remaining pipes are not processed.
        /// </summary>
        public static Curve GetPipeCenterline(Pipe pipe)
        {
            LocationCurve locationCurve = pipe.Location as LocationCurve;
            if (locationCurve == null) throw new InvalidOperationException("Pipe does not have a location curve.");
            Curve curve = locationCurve.Curve;
            return curve;
        }
    }
        [Transaction(TransactionMode.Manual)]
    class SplitBranchHorizontal : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            View activeView = doc.ActiveView;

            try
            {
                // Only plan, drafting and section views pass, so a 3D view ends the command before
                // any prompt appears.
                if (!(activeView is ViewPlan) && !(activeView is ViewDrafting) && !(activeView is ViewSection))
                {
                    TaskDialog.Show("Error", "You can use this command only in 2D view (Plan View or Section View).");
                    return Result.Failed;
                }
                // selektovanje vodova
                Autodesk.Revit.UI.Selection.Selection selection = uidoc.Selection;
                List<Pipe> selectedPipes = Selekcija.SelektovanjeCevi(uidoc, doc, "Select Pipes");

                // The count covers every selected pipe, including those skipped or not crossed by
                // the cut, so the report can show more pipes selected than split.
                int celaCount = selectedPipes.Count();
                int countSplit = 0;
                // Cancelling this prompt throws, and the catch below turns that into a Failed
                // result carrying the exception text.
                XYZ firstPoint = uidoc.Selection.PickPoint("Pick starting cutting point");
                foreach (Pipe pipe in selectedPipes)
                {
                    // Each pipe gets its own transaction, so splits already committed stay in the
                    // model if a later pipe throws; a started transaction that is disposed without
                    // a commit is rolled back.
                    using (Transaction trans1 = new Transaction(doc, "Pipe branch horizontal cut"))
                    {
                    // The reference line runs along the X axis through the picked point and is
                    // flattened to elevation zero, so it lies in the same plane as the flattened
                    // pipe.
                    XYZ refDirection = new XYZ(1, 0, 0);
                    XYZ refFirstPoint = new XYZ(firstPoint.X, firstPoint.Y, 0);
                    // Being unbound, the line crosses pipes anywhere along its length, however far
                    // they are from the picked point.
                    Line refLine1 = Line.CreateUnbound(refFirstPoint, refDirection);
                    IntersectionResultArray intersectionResult = null;

                    Curve endCenterline = SplitBranchGen.GetPipeCenterline(pipe);
                    XYZ endPoint0 = endCenterline.GetEndPoint(0);
                    XYZ endPoint1 = endCenterline.GetEndPoint(1);
                    XYZ endPoint0_1 = new XYZ(endPoint0.X, endPoint0.Y, 0);
                    XYZ endPoint1_1 = new XYZ(endPoint1.X, endPoint1.Y, 0);
                    // Line.CreateBound throws if both ends project to the same plan point, as with
                    // a riser, so such a pipe is skipped.
                    if (endPoint0_1.IsAlmostEqualTo(endPoint1_1)) continue;
                    Line lineCheck = Line.CreateBound(endPoint0_1, endPoint1_1);
                    ElementId pipeId = pipe.Id;
                    // Only the out array is read: when the flattened pipe and the reference line
                    // do not meet, as with a pipe running parallel to X, the array stays null and
                    // the pipe is left whole.
                    SetComparisonResult setComparisonResult = lineCheck.Intersect(refLine1, out intersectionResult);
                    if (intersectionResult != null)
                    {
                        IntersectionResult intersectionPoint = intersectionResult[0];
                        XYZ intersectionPoint1 = intersectionPoint.XYZPoint;
                        // The hit lies at elevation zero, so it is projected back onto the real
                        // centerline to get the cut point at the pipe's own height. Example: for a
                        // pipe from (0,-5,10) to (0,5,10) and a picked point (3,2,0), the
                        // reference line is y = 2, the hit is (0,2,0) and the cut point is
                        // (0,2,10).
                        IntersectionResult pointOnCurveResult = endCenterline.Project(intersectionPoint1);
                        XYZ pointOnCurve = pointOnCurveResult.XYZPoint;
                        string message1 = "razlicita";
                        trans1.Start();
                        // A cut point at either end would not divide the pipe, so that pipe is
                        // left whole and is not counted.
                        if (pointOnCurve.IsAlmostEqualTo(endPoint0) || pointOnCurve.IsAlmostEqualTo(endPoint1))
                        {
                            message1 = "ista";
                        }
                        else
                        {
                            // BreakCurve divides the pipe at this point and adds a new pipe
                            // element for one of the two parts.
                            PlumbingUtils.BreakCurve(doc, pipeId, pointOnCurve);
                            countSplit++;
                        }
                        trans1.Commit();
                    }
                    }
                }
                // This report appears only when the loop finishes without an exception; a failure
                // skips it and returns the exception text through message.
                TaskDialog.Show("Report", "Selected " + celaCount.ToString() + " pipes, successfully splitted " + countSplit.ToString() + ".");
            }
            catch (Exception e)
            {
                message = e.Message;
                return Result.Failed;
            }
            return Result.Succeeded;
        }
    }
        /// <summary>
        /// Splits each selected pipe where its plan projection crosses the endless extension of a
        /// picked model or detail line, so the cut can run at any angle in plan.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
    class SplitBranchPerLine : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            View activeView = doc.ActiveView;

            try
            {
                if (!(activeView is ViewPlan) && !(activeView is ViewDrafting) && !(activeView is ViewSection))
                {
                    TaskDialog.Show("Error", "You can use this command only in 2D view (Plan View or Section View).");
                    return Result.Failed;
                }
                // selektovanje vodova
                Autodesk.Revit.UI.Selection.Selection selection = uidoc.Selection;
                List<Pipe> selectedPipes = Selekcija.SelektovanjeCevi(uidoc, doc, "Select Pipes");

                int celaCount = selectedPipes.Count();
                int countSplit = 0;
                // uzimanje linije za orjentaciju
                Selection sel = uidoc.Selection;
                // The line filter limits this pick to model and detail lines; the element's
                // geometry curve is then read as a Line to get its two ends.
                Reference pickedObjectReference = sel.PickObject(ObjectType.Element, new SelectionFiltersGen.LineSelectionFilter(), "Select line that will define cut direction");
                CurveElement dLine = doc.GetElement(pickedObjectReference) as CurveElement;
                Line dGeomLine = dLine.GeometryCurve as Line;
                XYZ pickedPointStart = dGeomLine.GetEndPoint(0);
                XYZ pickedPointEnd = dGeomLine.GetEndPoint(1);
                XYZ pickedPointStart1 = new XYZ(pickedPointStart.X, pickedPointStart.Y, 0);
                XYZ pickedPointEnd1 = new XYZ(pickedPointEnd.X, pickedPointEnd.Y, 0);
                // The direction runs from the line's start to its end in plan, and its sign does
                // not matter because the reference line is unbound. Example: ends (0,0,5) and
                // (3,4,5) give the direction (0.6,0.8,0) through the point (0,0,0).
                XYZ reference = (pickedPointEnd1 - pickedPointStart1).Normalize();
                Line refLine = Line.CreateUnbound(pickedPointStart1, reference);

                foreach (Pipe pipe in selectedPipes)
                {
                    using (Transaction trans1 = new Transaction(doc, "Pipe branch horizontal cut"))
                    {

                        IntersectionResultArray intersectionResult = null;
                        Curve endCenterline = SplitBranchGen.GetPipeCenterline(pipe);
                        XYZ endPoint0 = endCenterline.GetEndPoint(0);
                        XYZ endPoint1 = endCenterline.GetEndPoint(1);
                        XYZ endPoint0_1 = new XYZ(endPoint0.X, endPoint0.Y, 0);
                        XYZ endPoint1_1 = new XYZ(endPoint1.X, endPoint1.Y, 0);
                        // As in the horizontal command, a pipe whose ends meet in plan is skipped
                        // before CreateBound is called.
                        if (endPoint0_1.IsAlmostEqualTo(endPoint1_1)) continue;
                        Line lineCheck = Line.CreateBound(endPoint0_1, endPoint1_1);
                        ElementId pipeId = pipe.Id;
                        SetComparisonResult setComparisonResult = lineCheck.Intersect(refLine, out intersectionResult);
                        // A null array means there is no crossing, so the transaction is never
                        // started and the pipe is left untouched.
                        if (intersectionResult != null)
                        {
                            IntersectionResult intersectionPoint = intersectionResult[0];
                            XYZ intersectionPoint1 = intersectionPoint.XYZPoint;
                            // The plan crossing is moved back onto the raised or sloped
                            // centerline, so the cut lands on the pipe itself and not at elevation
                            // zero.
                            IntersectionResult pointOnCurveResult = endCenterline.Project(intersectionPoint1);
                            XYZ pointOnCurve = pointOnCurveResult.XYZPoint;
                            string message1 = "razlicita";
                            trans1.Start();
                            if (pointOnCurve.IsAlmostEqualTo(endPoint0) || pointOnCurve.IsAlmostEqualTo(endPoint1))
                            {
                                message1 = "ista";
                            }
                            else
                            {
                                PlumbingUtils.BreakCurve(doc, pipeId, pointOnCurve);
                                countSplit++;
                            }
                            trans1.Commit();
                        }
                    }
                }
                TaskDialog.Show("Report", "Selected " + celaCount.ToString() + " pipes, successfully splitted " + countSplit.ToString() + ".");
            }
            catch (Exception e)
            {
                message = e.Message;
                return Result.Failed;
            }
            return Result.Succeeded;
        }
    }
        /// <summary>
        /// Splits each selected pipe at the point on its centerline nearest to one picked point,
        /// with no reference line, so each pipe gets its own cut point.
        /// </summary>
        [Transaction(TransactionMode.Manual)]
    class SplitBranchTool : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // ovaj program razdvaja cevi u odnosu na centerline idealan za mep brankove
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            View activeView = doc.ActiveView;

            try
            {
                DisplayUnit displayUnit = doc.DisplayUnitSystem;
                if (!(activeView is ViewPlan) && !(activeView is ViewDrafting) && !(activeView is ViewSection))
                {
                    TaskDialog.Show("Error", "You can use this command only in 2D view (Plan View or Section View).");
                    return Result.Failed;
                }
                // selektovanje vodova
                Autodesk.Revit.UI.Selection.Selection selection = uidoc.Selection;
                List<Pipe> selectedPipes = Selekcija.SelektovanjeCevi(uidoc, doc, "Select Pipes");

                int celaCount = selectedPipes.Count();
                int countSplit = 0;
                XYZ firstPoint = uidoc.Selection.PickPoint("Pick starting cutting point");
                foreach (Pipe pipe in selectedPipes)
                {
                    using (Transaction trans1 = new Transaction(doc, "Pipe branch cut"))
                    {
                        Curve endCenterline = SplitBranchGen.GetPipeCenterline(pipe);
                        XYZ endPoint0 = endCenterline.GetEndPoint(0);
                        XYZ endPoint1 = endCenterline.GetEndPoint(1);
                        // Example: for a pipe from (0,0,0) to (10,0,0), a pick at (4,3,0) gives
                        // the cut point (4,0,0); a pick at (12,3,0) gives the endpoint (10,0,0),
                        // which the endpoint test below treats as no split.
                        IntersectionResult pointOnCurveResult = endCenterline.Project(firstPoint);
                        XYZ pointOnCurve = pointOnCurveResult.XYZPoint;

                        ElementId pipeId = pipe.Id;

                        XYZ endPoint0_1 = new XYZ(endPoint0.X, endPoint0.Y, 0);
                        XYZ endPoint1_1 = new XYZ(endPoint1.X, endPoint1.Y, 0);
                        XYZ pointOnCurve1 = new XYZ(pointOnCurve.X, pointOnCurve.Y, 0);
                        XYZ refFirstPoint = new XYZ(firstPoint.X, firstPoint.Y, 0);

                        XYZ vector1 = (endPoint1_1 - endPoint0_1).Normalize();
                        XYZ vector2 = (pointOnCurve1 - refFirstPoint).Normalize();
                        double tackasti = vector1.DotProduct(vector2);
                        double ugao = vector1.AngleTo(vector2);
                        // The factor turns radians into degrees, and the result is then rounded to
                        // a whole degree.
                        double ugaoDeg = Math.Round((ugao * 57.29577951308232));

                            // Here the transaction starts for every pipe, so a pipe whose cut
                            // point lands on an endpoint commits a transaction with no changes.
                            trans1.Start();
                            firstPoint = new XYZ(firstPoint.X, firstPoint.Y, 0);
                            string message1 = "razlicita";
                            if (pointOnCurve.IsAlmostEqualTo(endPoint0) || pointOnCurve.IsAlmostEqualTo(endPoint1))
                            {
                                message1 = "ista";
                            }
                            else
                            {
                                PlumbingUtils.BreakCurve(doc, pipeId, pointOnCurve);
                                countSplit++;
                            }
                            trans1.Commit();
                    }
                }
                TaskDialog.Show("Report", "Selected " + celaCount.ToString() + " pipes, successfully splitted " + countSplit.ToString() + ".");
            }
            catch (Exception e)
            {
                message = e.Message;
                return Result.Failed;
            }
            return Result.Succeeded;
        }
    }
        /// <summary>
        /// Works like the horizontal command but with a reference line along the Y axis. Example: a
        /// pipe from (-5,0,3) to (5,0,3) and a pick at (2,7,0) give the line x = 2, the hit (2,0,0)
        /// and the cut point (2,0,3).
        /// </summary>
        [Transaction(TransactionMode.Manual)]
    class SplitBranchVertical : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            // ovaj program razdvaja cevi u odnosu na centerline idealan za mep brankove
            UIApplication uiapp = commandData.Application;
            Document doc = uiapp.ActiveUIDocument.Document;
            UIDocument uidoc = uiapp.ActiveUIDocument;
            View activeView = doc.ActiveView;

            try
            {
                if (!(activeView is ViewPlan) && !(activeView is ViewDrafting) && !(activeView is ViewSection))
                {
                    TaskDialog.Show("Error", "You can use this command only in 2D view (Plan View or Section View).");
                    return Result.Failed;
                }
                // selektovanje vodova
                Autodesk.Revit.UI.Selection.Selection selection = uidoc.Selection;
                List<Pipe> selectedPipes = Selekcija.SelektovanjeCevi(uidoc, doc, "Select Pipes");

                int celaCount = selectedPipes.Count();
                int countSplit = 0;
                XYZ firstPoint = uidoc.Selection.PickPoint("Pick starting cutting point");
                foreach (Pipe pipe in selectedPipes)
                {
                    using (Transaction trans1 = new Transaction(doc, "Pipe branch vertical cut"))
                    {
                        // With a Y-axis direction, pipes that run parallel to Y in plan never meet
                        // the line and are left whole.
                        XYZ refDirection = new XYZ(0, 1, 0);
                        XYZ refFirstPoint = new XYZ(firstPoint.X, firstPoint.Y, 0);
                        Line refLine1 = Line.CreateUnbound(refFirstPoint, refDirection);
                        IntersectionResultArray intersectionResult = null;

                        Curve endCenterline = SplitBranchGen.GetPipeCenterline(pipe);
                        XYZ endPoint0 = endCenterline.GetEndPoint(0);
                        XYZ endPoint1 = endCenterline.GetEndPoint(1);
                        XYZ endPoint0_1 = new XYZ(endPoint0.X, endPoint0.Y, 0);
                        XYZ endPoint1_1 = new XYZ(endPoint1.X, endPoint1.Y, 0);
                        if (endPoint0_1.IsAlmostEqualTo(endPoint1_1)) continue;
                        Line lineCheck = Line.CreateBound(endPoint0_1, endPoint1_1);
                        ElementId pipeId = pipe.Id;
                        SetComparisonResult setComparisonResult = lineCheck.Intersect(refLine1, out intersectionResult);
                        if (intersectionResult != null)
                        {
                            IntersectionResult intersectionPoint = intersectionResult[0];
                            XYZ intersectionPoint1 = intersectionPoint.XYZPoint;
                            IntersectionResult pointOnCurveResult = endCenterline.Project(intersectionPoint1);
                            XYZ pointOnCurve = pointOnCurveResult.XYZPoint;
                            string message1 = "razlicita";
                            trans1.Start();
                            if (pointOnCurve.IsAlmostEqualTo(endPoint0) || pointOnCurve.IsAlmostEqualTo(endPoint1))
                            {
                                message1 = "ista";
                            }
                            else
                            {
                                PlumbingUtils.BreakCurve(doc, pipeId, pointOnCurve);
                                countSplit++;
                            }
                            trans1.Commit();
                        }
                    }
                }
                TaskDialog.Show("Report", "Selected " + celaCount.ToString() + " pipes, successfully splitted " + countSplit.ToString() + ".");
            }
            catch (Exception e)
            {
                message = e.Message;
                return Result.Failed;
            }
            return Result.Succeeded;
        }
    }
}
