/*
 * Groups three 2D point references as a triangle; the constructor stores them as given, without
 * copying or checking them.
 */
namespace TalneNo.Geometry
{
    public class EB2DTriangle
    {
        public EB2DTriangle(EB2DPoint pt1, EB2DPoint pt2, EB2DPoint pt3)
        {
            Pt1 = pt1;
            Pt2 = pt2;
            Pt3 = pt3;
        }

        public EB2DPoint Pt1 { get; set; }
        public EB2DPoint Pt2 { get; set; }
        public EB2DPoint Pt3 { get; set; }
    }
}
