/*
 * Converts between a 3D vector and spherical coordinates. mR is the length, mTheta is the angle
 * above the XY plane, and mPhi is the angle around Z measured from +X, positive toward +Y. For
 * non-zero vectors, the vector constructor and To3DVector undo each other.
 */
using System;
using TalneNo.Maths;

namespace TalneNo.Geometry
{
    public class EBPolar
    {
        public double mR;
        public double mTheta;
        public double mPhi;

        public EBPolar()
        {
        }

        public EBPolar(double r, double theta, double phi)
        {
            mR = r;
            mTheta = theta;
            mPhi = phi;
        }

        public EBPolar(EB3DVector v)
        {
            mR = v.Lenght;
            mTheta = 0;
            mPhi = 0;
            // A zero-length vector keeps all three values at 0. Clamping the normalised Z to ±1
            // keeps Math.Asin inside its domain when rounding overshoots.
            if (EBDouble.IsHigher(mR, 0, EBDouble.kEpsilon))
            {
                double lInvLenght = 1 / mR;
                EB3DVector lTmpPt = v * lInvLenght;

                if (EBDouble.IsHigherOrEqual(lTmpPt.mZ, 1, EBDouble.kEpsilon))
                {
                    mTheta = Math.PI / 2;
                }
                else if (EBDouble.IsLowerOrEqual(lTmpPt.mZ, -1, EBDouble.kEpsilon))
                {
                    mTheta = -Math.PI / 2;
                }
                else
                {
                    mTheta = Math.Asin(lTmpPt.mZ);
                }

                lInvLenght = Math.Cos(mTheta);
                // At the poles the cosine is zero and mPhi stays 0; otherwise dividing by it puts
                // the XY part on the unit circle. For (0, 1, 1), mR is √2 and mTheta is π/4; mX
                // becomes 0, so mPhi is π/2, and it stays positive because mY is not negative.
                if (EBDouble.IsHigher(lInvLenght, 0, EBDouble.kEpsilon))
                {
                    lInvLenght = 1 / lInvLenght;
                    lTmpPt *= lInvLenght;

                    if (EBDouble.IsHigherOrEqual(lTmpPt.mX, 1, EBDouble.kEpsilon))
                    {
                        mPhi = 0;
                    }
                    else if (EBDouble.IsLowerOrEqual(lTmpPt.mX, -1, EBDouble.kEpsilon))
                    {
                        mPhi = Math.PI;
                    }
                    else
                    {
                        mPhi = Math.Acos(lTmpPt.mX);
                    }

                    if (EBDouble.IsLower(lTmpPt.mY, 0, EBDouble.kEpsilon))
                    {
                        mPhi = -mPhi;
                    }
                }
            }
        }

        public EB3DVector To3DVector()
        {
            double lMin = Math.Cos(mTheta);

            return new EB3DVector(lMin * mR * Math.Cos(mPhi),
                                    lMin * mR * Math.Sin(mPhi),
                                    Math.Sin(mTheta) * mR);
        }
    }
}
