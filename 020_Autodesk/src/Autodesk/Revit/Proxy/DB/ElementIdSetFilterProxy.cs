/*
 * Proxy for an element filter built from a set of element ids, sitting below
 * ElementQuickFilterProxy in the ElementFilterProxy chain. It either wraps an existing native
 * ElementIdSetFilter pointer or creates one from a collection through Module1.avfs, marked as
 * owned. It adds no native state of its own, so Dispose runs an empty local release and then
 * always passes down to ElementQuickFilterProxy.
 */
using Autodesk.Revit.Proxy.DB;
using System.Collections.Generic;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ElementIdSetFilterProxy : ElementQuickFilterProxy
    {
        internal unsafe ElementIdSetFilterProxy(global::ElementIdSetFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)@object, owned)
        {
        }

        internal unsafe ElementIdSetFilterProxy(global::ElementIdSetFilter* @object)
            : base((global::ElementQuickFilter*)@object)
        {

        }

        /// <summary>
        /// The native filter comes from Module1.avfs(idsToInclude) and is passed up with the owned
        /// flag set to true, unlike the pointer overloads where the caller decides.
        /// </summary>
        internal unsafe ElementIdSetFilterProxy(System.Collections.Generic.ICollection<ElementIdProxy> idsToInclude)
            : base((global::ElementQuickFilter*)Module1.avfs(idsToInclude), true)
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
        /// Hides rather than overrides the base method of the same name, so ReleaseOnDispose here
        /// calls this empty body.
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
                    // Base disposal in finally guarantees the ElementFilterProxy chain releases
                    // the native filter even if the local step throws.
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
