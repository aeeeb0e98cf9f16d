/*
 * Holds a mutable 3D point with operators that move it by an EB3DVector or subtract two points
 * into a vector. It also converts implicitly to and from EB3DVector and WPF Point3D, and parses
 * comma-separated text. The Point3D conversions pass through EBGeometryUtils, which swaps Y and Z,
 * while the EB3DVector conversions copy the coordinates unchanged.
 */
using TalneNo.Datas;
using TalneNo.Maths;
using TalneNo.Quality;
using System.Windows.Media.Media3D;

namespace TalneNo.Geometry
{
    public class EB3DPoint
    {
        public double mX;
        public double mY;
        public double mZ;

        /// <summary>
        /// All three coordinates keep their default value of 0.
        /// </summary>
        public EB3DPoint()
        {
        }

        public EB3DPoint(EB3DPoint other)
        {
            mX = other.mX;
            mY = other.mY;
            mZ = other.mZ;
        }

        public EB3DPoint(double x, double y, double z)
        {
            mX = x;
            mY = y;
            mZ = z;
        }

        public static EB3DPoint operator+(EB3DPoint pt, EB3DVector v)
        {
            return new EB3DPoint(pt.mX + v.mX, pt.mY + v.mY, pt.mZ + v.mZ);
        }

        public static EB3DPoint operator-(EB3DPoint pt, EB3DVector v)
        {
            return new EB3DPoint(pt.mX - v.mX, pt.mY - v.mY, pt.mZ - v.mZ);
        }

        public static EB3DVector operator-(EB3DPoint pt1, EB3DPoint pt2)
        {
            return new EB3DVector(pt1.mX - pt2.mX, pt1.mY - pt2.mY, pt1.mZ - pt2.mZ);
        }

        /// <summary>
        /// Because Y and Z swap, (1, 2, 3) becomes Point3D (1, 3, 2), and converting that back
        /// gives (1, 2, 3) again.
        /// </summary>
        public static implicit operator Point3D(EB3DPoint pt)
        {
            return EBGeometryUtils.MakePoint3D(pt);
        }

        public static implicit operator EB3DPoint(Point3D pt)
        {
            return EBGeometryUtils.MakePoint3D(pt);
        }

        public static implicit operator EB3DVector(EB3DPoint pt)
        {
            return new EB3DVector(pt.mX, pt.mY, pt.mZ);
        }

        public static implicit operator EB3DPoint(EB3DVector pt)
        {
            return new EB3DPoint(pt.mX, pt.mY, pt.mZ);
        }

        /// <summary>
        /// Needs exactly three comma-separated parts, and otherwise returns the origin without
        /// error. "1.5, 2, -3" gives (1.5, 2, -3), but "1,5, 2, 3" splits into four parts and gives
        /// (0, 0, 0).
        /// </summary>
        public static EB3DPoint FromString(string str)
        {
            EB3DPoint lResult = new EB3DPoint();

            string[] lCoords = str.Split(',');
            if (lCoords.Length == 3)
            {
                string lXCoord = lCoords[0].Replace(" ", "");
                double lXValue = 0;
                // A part that EBDouble.FromString cannot parse throws through
                // EBException.ThrowIfFalse. The result's fields are set only after all three parts
                // parse, so no partial point is returned.
                EBException.ThrowIfFalse(EBDouble.FromString(lXCoord, out lXValue), "EB3DPoint.FromString : cannot convert value to double",
                    new EBParameter("Str", str));

                string lYCoord = lCoords[1].Replace(" ", "");
                double lYValue = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(lYCoord, out lYValue), "EB3DPoint.FromString : cannot convert value to double",
                    new EBParameter("Str", str));

                string lZCoord = lCoords[2].Replace(" ", "");
                double lZValue = 0;
                EBException.ThrowIfFalse(EBDouble.FromString(lZCoord, out lZValue), "EB3DPoint.FromString : cannot convert value to double",
                    new EBParameter("Str", str));

                lResult.mX = lXValue;
                lResult.mY = lYValue;
                lResult.mZ = lZValue;
            }

            return lResult;
        }
    }
}
