/*
 * Tracks the axis-aligned box that encloses a set of 3D points, working like the 2D box with a Z
 * axis added. A new box starts inverted, and AddPoint widens Min and Max one coordinate at a time.
 * Contains, IsEmpty, Size, Width, Height, Depth and Volume read the two corners. Scale builds a
 * resized copy around the same center, and all comparisons go through EBDouble with kEpsilon as
 * the tolerance.
 */
using TalneNo.Maths;

namespace TalneNo.Geometry
{
    public class EB3DBoundingBox
    {
        public EB3DBoundingBox()
        {
            // Starting Min at the largest double and Max at the smallest lets the first AddPoint
            // set all six coordinates at once. Before any point is added, Width, Height and Depth
            // overflow to negative infinity, so Volume is negative infinity too.
            Min = new(double.MaxValue, double.MaxValue, double.MaxValue);
            Max = new(double.MinValue, double.MinValue, double.MinValue);
        }

        public EB3DBoundingBox(EB3DBoundingBox other)
        {
            // The corners are copied, which keeps Scale from writing into this box's own points.
            Min = new(other.Min);
            Max = new(other.Max);
        }

        /// <summary>
        /// No points yet, or flat on any one axis, counts as empty, so a box around points in one
        /// plane parallel to the axes is empty.
        /// </summary>
        public bool IsEmpty()
        {
            double lWidth = Max.mX - Min.mX;
            double lHeight = Max.mY - Min.mY;
            double lDepth = Max.mZ - Min.mZ;
            return EBDouble.IsLowerOrEqual(lWidth, 0.0, EBDouble.kEpsilon) || EBDouble.IsLowerOrEqual(lHeight, 0.0, EBDouble.kEpsilon) || EBDouble.IsLowerOrEqual(lDepth, 0.0, EBDouble.kEpsilon);
        }

        public bool Contains(EB3DPoint inPoint)
        {
            return EBDouble.IsHigherOrEqual(inPoint.mX, Min.mX, EBDouble.kEpsilon) &&
                EBDouble.IsHigherOrEqual(inPoint.mY, Min.mY, EBDouble.kEpsilon) &&
                EBDouble.IsHigherOrEqual(inPoint.mZ, Min.mZ, EBDouble.kEpsilon) &&
                EBDouble.IsLowerOrEqual(inPoint.mX, Max.mX, EBDouble.kEpsilon) &&
                EBDouble.IsLowerOrEqual(inPoint.mY, Max.mY, EBDouble.kEpsilon) &&
                EBDouble.IsLowerOrEqual(inPoint.mZ, Max.mZ, EBDouble.kEpsilon);
        }

        public void AddPoint(EB3DPoint inPoint)
        {
            // Each bound is checked on its own, so one point can lower Min on X and raise Max on Z
            // in the same call.
            if (EBDouble.IsHigher(Min.mX, inPoint.mX, EBDouble.kEpsilon))
            {
                Min.mX = inPoint.mX;
            }

            if (EBDouble.IsHigher(Min.mY, inPoint.mY, EBDouble.kEpsilon))
            {
                Min.mY = inPoint.mY;
            }

            if (EBDouble.IsHigher(Min.mZ, inPoint.mZ, EBDouble.kEpsilon))
            {
                Min.mZ = inPoint.mZ;
            }

            if (EBDouble.IsLower(Max.mX, inPoint.mX, EBDouble.kEpsilon))
            {
                Max.mX = inPoint.mX;
            }

            if (EBDouble.IsLower(Max.mY, inPoint.mY, EBDouble.kEpsilon))
            {
                Max.mY = inPoint.mY;
            }

            if (EBDouble.IsLower(Max.mZ, inPoint.mZ, EBDouble.kEpsilon))
            {
                Max.mZ = inPoint.mZ;
            }
        }

        public EB3DBoundingBox Scale(double percents)
        {
            EB3DBoundingBox lNewBox = new EB3DBoundingBox(this);

            // percents multiplies each extent: a depth of 4 with percents 0.5 becomes 2, and each
            // Z face moves 1 inward, so the center stays where it was.
            double lWidth = Max.mX - Min.mX;
            double lNewWidth = lWidth * percents;

            double lHeight = Max.mY - Min.mY;
            double lNewHeight = lHeight * percents;

            double lDepth = Max.mZ - Min.mZ;
            double lNewDepth = lDepth * percents;

            lNewBox.Min.mX = Min.mX - (lNewWidth - lWidth) / 2;
            lNewBox.Max.mX = Max.mX + (lNewWidth - lWidth) / 2;

            lNewBox.Min.mY = Min.mY - (lNewHeight - lHeight) / 2;
            lNewBox.Max.mY = Max.mY + (lNewHeight - lHeight) / 2;

            lNewBox.Min.mZ = Min.mZ - (lNewDepth - lDepth) / 2;
            lNewBox.Max.mZ = Max.mZ + (lNewDepth - lDepth) / 2;

            return lNewBox;
        }

        public EB3DPoint Min { get; internal set; }
        public EB3DPoint Max { get; internal set; }
        /// <summary>
        /// Uses EB3DPoint's point-minus-point operator, giving the extent on each axis as a vector.
        /// </summary>
        public EB3DVector Size => Max - Min;
        public double Width => Max.mX - Min.mX;
        public double Height => Max.mY - Min.mY;
        public double Depth => Max.mZ - Min.mZ;
        public double Volume => Width * Height * Depth;
    }
}
