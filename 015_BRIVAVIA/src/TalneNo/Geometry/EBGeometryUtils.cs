/*
 * Converts between this library's point and vector types and the matching WPF and System.Drawing
 * types.
 */
using System.Windows.Media.Media3D;

namespace TalneNo.Geometry
{
    public class EBGeometryUtils
    {
        public static Vector3D MakeVector3D(EB3DVector inV)
        {
            // Y and Z trade places in every 3D conversion, in both directions, so a round trip
            // restores the original coordinates.
            return new Vector3D(inV.mX, inV.mZ, inV.mY);
        }

        public static EB3DVector MakeVector3D(Vector3D inV)
        {
            return new EB3DVector(inV.X, inV.Z, inV.Y);
        }

        public static Point3D MakePoint3D(EB3DPoint inPt)
        {
            return new Point3D(inPt.mX, inPt.mZ, inPt.mY);
        }

        public static EB3DPoint MakePoint3D(Point3D inPt)
        {
            return new EB3DPoint(inPt.X, inPt.Z, inPt.Y);
        }

        public static System.Drawing.PointF MakePointF(EB2DPoint inPt)
        {
            // The 2D conversions keep the axis order, but narrowing to float can lose precision.
            return new System.Drawing.PointF((float)inPt.X, (float)inPt.Y);
        }

        public static EB2DPoint MakePoint2D(System.Drawing.PointF inPt)
        {
            return new EB2DPoint(inPt.X, inPt.Y);
        }
    }
}
