namespace Autodesk.Revit.Proxy.DB
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    using std;

    /// <summary>
    /// Base for sweep profiles; the empty base state is passed as zero and false.
    /// </summary>
    internal class SweepProfileProxy : APIObjectProxy
    {
        /// <summary>
        /// Constructs an empty bare object.
        /// </summary>
        internal unsafe SweepProfileProxy()
            :
            base(0, false)
        {
        }
    } /*class SweepProfileProxy*/

} /*namespace Autodesk.Revit.Proxy.DB*/


namespace Autodesk.Revit.Proxy.DB
{
    using System;
    using System.Runtime.InteropServices;
    using Autodesk.Revit.Proxy.Exceptions;
    using std;

    /// <summary>
    /// This internal class called CurveLoopsProfileProxy.
    /// This class is the API class of curve loops sweep profile.
    /// </summary>
    internal class CurveLoopsProfileProxy : SweepProfileProxy
    {
        #region Class Memebers

        CurveArrArrayProxy m_profile;

        #endregion //Class Memebers

        #region Constructors

        /// <summary>
        /// Constructor taking wrapped native objects.
        /// </summary>
        /// <param name="curveLoops">The profile.</param>
        internal CurveLoopsProfileProxy(CurveArrArrayProxy curveLoops)
        {
            // The constructor does not run the helical-curve check that the Profile setter
            // enforces.
            this.m_profile = curveLoops;
        }

        #endregion //Constructors

        #region Properties

        /// <summary>
        /// Profile setter and getter.
        /// </summary>
        /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentExceptionProxy">Thrown when the curveLoops has helical curve.</exception>
        public CurveArrArrayProxy Profile
        {
            get
            {
                return this.m_profile;
            }
            set
            {
                // Checks whether any helical curves exist in the profile
                if (!GeomUtilAPIUtility.hasNoHelicalCurves(value))
                {
                    String s1 = "curveLoops";
                    String default_message = "The input curveArray contains at least one helical curve and is not supported for this operation.";
                    throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APISweepProfileProxy.cpp", 42, "Autodesk::Revit::Proxy::DB::CurveLoopsProfileProxy::Profile::set"), default_message, s1);
                }
                this.m_profile = value;
            }
        }
        #endregion //Properties
    } /*class CurveLoopsProfileProxy*/

    /// <summary>
    /// This internal class called FamilySymbolProfileProxy. 
    /// This class is the API class of sweep profile of the loadable sweep profile family.
    /// </summary>
    internal class FamilySymbolProfileProxy : SweepProfileProxy
    {
        #region Class Memebers
        FamilySymbolProxy m_profile;
        double m_xOffset;
        double m_yOffset;
        double m_angle;
        Boolean m_isFlipped;
        #endregion //Class Memebers

        #region Constructors

        /// <summary>
        /// Constructor taking wrapped native objects.
        /// </summary>
        /// <param name="familySymbol">The profile.</param>
        /// <param name="xOffset">The x offset.</param>
        /// <param name="yOffset">The y offset.</param>
        /// <param name="angle">The rotated angle.</param>
        /// <param name="isFlipped">The flipped state.</param>
        internal FamilySymbolProfileProxy(FamilySymbolProxy familySymbol, double xOffset, double yOffset, double angle, [MarshalAs(UnmanagedType.U1)]Boolean isFlipped)
        {
            // The constructor does not run the null and category checks that the Profile setter
            // enforces.
            this.m_profile = familySymbol;
            this.m_xOffset = xOffset;
            this.m_yOffset = yOffset;
            this.m_angle = angle;
            this.m_isFlipped = isFlipped;
        }

        #endregion //Constructors

        #region Properties

        /// <summary>
        /// Profile setter and getter.
        /// </summary>
        /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentExceptionProxy">Thrown when the input family symbol is not a profile family symbol.</exception>
        /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy">Thrown when the input family symbol is null.</exception>
        public FamilySymbolProxy Profile
        {
            get
            {
                return this.m_profile;
            }
            set
            { 
                // Checked first, because the category test below dereferences value.
                if (value == null)
                {
                    String param = "familySymbol";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APISweepProfileProxy.cpp", 71, "Autodesk::Revit::Proxy::DB::FamilySymbolProfileProxy::Profile::set"), param);
                }
                // Only symbols whose family category id equals OST_ProfileFamilies are accepted;
                // any other symbol throws and the old profile is kept.
                if (value.Family.FamilyCategory.Id.Value != (long)BuiltInCategory.OST_ProfileFamilies)
                {
                    String str, param = "familySymbol";
                    str = "The category is not BuiltInCategory::OST_ProfileFamilies";
                    throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Family\\FamilyDBAPI\\Source\\APISweepProfileProxy.cpp", 73, "Autodesk::Revit::Proxy::DB::FamilySymbolProfileProxy::Profile::set"), str, param);
                }

                m_profile = value;
            }
        }

        /// <summary>
        /// X offset setter and getter.
        /// </summary>
        public double XOffset
        {
            get
            {
                return this.m_xOffset;
            }
            set
            {
                // Offsets and the angle take any value here, with no range check.
                this.m_xOffset = value;
            }
        }

        /// <summary>
        /// Y offset setter and getter.
        /// </summary>
        public double YOffset
        {
            get
            {
                return this.m_yOffset;
            }
            set
            {
                this.m_yOffset = value;
            }
        }

        /// <summary>
        /// Angle offset setter and getter.
        /// </summary>
        public double Angle
        {
            get
            {
                return this.m_angle;
            }
            set
            {
                this.m_angle = value;
            }
        }

        /// <summary>
        /// Flip offset setter and getter.
        /// </summary>
        public Boolean IsFlipped
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.m_isFlipped;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.m_isFlipped = value;
            }
        }
        #endregion //Properties
        
    } /*class FamilySymbolProfileProxy*/

} /*namespace Autodesk.Revit.Proxy.DB*/
