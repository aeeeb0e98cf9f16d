/*
 * Wraps a native filter that selects elements in any of several categories, as a managed
 * quick-filter proxy. Instances adopt a native pointer or pass a collection of category ids, with
 * an optional inverted flag, to a NativeInterop factory. The pointer is cast to the native
 * quick-filter type for the base. Disposal runs the local release hook, then base cleanup.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class ElementMulticategoryFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Takes over a native pointer; the owned flag is passed through.
        /// </summary>
        internal unsafe ElementMulticategoryFilterProxy(global::ElementMulticategoryFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe ElementMulticategoryFilterProxy(global::ElementMulticategoryFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// The category collection goes to the native factory unchanged, so any conversion or check
        /// of its entries happens there. The proxy owns the new object.
        /// </summary>
        internal unsafe ElementMulticategoryFilterProxy(ICollection<ElementIdProxy> categoryIds, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.ElementMulticategoryFilterProxy_new(categoryIds,
inverted), true)
        {
        }

        internal unsafe ElementMulticategoryFilterProxy(ICollection<ElementIdProxy> categoryIds) : base((global::ElementQuickFilter*)global::NativeInterop.ElementMulticategoryFilterProxy_new(categoryIds),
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
        /// Empty here; a subclass override would run before the base frees its state.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// True releases, suppresses finalization, then calls base.Dispose(true). False releases,
        /// then calls base.Dispose(false). Base cleanup is always in finally.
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
