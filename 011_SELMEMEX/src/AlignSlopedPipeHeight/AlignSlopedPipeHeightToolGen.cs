/*
 * Height-matching helpers for the sloped-pipe command. IsAligned tests whether the moving pipe
 * sits over the reference pipe in plan, and HaveSameSlopeForDirectConnection compares rounded
 * slopes. Zrastojanje measures the vertical gap at the moving pipe's end nearest the reference
 * pipe, using TackeZaPomeranje to choose that end. MovePipeByZ then shifts the pipe by the negated
 * gap in its own transaction.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.UI.Selection;
using SELMEMEX.AlignBranch;
using static SELMEMEX.SelectionFilters.SelectionFiltersGen;
using System;
using System.Linq;
using System.Windows;


namespace SELMEMEX.AlignSlopedPipeHeight
{
    class AlignSlopedPipeHeightToolGen
    {
        public static bool IsAligned(Pipe referencePipe, Pipe pipeToMove)
        {
            IntersectionResultArray results = null;
            IntersectionResultArray results1 = null;
            Curve curve = AlignBranchGen.GetPipeCenterline(referencePipe);
            Curve curveMV = AlignBranchGen.GetPipeCenterline(pipeToMove);
            double MinPar = curve.GetEndParameter(0);
            double MaxPar = curve.GetEndParameter(1);
            // The reference centerline is extended 50 parameter units past each end, so probes
            // just beyond a short pipe can still meet it.
            curve.MakeBound(MinPar - 50, MaxPar + 50);

            double CoorZPrvaTacka = 0;
            double CoorZDruga = 0;

            XYZ PrvaTackaMoveCevi = curveMV.GetEndPoint(0);
            // Each probe is a vertical segment at an endpoint's plan position, running from Z 0 to
            // 50 past the endpoint, away from 0. E.g. endpoint (10,5,3) gives (10,5,0) to
            // (10,5,53), and (10,5,−3) gives (10,5,0) to (10,5,−53).
            if (PrvaTackaMoveCevi.Z < 0)
                CoorZPrvaTacka = -50;
            else
                CoorZPrvaTacka = 50;
            XYZ Sonda_P_I_ = new XYZ(PrvaTackaMoveCevi.X, PrvaTackaMoveCevi.Y, 0);
            XYZ Sonda_P_I_1 = new XYZ(PrvaTackaMoveCevi.X, PrvaTackaMoveCevi.Y, PrvaTackaMoveCevi.Z + CoorZPrvaTacka);

            XYZ DrugaTackaMoveCevi = curveMV.GetEndPoint(1);
            if (DrugaTackaMoveCevi.Z < 0)
                CoorZDruga = -50;
            else
                CoorZDruga = 50;
            XYZ Sonda_P_II = new XYZ(DrugaTackaMoveCevi.X, DrugaTackaMoveCevi.Y, 0);
            XYZ Sonda_P_II_1 = new XYZ(DrugaTackaMoveCevi.X, DrugaTackaMoveCevi.Y, DrugaTackaMoveCevi.Z + CoorZDruga);

            Curve line1 = Line.CreateBound(Sonda_P_I_, Sonda_P_I_1);
            Curve line2 = Line.CreateBound(Sonda_P_II, Sonda_P_II_1);

            

            SetComparisonResult result = curve.Intersect(line1, out results);
            SetComparisonResult result1 = curve.Intersect(line2, out results1);

            // Overlap means the extended reference curve crosses a probe; a crossing at either end
            // is enough.
            if (result == SetComparisonResult.Overlap || result1 == SetComparisonResult.Overlap)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool HaveSameSlopeForDirectConnection(Pipe pipe1, Pipe pipe2)
        {
            Parameter p1 = pipe1.get_Parameter(BuiltInParameter.RBS_PIPE_SLOPE);
            Parameter p2 = pipe2.get_Parameter(BuiltInParameter.RBS_PIPE_SLOPE);

            // A missing slope parameter counts as different slopes, which makes the caller show
            // the warning.
            if (p1 == null || p2 == null) return false;

            // Rounding to two decimals before comparing treats close slopes as equal, e.g. 0.0104
            // and 0.0099 both become 0.01.
            double slope1 = Math.Round(p1.AsDouble(), 2);
            double slope2 = Math.Round(p2.AsDouble(), 2);

            return Math.Abs(slope1 - slope2) < 1e-9;
        }
        

        public static double Zrastojanje(Pipe referencePipe, Pipe pipeToMove)
        {
            MovePoints PointsToMove = new MovePoints();

            Curve curve = AlignBranchGen.GetPipeCenterline(referencePipe);
            Curve curveMV = AlignBranchGen.GetPipeCenterline(pipeToMove);
            double MinPar = curve.GetEndParameter(0);
            double MaxPar = curve.GetEndParameter(1);
            // End points are taken before MakeBound extends the curve, so the pairing uses the
            // real ends of both pipes.
            PointsToMove = TackeZaPomeranje(curve.GetEndPoint(0), curve.GetEndPoint(1), curveMV.GetEndPoint(0), curveMV.GetEndPoint(1));
            curve.MakeBound(MinPar - 50, MaxPar + 50);

            XYZ CevMove = PointsToMove.toMovePointPrva;

            XYZ ReferentnaCevMove_P_I_ = new XYZ(CevMove.X, CevMove.Y, 0);
            XYZ ReferentnaCevMove_P_I_1 = new XYZ(CevMove.X, CevMove.Y, CevMove.Z + 50);

            XYZ CevMove1 = PointsToMove.toMovePointDruga;
            XYZ ReferentnaCevMove_P_II = new XYZ(CevMove.X, CevMove.Y, 0);
            XYZ ReferentnaCevMove_P_II_1 = new XYZ(CevMove.X, CevMove.Y, CevMove.Z + 50);

            Curve curveLine1 = Line.CreateBound(ReferentnaCevMove_P_I_, ReferentnaCevMove_P_I_1);

            // Project gives the closest point on the extended reference centerline in 3D. The
            // result is the moving end's height above that point, e.g. end Z 12 and projected Z 10
            // give 2. Without a projection the result is NaN.
            IntersectionResult result = curve.Project(CevMove);

            if (result != null)
            {
                XYZ IntersectionPoint = result.XYZPoint;
                double Zrastojanje0 = CevMove.Z - IntersectionPoint.Z;

                return Zrastojanje0;
            }
            else
                return double.NaN;


        }

        public static void MovePipeByZ(Pipe pipe, double deltaZ, Document doc)
        {
            using (Transaction trans = new Transaction(doc, "Match Pipe Axis Elevation"))
            {
                trans.Start();

              
                // The sign is flipped so a positive gap, with the moving end above the reference,
                // moves the pipe down.
                XYZ translation = new XYZ(0, 0, -deltaZ);

                
                ElementTransformUtils.MoveElement(doc, pipe.Id, translation);

                trans.Commit();
            }
        }

        public class MovePoints
        {
            public XYZ toMovePointPrva { get; set; }
            public XYZ toMovePointDruga { get; set; }
        }

        /// <summary>
        /// Returns as toMovePointPrva the end of the moving pipe closest to either end of the
        /// reference pipe, and the other end as toMovePointDruga. The four distances are tested in
        /// order, so a tie goes to the first match.
        /// </summary>
        public static MovePoints TackeZaPomeranje(XYZ prvaReferentna, XYZ drugaReferentna, XYZ prvaToMove, XYZ drugaToMove)
        {
            MovePoints MovePoints = new MovePoints();

            double rastojanje1 = prvaReferentna.DistanceTo(prvaToMove);
            double rastojanje2 = prvaReferentna.DistanceTo(drugaToMove);
            double rastojanje3 = drugaReferentna.DistanceTo(prvaToMove);
            double rastojanje4 = drugaReferentna.DistanceTo(drugaToMove);

            double NajKracaPutanja = Math.Min(Math.Min(rastojanje1, rastojanje2), Math.Min(rastojanje3, rastojanje4));

            if (NajKracaPutanja == rastojanje1)
            {
                MovePoints.toMovePointPrva =  prvaToMove;
                MovePoints.toMovePointDruga = drugaToMove;
            }
            else if (NajKracaPutanja == rastojanje2)
            {
                MovePoints.toMovePointPrva = drugaToMove;
                MovePoints.toMovePointDruga = prvaToMove;
            }
            else if (NajKracaPutanja == rastojanje3)
            {
                MovePoints.toMovePointPrva = prvaToMove;
                MovePoints.toMovePointDruga = drugaToMove;
            }
            else
            {
                MovePoints.toMovePointPrva = drugaToMove;
                MovePoints.toMovePointDruga = prvaToMove;
            }

            return MovePoints;
        }
    }
}
