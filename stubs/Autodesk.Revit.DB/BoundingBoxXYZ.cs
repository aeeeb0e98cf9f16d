// Stand-in for the host CAD API: a box given by Min and Max in its own coordinates, placed by Transform.
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class BoundingBoxXYZ
    {
        public XYZ Min { get; set; } = XYZ.Zero;
        public XYZ Max { get; set; } = XYZ.Zero;
        public Transform Transform { get; set; } = Transform.Identity;

        /// <summary>The smallest model-space box around the points.</summary>
        internal static BoundingBoxXYZ Around(params XYZ[] points) => new BoundingBoxXYZ
        {
            Min = new XYZ(points.Min(p => p.X), points.Min(p => p.Y), points.Min(p => p.Z)),
            Max = new XYZ(points.Max(p => p.X), points.Max(p => p.Y), points.Max(p => p.Z))
        };
    }
}
