// Stand-in for the host CAD API: a point found by a projection or an intersection.
namespace Autodesk.Revit.DB
{
    public class IntersectionResult
    {
        public XYZ XYZPoint { get; internal set; }
        public double Distance { get; internal set; }
    }
}
