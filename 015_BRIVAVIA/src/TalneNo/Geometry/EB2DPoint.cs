/*
 * Holds a mutable 2D point whose arithmetic operators return new points, with implicit conversions
 * to and from the WPF Point and System.Drawing.PointF types.
 */
using TalneNo.Globalisation;
using System.Windows;

namespace TalneNo.Geometry
{
    public class EB2DPoint
    {
        public double X { get; set; }
        public double Y { get; set; }

        public EB2DPoint()
        {
            X = 0;
            Y = 0;
        }

        public EB2DPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        public EB2DPoint(EB2DPoint other)
        {
            X = other.X;
            Y = other.Y;
        }

        public override string ToString()
        {
            // The text is built while an EBCultureScope created with an empty name is alive, and
            // the using block disposes that scope on return.
            using (EBCultureScope cultureScope = new EBCultureScope(""))
            {
                return "(" + X + ", " + Y + ")";
            }
        }

        public static implicit operator Point(EB2DPoint pt)
        {
            return new Point(pt.X, pt.Y);
        }

        public static implicit operator EB2DPoint(Point pt)
        {
            return new EB2DPoint(pt.X, pt.Y);
        }

        public static EB2DPoint operator+(EB2DPoint pt, EB2DPoint v)
        {
            return new EB2DPoint(pt.X + v.X, pt.Y + v.Y);
        }

        public static EB2DPoint operator-(EB2DPoint pt1, EB2DPoint pt2)
        {
            return new EB2DPoint(pt1.X - pt2.X, pt1.Y - pt2.Y);
        }

        /// <summary>
        /// Goes through EBGeometryUtils.MakePointF, which narrows each coordinate to float, so
        /// converting back may not give the same doubles.
        /// </summary>
        public static implicit operator System.Drawing.PointF(EB2DPoint pt)
        {
            return EBGeometryUtils.MakePointF(pt);
        }

        public static implicit operator EB2DPoint(System.Drawing.PointF pt)
        {
            return EBGeometryUtils.MakePoint2D(pt);
        }
    }
}
