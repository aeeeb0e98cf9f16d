/*
 * Wraps a native filter that selects elements by design option, exposing it as a managed
 * quick-filter proxy. Construction either adopts a native pointer or sends a design option id and
 * an optional inverted flag to a NativeInterop factory. Disposal runs the local release hook, then
 * base cleanup.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class ElementDesignOptionFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Wraps a pointer created elsewhere; the owned value reaches the base unchanged.
        /// </summary>
        internal unsafe ElementDesignOptionFilterProxy(global::ElementDesignOptionFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe ElementDesignOptionFilterProxy(global::ElementDesignOptionFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// Builds a new native filter for the given design option id and passes true as owned.
        /// Without the flag, the native factory's default for inverted applies.
        /// </summary>
        internal unsafe ElementDesignOptionFilterProxy(ElementIdProxy designOptionId, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.ElementDesignOptionFilterProxy_new(designOptionId,
inverted), true)
        {
        }

        internal unsafe ElementDesignOptionFilterProxy(ElementIdProxy designOptionId) : base((global::ElementQuickFilter*)global::NativeInterop.ElementDesignOptionFilterProxy_new(designOptionId),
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
        /// Empty, so it only marks where a subclass would release resources before the base does.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// True: release, SuppressFinalize, base.Dispose(true). False: release,
        /// base.Dispose(false). Base cleanup is in finally both times.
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
