/*
 * Tracks the axis-aligned rectangle that encloses a set of 2D points. A new box starts inverted,
 * and AddPoint and the AddPoints overloads widen Min and Max one point at a time. The queries
 * IsEmpty, Contains, Center, Width, Height and Area read the two corners. Scale returns a resized
 * copy about the same center and leaves this box untouched. Every comparison goes through
 * EBDouble, with kEpsilon as the tolerance.
 */
using TalneNo.Maths;
using System.Collections.Generic;

namespace TalneNo.Geometry
{
    public class EB2DBoundingBox
    {
        public EB2DBoundingBox()
        {
            // Min starts at the largest double and Max at the smallest, so the first added point
            // lowers Min and raises Max on both axes. Until a point is added, Width and Height
            // overflow to negative infinity.
            Min = new(double.MaxValue, double.MaxValue);
            Max = new(double.MinValue, double.MinValue);
        }

        public EB2DBoundingBox(EB2DBoundingBox other)
        {
            // The corner points are copied, so the new box shares no point objects with the
            // source; Scale relies on this when it rewrites the copy's corners.
            Min = new(other.Min);
            Max = new(other.Max);
        }

        /// <summary>
        /// A box with no points yet, or one flat on either axis, counts as empty, such as one from
        /// a single point or from points on one horizontal line.
        /// </summary>
        public bool IsEmpty()
        {
            double lWidth = Max.X - Min.X;
            double lHeight = Max.Y - Min.Y;
            return EBDouble.IsLowerOrEqual(lWidth, 0.0, EBDouble.kEpsilon) || EBDouble.IsLowerOrEqual(lHeight, 0.0, EBDouble.kEpsilon);
        }

        public bool Contains(EB2DPoint inPoint)
        {
            return EBDouble.IsHigherOrEqual(inPoint.X, Min.X, EBDouble.kEpsilon) &&
                EBDouble.IsHigherOrEqual(inPoint.Y, Min.Y, EBDouble.kEpsilon) &&
                EBDouble.IsLowerOrEqual(inPoint.X, Max.X, EBDouble.kEpsilon) &&
                EBDouble.IsLowerOrEqual(inPoint.Y, Max.Y, EBDouble.kEpsilon);
        }

        public void AddPoint(EB2DPoint inPoint)
        {
            // Each bound is checked on its own, so one point can lower Min.X and raise Max.Y in
            // the same call.
            if (EBDouble.IsHigher(Min.X, inPoint.X, EBDouble.kEpsilon))
            {
                Min.X = inPoint.X;
            }

            if (EBDouble.IsHigher(Min.Y, inPoint.Y, EBDouble.kEpsilon))
            {
                Min.Y = inPoint.Y;
            }

            if (EBDouble.IsLower(Max.X, inPoint.X, EBDouble.kEpsilon))
            {
                Max.X = inPoint.X;
            }

            if (EBDouble.IsLower(Max.Y, inPoint.Y, EBDouble.kEpsilon))
            {
                Max.Y = inPoint.Y;
            }
        }

        public void AddPoints(List<EB2DPoint> inPoints)
        {
            foreach (EB2DPoint lPoint in inPoints)
            {
                AddPoint(lPoint);
            }
        }

        public void AddPoints(List<List<EB2DPoint>> inPoints)
        {
            foreach (List<EB2DPoint> lPoints in inPoints)
            {
                AddPoints(lPoints);
            }
        }

        public EB2DBoundingBox Scale(double percents)
        {
            EB2DBoundingBox lNewBox = new EB2DBoundingBox(this);

            // percents is a plain factor: a box spanning 0 to 10 with percents 1.2 gets width 12
            // and grows by 1 on each side to -1..11, keeping its center. A value of 1.0 leaves the
            // box unchanged, and values below 1 shrink it.
            double lWidth = Max.X - Min.X;
            double lNewWidth = lWidth * percents;

            double lHeight = Max.Y - Min.Y;
            double lNewHeight = lHeight * percents;

            lNewBox.Min.X = Min.X - (lNewWidth - lWidth) / 2;
            lNewBox.Max.X = Max.X + (lNewWidth - lWidth) / 2;

            lNewBox.Min.Y = Min.Y - (lNewHeight - lHeight) / 2;
            lNewBox.Max.Y = Max.Y + (lNewHeight - lHeight) / 2;

            return lNewBox;
        }

        public EB2DPoint Center()
        {
            EB2DPoint lCenter = new EB2DPoint();

            lCenter.X = Min.X + (Max.X - Min.X) / 2;
            lCenter.Y = Min.Y + (Max.Y - Min.Y) / 2;

            return lCenter;
        }

        public EB2DPoint Min { get; internal set;}
        public EB2DPoint Max { get; internal set;}
        public double Width => Max.X - Min.X;
        public double Height => Max.Y - Min.Y;
        public double Area => Width * Height;
    }
}
