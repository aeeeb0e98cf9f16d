/*
 * Wraps a native filter that selects elements of one category, presenting it as a managed
 * quick-filter proxy. Instances are built either around a native pointer or from a category id,
 * with an optional inverted flag, passed to a NativeInterop factory. Dispose runs the local
 * release hook and then the base cleanup.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class ElementCategoryFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Takes over an existing native pointer; the owned argument goes straight to the base.
        /// </summary>
        internal unsafe ElementCategoryFilterProxy(global::ElementCategoryFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe ElementCategoryFilterProxy(global::ElementCategoryFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// Creates a new native filter from the category id, so it passes true to mark that object
        /// as owned. The one-argument overload leaves the inverted default to the native factory.
        /// </summary>
        internal unsafe ElementCategoryFilterProxy(ElementIdProxy categoryId, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.ElementCategoryFilterProxy_new(categoryId,
inverted), true)
        {
        }

        internal unsafe ElementCategoryFilterProxy(ElementIdProxy categoryId) : base((global::ElementQuickFilter*)global::NativeInterop.ElementCategoryFilterProxy_new(categoryId),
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


        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// The true branch releases resources, suppresses finalization, then cleans up the base.
        /// The false branch skips SuppressFinalize. Base cleanup is in finally on both.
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
