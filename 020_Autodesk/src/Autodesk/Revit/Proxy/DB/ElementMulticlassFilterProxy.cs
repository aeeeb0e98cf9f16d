/*
 * Wraps a native filter that selects elements matching any of several managed Types, as a
 * quick-filter proxy. A native object is adopted from a pointer or created by NativeInterop from a
 * list of Types and an optional inverted flag. It is cast to the native quick-filter type for the
 * base. Disposal releases local resources before base cleanup.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class ElementMulticlassFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Adopts an existing native filter, keeping the caller's ownership choice.
        /// </summary>
        internal unsafe ElementMulticlassFilterProxy(global::ElementMulticlassFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe ElementMulticlassFilterProxy(global::ElementMulticlassFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// The Type list is handed to the native factory as is, so converting each Type happens
        /// inside NativeInterop. The proxy marks the created object as owned.
        /// </summary>
        internal unsafe ElementMulticlassFilterProxy(IList<Type> typeList, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.ElementMulticlassFilterProxy_new(typeList,
inverted), true)
        {
        }

        internal unsafe ElementMulticlassFilterProxy(IList<Type> typeList) : base((global::ElementQuickFilter*)global::NativeInterop.ElementMulticlassFilterProxy_new(typeList),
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
        /// Does nothing in this class; an override would run before the base cleans up.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Base cleanup is in finally on both branches, so it runs even when the release hook
        /// fails.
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
