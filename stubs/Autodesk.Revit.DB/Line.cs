// Stand-in for the host CAD API: a straight line, bound (two end points) or unbound (origin and direction).
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private const double Tolerance = 1e-6;

        private Line(XYZ origin, XYZ direction) { Origin = origin; Direction = direction; }

        public XYZ Origin { get; }
        public XYZ Direction { get; }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            // Too short a line throws ArgumentException here, where the host throws
            // ArgumentsInconsistentException.
            double length = endpoint1.DistanceTo(endpoint2);
            if (length < 0.00256)
                throw new Autodesk.Revit.Exceptions.ArgumentException("Curve length is too small for the host's tolerance.", "endpoint2");
            return new Line(endpoint1, (endpoint2 - endpoint1).Normalize()) { start = 0, end = length };
        }

        public static Line CreateUnbound(XYZ origin, XYZ direction) =>
            new Line(origin, direction.Normalize()) { start = 0, end = 0, IsBound = false };

        internal override XYZ PointAt(double parameter) => Origin + Direction * parameter;
        internal override Curve Copy() => new Line(Origin, Direction) { start = start, end = end, IsBound = IsBound };

        public override Curve CreateTransformed(Transform transform) =>
            new Line(transform.OfPoint(Origin), transform.OfVector(Direction)) { start = start, end = end, IsBound = IsBound };

        private double Clamp(double t) => IsBound ? Math.Max(Math.Min(start, end), Math.Min(Math.Max(start, end), t)) : t;
        private bool Within(double t) => !IsBound || (t >= Math.Min(start, end) - Tolerance && t <= Math.Max(start, end) + Tolerance);

        /// <summary>The nearest point of the line (within its bounds) to the given point.</summary>
        public override IntersectionResult Project(XYZ point)
        {
            double t = Clamp((point - Origin).DotProduct(Direction));
            XYZ p = PointAt(t);
            return new IntersectionResult { XYZPoint = p, Distance = p.DistanceTo(point) };
        }

        /// <summary>Line against line: Overlap with the meeting point when they cross within their bounds.</summary>
        public override SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray)
        {
            resultArray = null;
            var other = curve as Line;
            // This stub computes only line/line intersections and throws NotSupportedException for
            // any other curve type, whereas the host intersects curves of every kind (arcs,
            // ellipses, splines).
            if (other == null) throw new NotSupportedException("Only line/line intersections are computed by the stand-in.");
            XYZ w = Origin - other.Origin;
            double b = Direction.DotProduct(other.Direction);
            double d = Direction.DotProduct(w);
            double e = other.Direction.DotProduct(w);
            double denominator = 1 - b * b;
            if (Math.Abs(denominator) < 1e-12)
            {
                // Parallel: disjoint unless collinear; collinear lines share a part or nothing.
                if (w.CrossProduct(other.Direction).GetLength() > Tolerance) return SetComparisonResult.Disjoint;
                if (!other.IsBound) return IsBound ? SetComparisonResult.Subset : SetComparisonResult.Equal;
                if (!IsBound) return SetComparisonResult.Superset;
                double a0 = ParamOn(other, GetEndPoint(0)), a1 = ParamOn(other, GetEndPoint(1));
                if (other.Within(a0) && other.Within(a1)) return SetComparisonResult.Subset;
                if (Within(ParamOn(this, other.GetEndPoint(0))) && Within(ParamOn(this, other.GetEndPoint(1)))) return SetComparisonResult.Superset;
                return other.Within(a0) || other.Within(a1) ? SetComparisonResult.Overlap : SetComparisonResult.Disjoint;
            }
            double t = (b * e - d) / denominator;
            double s = (e - b * d) / denominator;
            XYZ p = PointAt(t);
            if (!Within(t) || !other.Within(s) || p.DistanceTo(other.PointAt(s)) > Tolerance) return SetComparisonResult.Disjoint;
            resultArray = new IntersectionResultArray(new List<IntersectionResult> { new IntersectionResult { XYZPoint = p, Distance = 0 } });
            return SetComparisonResult.Overlap;
        }

        private static double ParamOn(Line line, XYZ point) => (point - line.Origin).DotProduct(line.Direction);
    }
}
