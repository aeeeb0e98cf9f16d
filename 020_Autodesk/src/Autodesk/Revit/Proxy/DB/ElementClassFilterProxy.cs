/*
 * Wraps a native filter that selects elements by a managed Type, as a quick-filter proxy. A native
 * object is adopted from a pointer or created by NativeInterop from the Type and an optional
 * inverted flag. Its pointer is cast to the native quick-filter type for the base. Disposal
 * releases local resources before base cleanup.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class ElementClassFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Adopts a native filter pointer; ownership follows the owned flag.
        /// </summary>
        internal unsafe ElementClassFilterProxy(global::ElementClassFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe ElementClassFilterProxy(global::ElementClassFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// The System.Type is passed as is; any mapping to a native class happens inside
        /// NativeInterop. The proxy owns the object it creates.
        /// </summary>
        internal unsafe ElementClassFilterProxy(Type type, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.ElementClassFilterProxy_new(type,
inverted), true)
        {
        }

        internal unsafe ElementClassFilterProxy(Type type) : base((global::ElementQuickFilter*)global::NativeInterop.ElementClassFilterProxy_new(type),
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
        /// No-op in this class; an override would run before base cleanup.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Placing base.Dispose in finally on both branches keeps base cleanup from being skipped
        /// when the release hook throws.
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
