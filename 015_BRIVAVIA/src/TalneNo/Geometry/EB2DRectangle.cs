/*
 * Describes a rectangle by two opposite corners. Lenght and Width are the absolute X and Y
 * differences, so corner order does not matter: (0, 5) and (4, 1) give 4, 4 and an area of 16.
 */
using System;
using TalneNo.Maths;
using TalneNo.Quality;

namespace TalneNo.Geometry
{
    public class EB2DRectangle
    {
        public EB2DPoint LeftUpPt;
        public EB2DPoint BottomRightPt;

        public EB2DRectangle(EB2DPoint p0, EB2DPoint p1)
        {
            LeftUpPt = p0;
            BottomRightPt = p1;
            // Rejects corners whose area EBDouble.IsZero treats as zero, such as two points
            // sharing an X or a Y. The points are stored by reference, and later edits to the
            // public fields are not checked again.
            EBException.ThrowIfFalse(!EBDouble.IsZero(Area), "EB2DRectangle constructor : area is empty",
                new Datas.EBParameter("LeftUpPt", LeftUpPt.ToString()), new Datas.EBParameter("BottomRightPt", BottomRightPt.ToString()));
        }

        public double Lenght
        {
            get { return Math.Abs(LeftUpPt.X - BottomRightPt.X); }
        }

        public double Width
        {
            get { return Math.Abs(LeftUpPt.Y - BottomRightPt.Y); }
        }

        public double Area
        {
            get { return Lenght * Width; }
        }
    }
}
