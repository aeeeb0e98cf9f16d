/*
 * Wraps a native filter that tests bounding boxes against an outline, as a managed quick-filter
 * proxy. A native object comes either from a caller-supplied pointer or from a NativeInterop
 * factory taking the outline, an optional tolerance and an optional inverted flag. The pointer is
 * cast to the native quick-filter type for ElementQuickFilterProxy. Dispose calls the local
 * release hook before base cleanup on both paths.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class BoundingBoxIntersectsFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Wraps a native filter created elsewhere; the owned flag is forwarded untouched.
        /// </summary>
        internal unsafe BoundingBoxIntersectsFilterProxy(global::BoundingBoxIntersectsFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe BoundingBoxIntersectsFilterProxy(global::BoundingBoxIntersectsFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// The four outline overloads differ only in which optional arguments reach the native
        /// factory. Each one flags the newly built object as owned by passing true.
        /// </summary>
        internal unsafe BoundingBoxIntersectsFilterProxy(OutlineProxy outline, double tolerance, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxIntersectsFilterProxy_new(outline,
tolerance, inverted), true)
        {
        }

        internal unsafe BoundingBoxIntersectsFilterProxy(OutlineProxy outline, double tolerance) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxIntersectsFilterProxy_new(outline,
tolerance), true)
        {
        }

        internal unsafe BoundingBoxIntersectsFilterProxy(OutlineProxy outline, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxIntersectsFilterProxy_new(outline,
inverted), true)
        {
        }

        internal unsafe BoundingBoxIntersectsFilterProxy(OutlineProxy outline) : base((global::ElementQuickFilter*)global::NativeInterop.BoundingBoxIntersectsFilterProxy_new(outline),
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
        /// Does nothing in this class; it is the point where a subclass would free its own
        /// resources ahead of the base.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Base cleanup is in finally on both branches, so it runs even if the release hook throws.
        /// On the true branch, finalization is suppressed only after the release succeeds.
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
