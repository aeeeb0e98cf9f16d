// Stand-in for the host CAD API: a curve in model space with a parameter range (real math; lines only).
namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        internal double start;
        internal double end;

        public bool IsBound { get; internal set; } = true;

        public double GetEndParameter(int index) => index == 0 ? start : end;
        public XYZ GetEndPoint(int index) => PointAt(index == 0 ? start : end);

        public void MakeBound(double startParameter, double endParameter)
        {
            start = startParameter;
            end = endParameter;
            IsBound = true;
        }

        /// <summary>The point at a raw parameter, or at a 0..1 share of the bound range when normalized.</summary>
        public XYZ Evaluate(double parameter, bool normalized) => PointAt(normalized ? start + parameter * (end - start) : parameter);

        public abstract Curve CreateTransformed(Transform transform);
        public abstract IntersectionResult Project(XYZ point);
        public abstract SetComparisonResult Intersect(Curve curve, out IntersectionResultArray resultArray);

        internal abstract XYZ PointAt(double parameter);
        internal abstract Curve Copy();
    }

    public enum SetComparisonResult { LeftEmpty = 1, RightEmpty = 2, BothEmpty = 3, Subset = 4, Superset = 8, Overlap = 16, Disjoint = 32, Equal = 64 }
}
