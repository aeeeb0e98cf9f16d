/*
 * Wraps a native filter that selects elements on a level, as a managed slow-filter proxy; pointers
 * are cast to the native slow-filter type, not the quick-filter type. Construction adopts a native
 * pointer or sends a level id and an optional inverted flag to NativeInterop. Disposal runs the
 * local release hook before base cleanup.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class ElementLevelFilterProxy : ElementSlowFilterProxy
    {
        /// <summary>
        /// Adopts an existing native slow filter and forwards owned.
        /// </summary>
        internal unsafe ElementLevelFilterProxy(global::ElementLevelFilter* @object, bool owned) : base((global::ElementSlowFilter*)@object,
owned)
        {
        }
        internal unsafe ElementLevelFilterProxy(global::ElementLevelFilter* @object) : base((global::ElementSlowFilter*)@object)
        {
        }

        /// <summary>
        /// Creates a new native filter for the level id and passes true as owned. The overload
        /// without inverted uses the native default.
        /// </summary>
        internal unsafe ElementLevelFilterProxy(ElementIdProxy levelId, bool inverted) : base((global::ElementSlowFilter*)global::NativeInterop.ElementLevelFilterProxy_new(levelId,
inverted), true)
        {
        }

        internal unsafe ElementLevelFilterProxy(ElementIdProxy levelId) : base((global::ElementSlowFilter*)global::NativeInterop.ElementLevelFilterProxy_new(levelId),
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
        /// No-op in this class; it is the override point ahead of base cleanup.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Base cleanup sits in finally on both branches so it still runs if the release hook
        /// throws.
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
