/*
 * Wraps a native filter that matches elements whose bounding box contains a point, exposing it as
 * a managed quick-filter proxy. Constructors either adopt an existing native pointer or build a
 * new native filter through NativeInterop from a point, an optional tolerance and an optional
 * inverted flag. In both cases the pointer is cast to the native quick-filter base type and handed
 * to ElementQuickFilterProxy. Disposal runs this class's release hook before the base cleanup,
 * whichever value the Dispose flag has.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class BoundingBoxContainsPointFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Adopts an existing native filter and passes the owned flag to the base unchanged; the
        /// overload below leaves ownership to the base's default.
        /// </summary>
        internal unsafe BoundingBoxContainsPointFilterProxy(global::BoundingBoxContainsPointFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe BoundingBoxContainsPointFilterProxy(global::BoundingBoxContainsPointFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// Each point-based overload calls the native factory with the same arguments, so any
        /// omitted tolerance or inverted value is defaulted on the native side. It passes true as
        /// owned because the proxy created the object.
        /// </summary>
        internal unsafe BoundingBoxContainsPointFilterProxy(XYZProxy point, double tolerance, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxContainsPointFilterProxy_new(point,
tolerance, inverted), true)
        {
        }

        internal unsafe BoundingBoxContainsPointFilterProxy(XYZProxy point, double tolerance) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxContainsPointFilterProxy_new(point,
tolerance), true)
        {
        }

        internal unsafe BoundingBoxContainsPointFilterProxy(XYZProxy point, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxContainsPointFilterProxy_new(point,
inverted), true)
        {
        }

        internal unsafe BoundingBoxContainsPointFilterProxy(XYZProxy point) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxContainsPointFilterProxy_new(point),
true)
        {
        }

        private void DisposeCore()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeCore()
        {
            ReleaseUnmanagedResources(false);
        }


        /// <summary>
        /// Empty here, so disposal only suppresses finalization and defers to the base. A derived
        /// class can override it, and its override runs before base cleanup.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// With true, the release and SuppressFinalize run first and base.Dispose(true) sits in
        /// finally, so base cleanup still happens if the release throws. With false, only the
        /// release hook and base.Dispose(false) run.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0) {
                try {
                    DisposeCore();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanagedResources(false);
                } finally {
                    base.Dispose(false);
                }
            }
        }

    }
}
