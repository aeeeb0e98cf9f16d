/*
 * Wraps a native filter that selects elements by owner view, as a managed quick-filter proxy.
 * Instances adopt a native pointer or pass a view id and an optional inverted flag to a
 * NativeInterop factory. Disposal runs the local release hook before base cleanup.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class ElementOwnerViewFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Wraps a native pointer created elsewhere and forwards owned unchanged.
        /// </summary>
        internal unsafe ElementOwnerViewFilterProxy(global::ElementOwnerViewFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe ElementOwnerViewFilterProxy(global::ElementOwnerViewFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// Creates a new native filter for the view id and passes true so the proxy owns it. The
        /// one-argument overload leaves inverted to the native default.
        /// </summary>
        internal unsafe ElementOwnerViewFilterProxy(ElementIdProxy viewId, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.ElementOwnerViewFilterProxy_new(viewId,
inverted), true)
        {
        }

        internal unsafe ElementOwnerViewFilterProxy(ElementIdProxy viewId) : base((global::ElementQuickFilter*)global::NativeInterop.ElementOwnerViewFilterProxy_new(viewId),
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
        /// Empty; this is where a subclass would free resources before the base does.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// SuppressFinalize runs only on the true branch. Both branches end with base.Dispose in
        /// finally.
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
