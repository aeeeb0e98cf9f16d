/*
 * Proxy for a quick filter built from element ids to exclude, parallel to ElementIdSetFilterProxy
 * but created through Module1.avfq. A proxy built from a collection owns the new native filter,
 * while the pointer constructors forward the caller's ownership choice. Dispose adds nothing local
 * and always continues into ElementQuickFilterProxy and ElementFilterProxy.
 */
using Autodesk.Revit.Proxy.DB;
using System.Collections.Generic;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ExclusionFilterProxy : ElementQuickFilterProxy
    {
        internal unsafe ExclusionFilterProxy(global::ExclusionFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)@object, owned)
        {
        }

        internal unsafe ExclusionFilterProxy(global::ExclusionFilter* @object)
            : base((global::ElementQuickFilter*)@object)
        {

        }

        /// <summary>
        /// The native filter from Module1.avfq(idsToExclude) is passed up with the owned flag set
        /// to true, so this proxy's disposal path is responsible for it.
        /// </summary>
        internal unsafe ExclusionFilterProxy(System.Collections.Generic.ICollection<ElementIdProxy> idsToExclude)
            : base((global::ElementQuickFilter*)Module1.avfq(idsToExclude), true)
        {
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty and hiding the base method of the same name; ReleaseOnDispose and
        /// ReleaseOnFinalize in this class call it.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    // Base disposal is placed in finally so the owned native filter is released
                    // even if the local release throws.
                    base.Dispose(true);
                }
                return;
            }
            try
            {
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
