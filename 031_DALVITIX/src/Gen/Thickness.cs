using System;

namespace Gen
{
    class Thickness : IComparable         // Implements Thickness
    {
        public int iTHK;            // Thickness ID
        public string sType;        // Thickness Type: "LAMINATION" or "VALUE"
        public double dTHIK_IN;     // Fixed SAME thickness OR thickness on inner face
        public double dTHIK_OUT;    // Outer side thickness (for non-SAME) - always positive
        public bool bSAME;          // true - Same on both sides - BOTH thickness values are bigger than 0
                                    // false - thicknesses on the sides are different
        public bool bOffs;          // true - Use slab offset from dOffs
        public int iOffsType;       // Offset target : 1 - sAxis, 2 - sFC, 3 - sBD 
        public double dOffs;        // Basic offset dOffs
        public ThicknessType type;  // Thickness type (for SERIAL and PARALLEL mode)   

        const double PRECISION = 1e-10;

        public Thickness()
        {
            this.iTHK = 0;  // Thickness ID
            this.sType = "VALUE";
            this.bSAME = true;
            this.dTHIK_IN = 0;
            this.dTHIK_OUT = 0;
            this.bOffs = false;
            this.iOffsType = 0;
            this.dOffs = 0;
            this.type = ThicknessType.None;
        }

        public Thickness(int iTHK, string sType, bool bSAME, double dTHIK_IN, double dTHIK_OUT)
        {
            this.iTHK = iTHK;  // Thickness ID
            this.sType = sType;
            this.bSAME = bSAME;
            this.dTHIK_IN = dTHIK_IN;
            this.dTHIK_OUT = dTHIK_OUT;
            // The offset fields are left at their defaults: bOffs false, iOffsType 0, dOffs 0.
            this.type = ThicknessType.None;
        }

        public int CompareTo(object obj)
        {
            // A non-Thickness argument throws InvalidCastException, and null throws
            // NullReferenceException when type is read.
            Thickness e1 = (Thickness)obj;

            // Records sort first by ThicknessType, then inner thickness, then outer thickness,
            // then offset. iTHK, sType, bSAME, bOffs and iOffsType are ignored, so records
            // differing only in those compare as equal.
            if (this.type > e1.type)
                return 1;
            if (this.type < e1.type)
                return -1;

            // Thicknesses within 1e-10 of each other compare as equal, so tiny floating-point
            // differences do not split records. Because of this tolerance the ordering is not
            // strictly transitive over long chains of close values.
            if ((this.dTHIK_IN - e1.dTHIK_IN) > Thickness.PRECISION)
                return 1;
            if ((this.dTHIK_IN - e1.dTHIK_IN) < -Thickness.PRECISION)
                return -1;
            if ((this.dTHIK_OUT - e1.dTHIK_OUT) > Thickness.PRECISION)
                return 1;
            if ((this.dTHIK_OUT - e1.dTHIK_OUT) < -Thickness.PRECISION)
                return -1;
            if ((this.dOffs - e1.dOffs) > Thickness.PRECISION)
                return 1;
            if ((this.dOffs - e1.dOffs) < -Thickness.PRECISION)
                return -1;

            return 0;
        }
    }
}
