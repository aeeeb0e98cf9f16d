// Stand-in for the REX content generator: points, boxes and section contours (REX.Common.Geometry, REX.ContentGenerator.Geometry).
using System;
using System.Collections.Generic;

namespace REX.Common.Geometry
{
    public class REXxyz
    {
        public double x, y, z;
        public REXxyz(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public static REXxyz operator -(REXxyz a, REXxyz b) => new REXxyz(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public class BoundingBoxREXxyz
    {
        public REXxyz Min { get; private set; }
        public REXxyz Max { get; private set; }

        public void AddPoint(REXxyz p)
        {
            Min = Min == null ? new REXxyz(p.x, p.y, p.z) : new REXxyz(Math.Min(Min.x, p.x), Math.Min(Min.y, p.y), Math.Min(Min.z, p.z));
            Max = Max == null ? new REXxyz(p.x, p.y, p.z) : new REXxyz(Math.Max(Max.x, p.x), Math.Max(Max.y, p.y), Math.Max(Max.z, p.z));
        }
    }
}

namespace REX.ContentGenerator.Geometry
{
    using REX.Common.Geometry;

    /// <summary>One closed outline of a section.</summary>
    public class REXContour2D
    {
        private readonly List<REXxyz> points;
        internal REXContour2D(List<REXxyz> points) { this.points = points; }

        /// <summary>The outline's points; closed repeats the first point at the end.</summary>
        public List<REXxyz> GetPointList(bool closed)
        {
            var list = new List<REXxyz>(points);
            if (closed && list.Count > 0) list.Add(list[0]);
            return list;
        }
    }

    /// <summary>The outlines of a section: the outer one first, then holes.</summary>
    public class Contour_Section
    {
        public List<REXContour2D> Shape { get; } = new List<REXContour2D>();
    }
}
