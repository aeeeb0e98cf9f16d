/*
 * Holds a mutable 3D vector with a length, in-place normalisation, and operators for sum, scaling,
 * cross product (^) and dot product (&). Conversions to and from WPF Vector3D swap Y and Z through
 * EBGeometryUtils.
 */
using System;
using TalneNo.Maths;
using System.Windows.Media.Media3D;

namespace TalneNo.Geometry
{
    public class EB3DVector
    {
        public double mX;
        public double mY;
        public double mZ;

        public double Lenght
        {
            get { return Math.Sqrt(mX * mX + mY * mY + mZ * mZ); }
        }

        public EB3DVector()
        {
        }

        public EB3DVector(EB3DVector other)
        {
            mX = other.mX;
            mY = other.mY;
            mZ = other.mZ;
        }

        public EB3DVector(double x, double y, double z)
        {
            mX = x;
            mY = y;
            mZ = z;
        }

        /// <summary>
        /// A vector whose length is not above zero within kEpsilon is left as it is rather than
        /// divided by a near-zero length.
        /// </summary>
        public void Normalize()
        {
            double lLenght = Lenght;
            if (EBDouble.IsHigher(lLenght, 0, EBDouble.kEpsilon))
            {
                double lOneOverLenght = 1 / lLenght;
                mX *= lOneOverLenght;
                mY *= lOneOverLenght;
                mZ *= lOneOverLenght;
            }
        }

        /// <summary>
        /// (1, 0, 0) ^ (0, 1, 0) gives (0, 0, 1). C# gives ^ and &amp; lower precedence than + and
        /// *, so a + b ^ c means (a + b) ^ c.
        /// </summary>
        public static EB3DVector operator^(EB3DVector v0, EB3DVector v1)
        {
            return new EB3DVector(v0.mY * v1.mZ - v0.mZ * v1.mY,
                                    v0.mZ * v1.mX - v0.mX * v1.mZ,
                                    v0.mX * v1.mY - v0.mY * v1.mX);
        }

        public static EB3DVector operator+(EB3DVector v0, EB3DVector v1)
        {
            return new EB3DVector(v0.mX + v1.mX, v0.mY + v1.mY, v0.mZ + v1.mZ);
        }

        public static double operator &(EB3DVector v0, EB3DVector v1)
        {
            return v0.mX * v1.mX + v0.mY * v1.mY + v0.mZ * v1.mZ;
        }

        /// <summary>
        /// Returns a new vector, so a compound v *= s replaces the reference rather than editing
        /// the original object.
        /// </summary>
        public static EB3DVector operator *(EB3DVector v, double val)
        {
            return new EB3DVector(v.mX * val, v.mY * val, v.mZ * val);
        }

        public static implicit operator Vector3D(EB3DVector v)
        {
            return EBGeometryUtils.MakeVector3D(v);
        }

        public static implicit operator EB3DVector(Vector3D v)
        {
            return EBGeometryUtils.MakeVector3D(v);
        }
    }
}
