/*
 * Wraps a native quick filter that tests whether elements are curve-driven, as a managed proxy.
 * The filter comes from an existing native pointer or from a NativeInterop factory that takes only
 * an optional inverted flag. Disposal runs the local release hook, then base cleanup.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class ElementIsCurveDrivenFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Takes over a native pointer, leaving ownership to the given flag.
        /// </summary>
        internal unsafe ElementIsCurveDrivenFilterProxy(global::ElementIsCurveDrivenFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe ElementIsCurveDrivenFilterProxy(global::ElementIsCurveDrivenFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// Creates a new native filter, so it passes true as owned. The parameterless overload
        /// below lets the native factory choose the inverted default.
        /// </summary>
        internal unsafe ElementIsCurveDrivenFilterProxy(bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.ElementIsCurveDrivenFilterProxy_new(inverted),
true)
        {
        }

        internal unsafe ElementIsCurveDrivenFilterProxy() : base((global::ElementQuickFilter*)global::NativeInterop.ElementIsCurveDrivenFilterProxy_new(),
true)
        {
        }

        /// <summary>
        /// Called only for explicit disposal. SuppressFinalize follows the release so no finalizer
        /// runs afterwards.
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
        /// Base cleanup is in finally on both branches and runs even if the release hook throws.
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
