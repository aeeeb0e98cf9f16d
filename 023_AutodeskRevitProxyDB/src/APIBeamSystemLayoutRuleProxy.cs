/*
 * Holds, in managed fields, the settings for four beam-system layout rules: a fixed spacing with
 * justification, a fixed line count, a maximum spacing, and a clear spacing with justification.
 * Each is built on the abstract LayoutRuleProxy with a null native pointer. Constructors and
 * setters check values against a fixed range and throw ArgumentExceptionProxy when a value falls
 * outside it. A failing constructor first disposes its base. Each Dispose override runs an empty
 * managed-release step, then passes the disposing flag to its base exactly once.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Rule with a fixed spacing between lines plus a justification; the getters return the stored
    /// fields and only the spacing is range-checked.
    /// </summary>
    internal class LayoutRuleFixedDistanceProxy : LayoutRuleProxy
    {
        /// <summary>
        /// Kept within [1e-9, 30000.0): the constructor and the Spacing setter both reject anything
        /// outside that range.
        /// </summary>
        private double m_spacing;
        private BeamSystemJustifyTypeProxy m_justifyType;

        // Description: constructor
        internal unsafe LayoutRuleFixedDistanceProxy(double spacing, BeamSystemJustifyTypeProxy justifyType) : base(null)
        {
            m_spacing = spacing;
            m_justifyType = justifyType;

            // The lower bound 1e-9 excludes zero and negatives, so 0.0 and -2.0 fail while 0.5
            // passes; 30000.0 itself fails because the upper test is >=. The fields are already
            // assigned here, but a throwing constructor hands no object back.
            if ((spacing < 1e-9) || (spacing >= 30000.0))
            {
                // The finally block runs the base Dispose(true) before the exception leaves the
                // constructor, even though the caller never receives the object.
                try
                {
                    throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 33, "Autodesk::Revit::Proxy::DB::LayoutRuleFixedDistanceProxy::LayoutRuleFixedDistanceProxy"), string.Empty, string.Empty);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
        }

        // Description: The distance between each centerline.  Should be a positive value
        internal double Spacing
        {
            get
            {
                return m_spacing;
            }
            set
            {
                // Same range as the constructor; when it throws, the assignment below is skipped
                // and the old spacing stays.
                if ((value < 1e-9) || (value >= 30000.0))
                {
                    throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 49, "Autodesk::Revit::Proxy::DB::LayoutRuleFixedDistanceProxy::Spacing::set"), string.Empty, string.Empty);
                }

                m_spacing = value;
            }
        }

        // Description: In case that the total length of the path is not dividable by the spacing, how should the calculation be adjusted.
        internal BeamSystemJustifyTypeProxy JustifyType
        {
            get
            {
                return m_justifyType;
            }
            set
            {
                // Stored with no check, unlike Spacing.
                m_justifyType = value;
            }
        }

        /// <summary>
        /// Does nothing; Dispose(true) calls it before handing off to the base.
        /// </summary>
        private void ReleaseManagedResources()
        {
        }

        /// <summary>
        /// When disposing, the return inside try still runs the finally, so the base gets
        /// Dispose(true) and the Dispose(false) call below is skipped; without that return, both
        /// base calls would run.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseManagedResources();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }

            base.Dispose(false);
        }
    }

    /// <summary>
    /// Rule that asks for a set count of lines, which must be at least 1.
    /// </summary>
    internal class LayoutRuleFixedNumberProxy : LayoutRuleProxy
    {
        private int m_numberOfLines;

        // Description: constructor
        internal unsafe LayoutRuleFixedNumberProxy(int numberOfLines) : base(null)
        {
            m_numberOfLines = numberOfLines;

            // Zero and negatives fail, e.g. 0 or -3, so 1 is the smallest accepted count; no upper
            // limit is checked.
            if (numberOfLines <= 0)
            {
                try
                {
                    throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 68, "Autodesk::Revit::Proxy::DB::LayoutRuleFixedNumberProxy::LayoutRuleFixedNumberProxy"), string.Empty, string.Empty);
                }
                finally
                {
                    // As in the other constructors, the base is disposed before the exception
                    // propagates.
                    base.Dispose(true);
                }
            }
        }

        // Description: The number of lines to create.  Must be greater than zero.
        internal int NumberOfLines
        {
            get
            {
                return m_numberOfLines;
            }
            set
            {
                // Rejects the same values as the constructor and leaves the stored count unchanged
                // when it throws.
                if (value <= 0)
                {
                    throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 84, "Autodesk::Revit::Proxy::DB::LayoutRuleFixedNumberProxy::NumberOfLines::set"), string.Empty, string.Empty);
                }

                m_numberOfLines = value;
            }
        }

        private void ReleaseManagedResources()
        {
        }

        /// <summary>
        /// Managed release first, then exactly one base Dispose call, with the same flag it
        /// received.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseManagedResources();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }

            base.Dispose(false);
        }
    }

    /// <summary>
    /// Rule holding only an upper bound on spacing, with no justification field.
    /// </summary>
    internal class LayoutRuleMaximumSpacingProxy : LayoutRuleProxy
    {
        private double m_spacing;

        // Description: constructor
        internal unsafe LayoutRuleMaximumSpacingProxy(double spacing) : base(null)
        {
            m_spacing = spacing;

            // Same half-open range as the fixed-distance rule, [1e-9, 30000.0), so 0.0 is rejected
            // here.
            if ((spacing < 1e-9) || (spacing >= 30000.0))
            {
                try
                {
                    throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 93, "Autodesk::Revit::Proxy::DB::LayoutRuleMaximumSpacingProxy::LayoutRuleMaximumSpacingProxy"), string.Empty, string.Empty);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
        }

        // Description: The maximum spacing between each centerline.  Should be a positive value.
        internal double Spacing
        {
            get
            {
                return m_spacing;
            }
            set
            {
                // On a rejected value the previous spacing stays in place.
                if ((value < 1e-9) || (value >= 30000.0))
                {
                    throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 109, "Autodesk::Revit::Proxy::DB::LayoutRuleMaximumSpacingProxy::Spacing::set"), string.Empty, string.Empty);
                }

                m_spacing = value;
            }
        }

        private void ReleaseManagedResources()
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseManagedResources();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }

            base.Dispose(false);
        }
    }

    /// <summary>
    /// Rule shaped like the fixed-distance one, but its spacing may be zero.
    /// </summary>
    internal class LayoutRuleClearSpacingProxy : LayoutRuleProxy
    {
        private double m_spacing;
        private BeamSystemJustifyTypeProxy m_justifyType;

        // Description: constructor
        internal unsafe LayoutRuleClearSpacingProxy(double spacing, BeamSystemJustifyTypeProxy justifyType) : base(null)
        {
            m_spacing = spacing;
            m_justifyType = justifyType;

            // Unlike the other spacing rules, the lower test is < 0.0, so 0.0 is accepted while
            // -0.1 and 30000.0 are rejected.
            if ((spacing < 0.0) || (spacing >= 30000.0))
            {
                try
                {
                    throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 119, "Autodesk::Revit::Proxy::DB::LayoutRuleClearSpacingProxy::LayoutRuleClearSpacingProxy"), string.Empty, string.Empty);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
        }

        // Description: The distance between each centerline.  Should be a nonnegative value.
        internal double Spacing
        {
            get
            {
                return m_spacing;
            }
            set
            {
                // Accepts the same range as the constructor, [0.0, 30000.0).
                if ((value < 0.0) || (value >= 30000.0))
                {
                    throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Structural\\StructuralDBAPI\\Source\\APIBeamSystemLayoutRuleProxy.cpp", 135, "Autodesk::Revit::Proxy::DB::LayoutRuleClearSpacingProxy::Spacing::set"), string.Empty, string.Empty);
                }

                m_spacing = value;
            }
        }

        // Description: In case that the total length of the path is not dividable by the spacing, how should the calculation be adjusted.
        internal BeamSystemJustifyTypeProxy JustifyType
        {
            get
            {
                return m_justifyType;
            }
            set
            {
                // Any value is stored; only Spacing is validated in this class.
                m_justifyType = value;
            }
        }

        private void ReleaseManagedResources()
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseManagedResources();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }

            base.Dispose(false);
        }
    }
}
