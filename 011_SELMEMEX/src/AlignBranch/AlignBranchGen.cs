using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using static SELMEMEX.SelectionFilters.SelectionFiltersGen;
using SELMEMEX.zajednicki;
using System;

namespace SELMEMEX.AlignBranch
{
    /// <summary>
    /// Static geometry helpers for the align-branch command. Only SetPipeOffset modifies the model,
    /// and it opens its own transaction.
    /// </summary>
    internal class AlignBranchGen {

        // Dobavljanje ose selektovane cevi
        public static Curve GetPipeCenterline(Pipe pipe) {
            // Pipes without a location curve cannot be measured, so they stop the command here and
            // reach the caller's general catch.
            if (!(pipe.Location is LocationCurve locationCurve))
            {
                throw new InvalidOperationException("Pipe does not have a location curve.");
            }

            Curve curve = locationCurve.Curve;

            return curve;
        }

        // Projektovanje ose reference cevi na XY ravan
        public static Curve ReferencePipeProjectedCurve(Pipe pipe) { 
        
            // Dobijanje ose cevi
            Curve originalCenterline = GetPipeCenterline(pipe);

            // Dobijanje početne i krajnje tačke ose cevi
            XYZ startPointFlat = new XYZ(originalCenterline.GetEndPoint(0).X, originalCenterline.GetEndPoint(0).Y, 0); // Početna tačka
            // Dropping Z to 0 gives a plan-view line. If both ends share X and Y, as on a vertical
            // pipe, CreateBound throws because the two points coincide.
            XYZ endPointFlat = new XYZ(originalCenterline.GetEndPoint(1).X, originalCenterline.GetEndPoint(1).Y, 0);   // Krajnja tačka

            // Kreiranje nove horizontalne ose
            Curve flatCenterline = Line.CreateBound(startPointFlat, endPointFlat);

            return flatCenterline;
        }

        // Projektovanje ose isključne cevi na XY ravan
        public static Curve BranchPipeProjected(Pipe pipe) { 

            // Dobijanje ose cevi
            Curve originalCenterline = GetPipeCenterline(pipe);

            // Dobijanje početne i krajnje tačke ose cevi
            XYZ startPointFlat = new XYZ(originalCenterline.GetEndPoint(0).X, originalCenterline.GetEndPoint(0).Y, 0); // Početna tačka
            // This is the same flattening as for the reference pipe, and it carries the same
            // vertical-pipe limit.
            XYZ endPointFlat = new XYZ(originalCenterline.GetEndPoint(1).X, originalCenterline.GetEndPoint(1).Y, 0);   // Krajnja tačka

            // Kreiranje nove horizontalne ose
            Curve flatCenterline = Line.CreateBound(startPointFlat, endPointFlat);

            return flatCenterline;
        }

        // Tačka Z koordinate na reference cevi vezana za presečnu tačku na XY ravni
        public static XYZ IntersectionPointZ(Curve reference, XYZ intersectionXY)
        {
            // Proveri da li je originalCenterline linija
            if (reference is Line line)
            {
                // Početna i direkciona tačka linije
                XYZ start = line.GetEndPoint(0);
                // Direction is a unit vector, so t is a length along the line, measured from the
                // start point.
                XYZ direction = line.Direction;

                // Odredi parametar t između start i projektovane tačke
                double t;
                // Solving on the axis with the larger change avoids dividing by a near-zero
                // component. For example, with direction (0.6, 0.8, 0), t comes from Y.
                if (Math.Abs(direction.X) >= Math.Abs(direction.Y)) // Koristi X osu ako je veća promena X koordinate
                {
                    t = (intersectionXY.X - start.X) / direction.X;
                }
                else // Inače koristi Y osu
                {
                    // If the line is vertical, both X and Y are zero, so this divides by zero and
                    // t becomes NaN or infinite.
                    t = (intersectionXY.Y - start.Y) / direction.Y;
                }

                // Izračunaj Z koordinatu tačke
                XYZ intersectionXYZ = start + t * direction;

                // X and Y come from the line itself, not from the plan point. They match only when
                // the plan point really lies on the line's projection.
                return intersectionXYZ;
            }

            // Only straight pipes are handled. Any other curve gives null.
            return null;
        }

