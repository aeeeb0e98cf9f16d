/*
 * Wraps a native filter that checks whether bounding boxes lie inside an outline, as a managed
 * quick-filter proxy. Constructors take either an existing native pointer or an outline with an
 * optional tolerance and inverted flag, which NativeInterop turns into a new native object. The
 * result is cast to the native quick-filter type before it reaches the base. Disposal always runs
 * the local release hook first and base cleanup last.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class BoundingBoxIsInsideFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Adopts a native filter built elsewhere and keeps the caller's ownership choice.
        /// </summary>
        internal unsafe BoundingBoxIsInsideFilterProxy(global::BoundingBoxIsInsideFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe BoundingBoxIsInsideFilterProxy(global::BoundingBoxIsInsideFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// The overloads map one-to-one onto native factory overloads, so defaults for a missing
        /// tolerance or inverted flag are not set in managed code. The true argument marks the
        /// newly made object as owned.
        /// </summary>
        internal unsafe BoundingBoxIsInsideFilterProxy(OutlineProxy outline, double tolerance, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxIsInsideFilterProxy_new(outline,
tolerance, inverted), true)
        {
        }

        internal unsafe BoundingBoxIsInsideFilterProxy(OutlineProxy outline, double tolerance) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxIsInsideFilterProxy_new(outline,
tolerance), true)
        {
        }

        internal unsafe BoundingBoxIsInsideFilterProxy(OutlineProxy outline, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxIsInsideFilterProxy_new(outline,
inverted), true)
        {
        }

        internal unsafe BoundingBoxIsInsideFilterProxy(OutlineProxy outline) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxIsInsideFilterProxy_new(outline),
true)
        {
        }

        /// <summary>
        /// Reached only through Dispose(true). It releases first, then calls SuppressFinalize so
        /// the finalizer does not run for an object already cleaned up.
        /// </summary>
        private void DisposeCore()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeCore()
        {
            ReleaseUnmanagedResources(false);
        }


        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// On either branch, base.Dispose sits in finally so the base frees its state even if the
        /// release hook throws.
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
