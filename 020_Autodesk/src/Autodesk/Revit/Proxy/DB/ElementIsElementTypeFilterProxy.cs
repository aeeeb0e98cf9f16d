/*
 * Wraps a native quick filter that tests whether elements are element types, as a managed proxy.
 * Instances either adopt a native pointer or get a new native filter from NativeInterop, with an
 * optional inverted flag as the only input. Disposal releases local resources before the base
 * cleans up.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class ElementIsElementTypeFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Wraps a native pointer made elsewhere; owned reaches the base as given.
        /// </summary>
        internal unsafe ElementIsElementTypeFilterProxy(global::ElementIsElementTypeFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe ElementIsElementTypeFilterProxy(global::ElementIsElementTypeFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// Builds a new native filter and passes true as owned. Leaving out inverted defers its
        /// default to the native factory.
        /// </summary>
        internal unsafe ElementIsElementTypeFilterProxy(bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.ElementIsElementTypeFilterProxy_new(inverted),
true)
        {
        }

        internal unsafe ElementIsElementTypeFilterProxy() : base((global::ElementQuickFilter*)global::NativeInterop.ElementIsElementTypeFilterProxy_new(),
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
        /// Empty, so disposal here amounts to SuppressFinalize plus base cleanup.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// The true branch adds SuppressFinalize; the false branch does not. Both end with
        /// base.Dispose in finally.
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