        // Da li je reference cev potrebno produžiti za presek sa isključnom cevi
        public static bool PipeIntersect(Curve reference, Curve projected) {

            // Produži krive za svaki slučaj
            reference.MakeBound(reference.GetEndParameter(0) - 100.0, reference.GetEndParameter(1) + 100.0);

            // Pokušaj presecanja
            SetComparisonResult result = reference.Intersect(projected, out var _);

            // Proveri rezultat
            if (result == SetComparisonResult.Overlap) {
                return true;
            }
            return false;
        }

        // Intersection points on XY plane
        public static XYZ IntersectionOfProjectedLines(Pipe pipe1, Pipe pipe2) {
            // Pobavi ose
            Curve curve1 = GetPipeCenterline(pipe1);
            // Both axes are treated as infinite lines, so the returned point can fall outside
            // either pipe. PipeIntersect is what checks the real crossing.
            Curve curve2 = GetPipeCenterline(pipe2);

            // Dobijanje početne i krajnje tačke ose cevi 1
            XYZ startPoint1 = new XYZ(curve1.GetEndPoint(0).X, curve1.GetEndPoint(0).Y, 0); // Početna tačka
            XYZ endPoint1 = new XYZ(curve1.GetEndPoint(1).X, curve1.GetEndPoint(1).Y, 0);   // Krajnja tačka

            // Dobijanje početne i krajnje tačke ose cevi 2
            XYZ startPoint2 = new XYZ(curve2.GetEndPoint(0).X, curve2.GetEndPoint(0).Y, 0); // Početna tačka
            XYZ endPoint2 = new XYZ(curve2.GetEndPoint(1).X, curve2.GetEndPoint(1).Y, 0);   // Krajnja tačka

            // Predstavi kao vektor
            double dirX1 = endPoint1.X - startPoint1.X;
            // These are the plan-view direction vectors. They are not normalised, so t at 0..1
            // runs from start to end of pipe1.
            double dirY1 = endPoint1.Y - startPoint1.Y;
            double dirX2 = endPoint2.X - startPoint2.X;
            double dirY2 = endPoint2.Y - startPoint2.Y;

            // Determinanta
            double determinant = dirX1 * dirY2 - dirX2 * dirY1;

            // Sredjivanje jednacines
            if (Math.Abs(determinant) < 1e-9) return null; // Paralelne linije

            // Cramer's rule for start1 + t·d1 = start2 + s·d2. Only t is needed. For example, with
            // d1=(10,0), d2=(0,10), start1=(0,0), start2=(5,-5): det=100 and t=0.5, so the point
            // is (5,0).
            double t = ((startPoint2.X - startPoint1.X) * dirY2 - (startPoint2.Y - startPoint1.Y) * dirX2) / determinant;

            // Pretvaranje u tacke na XY koordinatama
            double intersectX = startPoint1.X + t * dirX1;
            double intersectY = startPoint1.Y + t * dirY1;

            // Z is left at 0. The elevation is recovered later through IntersectionPointZ.
            return new XYZ(intersectX, intersectY, 0);
        }

        // Promena offset-a za cev
        public static void SetPipeOffset(Document doc, Pipe pipe, double newOffsetInFeet, XYZ referencePoint, XYZ branchPoint)
        {
            //Check if branch is above or under reference
            if (referencePoint.Z < branchPoint.Z) {
                // The offset arrives as an unsigned distance, so it is given a sign here to move
                // the branch down when it sits above the reference.
                newOffsetInFeet *= -1;
            }

            // Get the Z-offset (Offset from Level) parameter
            Parameter offsetParam = pipe.get_Parameter(BuiltInParameter.RBS_OFFSET_PARAM);

            // Ensure the parameter is not read-only
            if (offsetParam != null && !offsetParam.IsReadOnly) 
            {
                // Retrieve the current offset value
                double currentOffset = offsetParam.AsDouble();

                // Calculate the new offset by adding the offset change
                double adjustedOffset = currentOffset + newOffsetInFeet;

                // Update the offset value within a transaction
                using (Transaction trans = new Transaction(doc, "Set Pipe Offset")) 
                {
                    // This runs in its own transaction, which relies on the command's Manual
                    // transaction mode. Calling it inside another open transaction makes Start
                    // fail.
                    trans.Start();
                    offsetParam.Set(adjustedOffset); // Set the new value in feet
                    trans.Commit();
                }
            }
            
        }


    }
}
