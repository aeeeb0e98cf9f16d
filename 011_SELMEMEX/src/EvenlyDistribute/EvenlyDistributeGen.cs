/*
 * Moves the selected pipes so that, on each side of a kept reference pipe, they sit at equal steps
 * of a given spacing from it. MovePipesData finds the nearest pair of points between the reference
 * centerline and each pipe. ProveraOrjentacije puts each pipe in a right or left group, using
 * IsItRight in floor plans and IsRightOfInSection in other views. PomeranjeCevi turns each group's
 * order into move vectors and applies them in one transaction. Both groups are sorted by nearest
 * distance first, so the nearest pipe on a side goes to one spacing, the next to two, and so on.
 */
#region Namespaces

using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using System;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace SELMEMEX.EvenlyDistribute
{
    internal class EvenlyDistributeGen
    {
        #region Properties


        /// <summary>
        /// Per-pipe record built by MovePipesData. It holds the nearest reference-to-pipe sample,
        /// its flattened move line and, after PomeranjeCevi runs, the move vector.
        /// </summary>
        public class PipeAndDistance
        {
            public Autodesk.Revit.DB.Plumbing.Pipe pipe { get; set; }

            public string abbrevation { get; set; }
            public string diameter { get; set; }

            /// <summary>
            /// 3D distance from the chosen reference sample to the pipe's centerline. It is used
            /// only as the sort key within a side.
            /// </summary>
            public double shortestDistance { get; set; }

            /// <summary>
            /// Flattened ends of the move line, with the start on the reference and the end on the
            /// pipe. Their direction and length drive Translation.
            /// </summary>
            public XYZ startMovePoint { get; set; }
            public XYZ endMovePoint { get; set; }

            /// <summary>
            /// Unflattened reference point and pipe point. The side tests compare these two.
            /// </summary>
            public XYZ origStartPoint { get; set; }
            public XYZ origEndPoint { get; set; }

            /// <summary>
            /// Starts as a zero vector and is filled by PomeranjeCevi before the pipe is moved.
            /// </summary>
            public XYZ finalMovePoint { get; set; }
        }
        /// <summary>
        /// One sample of the reference measured against one pipe. MovePipesData keeps only the
        /// sample with the smallest distance.
        /// </summary>
        public class DistAndMovePoint
        {
            public double distance { get; set; }

            public XYZ startMovePoint { get; set; }
            public XYZ endMovePoint { get; set; }

            public XYZ origStartPoint { get; set; }
            public XYZ origEndPoint { get; set; }
        }

        #endregion
        /// <summary>
        /// distance is the spacing, used as a length in the same units as the model coordinates.
        /// The reference pipe itself never moves, because MovePipesData leaves it out.
        /// </summary>
        public static void EvenlyDistribute(Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.View view, List<Pipe> selectedPipes, Pipe referentPipe, double distance)
        {

            List<PipeAndDistance> pipesAndDistanceLista = MovePipesData(doc, view, selectedPipes, referentPipe);

            PipeAndDistance kojuUzimam = pipesAndDistanceLista.Last();

            List<PipeAndDistance> koncnaListaRight = new List<PipeAndDistance>();
            List<PipeAndDistance> koncnaListaLeft = new List<PipeAndDistance>();

            // A pipe that fails the side test goes to the left group. This includes a pipe almost
            // in line with the reference (within 0.001) and, outside floor plans, a pipe more than
            // 0.1 from the reference along the view direction.
            foreach (PipeAndDistance cev in pipesAndDistanceLista)
            {
                PipeAndDistance ret = ProveraOrjentacije(view, cev, referentPipe);
                if (ret != null)
                {
                    koncnaListaRight.Add(ret);
                }
                else
                {
                    koncnaListaLeft.Add(cev);
                }
            }
            // Each side is sorted again by nearest distance, so step counts start from the pipe
            // closest to the reference.
            koncnaListaRight = koncnaListaRight.OrderBy(item => item.shortestDistance).ToList();
            koncnaListaLeft = koncnaListaLeft.OrderBy(item => item.shortestDistance).ToList();

            PomeranjeCevi(doc, koncnaListaRight, koncnaListaLeft, distance);

        }

        /// <summary>
        /// Returns one record for each pipe other than the reference, sorted by shortestDistance.
        /// An empty selection gives an empty list. Throws if any pipe or the reference has no
        /// location curve.
        /// </summary>
        public static List<PipeAndDistance> MovePipesData(Autodesk.Revit.DB.Document doc, Autodesk.Revit.DB.View view, List<Pipe> pipes, Pipe referencePipe)
        {
            List<PipeAndDistance> PipeAndDist = new List<PipeAndDistance>();
            List<PipeAndDistance> PipeAndDistLista = new List<PipeAndDistance>();
            Curve referenceCenterline = GetPipeCenterline(referencePipe);

            foreach (Pipe pipe in pipes)
            {
                // Skipping by Id keeps the reference in place even if it is also in the pipe list.
                if (pipe.Id != referencePipe.Id)
                {
                    var pipeAndDist = new PipeAndDistance();
                    var DistAndMovePointLista = new List<DistAndMovePoint>();

                    double diameter = pipe.Diameter;

                    // Plan views drop Z, so the move stays horizontal. Other views drop the part
                    // along the view direction, so the move stays within the view.
                    if (view.ViewType == ViewType.FloorPlan)
                    {
                        // Samples the reference at normalized parameters 0, 0.1, 0.2 and onward
                        // while below 1. The nearest pair is therefore found only at these steps,
                        // not exactly.
                        for (double referentCurvePoint = 0; referentCurvePoint < 1; referentCurvePoint += 0.1)
                        {
                            DistAndMovePoint distAndMove = new DistAndMovePoint();

                            XYZ point = referenceCenterline.Evaluate(referentCurvePoint, true);
                            var centerline = GetPipeCenterline(pipe);

                            // Project returns the closest point on the pipe's centerline to the
                            // sample, along with its distance. For parallel pipes every sample
                            // gives about the same distance.
                            IntersectionResult result = centerline.Project(point);
                            var distance = result.Distance;

                            // Only the move ends are set to Z = 0 here; origStartPoint and
                            // origEndPoint keep the true heights.
                            XYZ Start = new XYZ(point.X, point.Y, 0);
                            XYZ end = result.XYZPoint;
                            XYZ EndProjekt = new XYZ(end.X, end.Y, 0);

                            distAndMove.distance = distance;
                            distAndMove.startMovePoint = Start;
                            distAndMove.endMovePoint = EndProjekt;
                            distAndMove.origStartPoint = point;
                            distAndMove.origEndPoint = end;



                            DistAndMovePointLista.Add(distAndMove);

                        }
                    }
                    else
                    {
                        for (double referentCurvePoint = 0; referentCurvePoint < 1; referentCurvePoint += 0.1)
                        {
                            DistAndMovePoint distAndMove = new DistAndMovePoint();

                            XYZ point = referenceCenterline.Evaluate(referentCurvePoint, true);
                            var centerline = GetPipeCenterline(pipe);

                            IntersectionResult result = centerline.Project(point);
                            var distance = result.Distance;

                            XYZ Start = point;
                            XYZ end = result.XYZPoint;
                            // Removes the pipe point's offset from the sample along the view
                            // direction, so the move line lies in the view plane. Example: view
                            // direction (0,-1,0), sample (0,0,0) and pipe point (2,3,1) give an
                            // offset of -3 and EndProjekt (2,0,1).
                            XYZ EndProjekt = end - (end - point).DotProduct(view.ViewDirection) * view.ViewDirection;

                            distAndMove.distance = distance;
                            distAndMove.startMovePoint = Start;
                            distAndMove.endMovePoint = EndProjekt;
                            distAndMove.origStartPoint = point;
                            distAndMove.origEndPoint = end;



                            DistAndMovePointLista.Add(distAndMove);

                        }
                    }


                    // Keeps the sample nearest to the pipe. OrderBy is stable, so on ties the
                    // earlier sample wins.
                    DistAndMovePoint cevi = DistAndMovePointLista.OrderBy(item => item.distance).First();
                    pipeAndDist.pipe = pipe;
                    pipeAndDist.shortestDistance = cevi.distance;
                    pipeAndDist.startMovePoint = cevi.startMovePoint;
                    pipeAndDist.endMovePoint = cevi.endMovePoint;

                    pipeAndDist.origStartPoint = cevi.origStartPoint;
                    pipeAndDist.origEndPoint = cevi.origEndPoint;

                    pipeAndDist.finalMovePoint = new XYZ();
                    PipeAndDist.Add(pipeAndDist);


                }
            }

            PipeAndDistLista = PipeAndDist.OrderBy(item => item.shortestDistance).ToList();

            return PipeAndDistLista;
        }
        /// <summary>
        /// Returns the record when the pipe lies right of the reference, and null otherwise; the
        /// caller treats null as the left group. Only ViewType.FloorPlan takes the plan test, while
        /// ceiling plans, sections and drafting views use the view-direction test.
        /// </summary>
        public static PipeAndDistance ProveraOrjentacije(Autodesk.Revit.DB.View view, PipeAndDistance cev, Pipe refPipe)
        {

            if (view.ViewType == ViewType.FloorPlan)
            {
                bool ret = IsItRight(cev.origStartPoint, cev.origEndPoint, refPipe, 0.001);
                if (ret == true)
                {
                    return cev;
                }
                else { return null; }
            }
            else
            {
                bool ret = IsRightOfInSection(view, refPipe, cev.origStartPoint, cev.origEndPoint, 0.001, 0.1);
                if (ret == true)
                {
                    return cev;
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// Throws InvalidOperationException for a pipe that is not placed by a curve.
        /// </summary>
        public static Curve GetPipeCenterline(Pipe pipe)
        {
            LocationCurve locCurve = pipe.Location as LocationCurve;
            if (locCurve == null)
                throw new InvalidOperationException("Pipe does not have a location curve.");

            return locCurve.Curve;
        }

        /// <summary>
        /// Returns how far to move along the start-to-end direction so the two points end up
        /// newLength apart. Example: points 0.6 apart with newLength 1.0 give 0.4, pushing the pipe
        /// away from the reference. Points 2.5 apart with newLength 2.0 give -0.5, pulling the pipe
        /// back.
        /// </summary>
        private static XYZ Translation(XYZ startPoint, XYZ endPoint, double newLength)
        {
            XYZ direction = (endPoint - startPoint).Normalize();

            double currentLength = startPoint.DistanceTo(endPoint);

            double adjustment = newLength - currentLength;
            XYZ directionAdjustment = direction.Multiply(adjustment);

            return directionAdjustment;
        }




        /// <summary>
        /// Provera da li je cev desno od referentne cevi u planu ili bocnom preseku per view direction,
        /// koristeci cross product vektora i pojma signed-z-component zakljucuje da li je p1 desno od p2, 
        /// tolerancija se uzima zbog cevi koje su pod uglom
        /// </summary>

        public static bool IsItRight(XYZ pRef, XYZ pTarget, Pipe referentPipe, double tol = 0.001)
        {
            Curve ReferencePipe = GetPipeCenterline(referentPipe);

            XYZ refPipeEndPoint1 = ReferencePipe.GetEndPoint(0);
            XYZ refPipeEndPoint2 = ReferencePipe.GetEndPoint(1);

            // The direction runs between the reference's end points, so its sense depends on how
            // the pipe was drawn. The flips below fix it to positive X, or to positive Y when X is
            // within tol of zero, or to positive Z when both are. This keeps left and right the
            // same whatever the drawing order.
            XYZ referentDir = (refPipeEndPoint2 - refPipeEndPoint1).Normalize();

            if (referentDir.IsZeroLength()) return false;

            if (Math.Abs(referentDir.X) < tol)
            {
                if (referentDir.Y < 0 || (Math.Abs(referentDir.Y) < tol && referentDir.Z < 0))
                    referentDir = -referentDir;
            }
            else if (referentDir.X < 0)
            {
                referentDir = -referentDir;
            }

            XYZ v = pTarget - pRef;

            // 3. Napravi normal u XY ravni (normal = Z × primaryDir) i normalizuj
            XYZ normalXY;

            // For a nearly vertical reference, Z × direction is close to zero, so the normal is
            // taken against the X axis instead, falling back to the Y axis.
            if (Math.Abs(referentDir.Z) > 0.99) // jako vert. referentni pipe
            {
                normalXY = referentDir.CrossProduct(XYZ.BasisX).Normalize();
                if (normalXY.IsZeroLength()) normalXY = referentDir.CrossProduct(XYZ.BasisY).Normalize();
            }
            else
            {
                // For direction (1,0,0), Z × direction is (0,1,0), and the Z part of v drops out
                // because this normal has no Z. Example: a target 2 toward negative Y gives signed
                // = -2, so it is reported right.
                normalXY = XYZ.BasisZ.CrossProduct(referentDir).Normalize();
            }

            if (normalXY.IsZeroLength()) return false;

            // 4. signed component u XY ravni
            double signed = v.DotProduct(normalXY);

            if (Math.Abs(signed) < tol) return false; // tacka je skoro kolinearna -> false
            return signed < 0; // p1 je desno ako je signed < 0 (kao i u prethodnoj konvenciji)
        }
        /// <summary>
        /// Provera da li je cev desno od referentne cevi u bocnom ili frontal pogledu per view direction,
        /// koristeci WCS referentnu cev, CrossProduct vektora i pojma signed-z-component zakljucuje da li je p1 desno od p2, 
        /// tolerancija se uzima zbog cevi koje su pod uglom
        /// </summary>
        public static bool IsRightOfInSection(Autodesk.Revit.DB.View view, Pipe referentPipe, XYZ pRef, XYZ pTarget, double tol = 0.001, double depthTol = 0.1)
        {

            // 1) pravac reference u WCS i projekcija na section plane
            Curve ReferencePipe = GetPipeCenterline(referentPipe);

            XYZ v = view.ViewDirection.Normalize();
            // Direction is taken between the reference's own ends, then flattened onto the view
            // plane.
            XYZ pathDirOnPlane = ReferencePipe.GetEndPoint(1) - ReferencePipe.GetEndPoint(0);
            // Strips the component along the view direction. A reference running straight into the
            // view leaves a zero vector, so every pipe is reported as not right.
            pathDirOnPlane = pathDirOnPlane - (pathDirOnPlane.DotProduct(v) * v);
            if (pathDirOnPlane.IsZeroLength()) return false;
            pathDirOnPlane = pathDirOnPlane.Normalize();


            // Same sign fixing as in IsItRight, but with 1e-9 in place of tol.
            if (Math.Abs(pathDirOnPlane.X) < 1e-9)
            {
                if (pathDirOnPlane.Y < 0 || (Math.Abs(pathDirOnPlane.Y) < 1e-9 && pathDirOnPlane.Z < 0))
                    pathDirOnPlane = -pathDirOnPlane;
            }
            else if (pathDirOnPlane.X < 0) pathDirOnPlane = -pathDirOnPlane;

            XYZ wc = pTarget - pRef;

            // 4) provera dubine (ako objekat nije blizu plane -> false)
            double depth = wc.DotProduct(v);
            // A pipe point more than depthTol in front of or behind the reference point counts as
            // not right, so that pipe joins the left group.
            if (Math.Abs(depth) > depthTol) return false;

            // 5) u planu: postavi koordinatni sistem (view-aligned)
            XYZ wcOnPlane = wc - (depth * v); // u planu
            // Example: view direction (0,-1,0) and path (1,0,0) give rightOnPlane (0,0,1). A pipe
            // below the reference then has a negative value and is reported right.
            XYZ rightOnPlane = v.CrossProduct(pathDirOnPlane).Normalize();

            double varifikacija = wcOnPlane.DotProduct(rightOnPlane);
            if (Math.Abs(varifikacija) < tol) return false;

            return (varifikacija < 0); // kao i u ostalim funkcijama: < 0 => p2 je desno od p1
        }


        /// <summary>
        /// Each side keeps its own counter starting at one spacing, so the k-th nearest pipe on a
        /// side is set k spacings from the reference, measured along its flattened move line. Move
        /// vectors are computed before Start, and only MoveElement needs the open transaction.
        /// </summary>
        public static void PomeranjeCevi(Autodesk.Revit.DB.Document doc, List<PipeAndDistance> grupaDesno, List<PipeAndDistance> grupaLevo, double pomeranje)
        {
            using (Transaction transDistribute = new Transaction(doc, "Pipe distribution"))
            {
                double axis0Pomeri = pomeranje;
                double axis1Pomeri = pomeranje;

                foreach (PipeAndDistance cev in grupaDesno)
                {
                    cev.finalMovePoint = Translation(cev.startMovePoint, cev.endMovePoint, axis1Pomeri);
                    axis1Pomeri += pomeranje;
                }
                foreach (PipeAndDistance cev in grupaLevo)
                {
                    cev.finalMovePoint = Translation(cev.startMovePoint, cev.endMovePoint, axis0Pomeri);
                    axis0Pomeri += pomeranje;
                }

                // If a move throws, Commit is never reached, so disposing the started transaction
                // at the end of the using block rolls back every move.
                transDistribute.Start();

                foreach (PipeAndDistance item in grupaDesno)
                {
                    ElementTransformUtils.MoveElement(doc, item.pipe.Id, item.finalMovePoint);
                }
                foreach (PipeAndDistance item in grupaLevo)
                {
                    ElementTransformUtils.MoveElement(doc, item.pipe.Id, item.finalMovePoint);
                }

                transDistribute.Commit();


            }
        }

    }
}
