/*
 * Proxy for a quick filter that selects elements by workset. It either wraps an existing native
 * ElementWorksetFilter pointer or creates a new one through Module1.avft, which the proxy then
 * owns. Ownership and validity live in ElementFilterProxy; Dispose here runs an empty local
 * release and then always passes down through ElementQuickFilterProxy.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ElementWorksetFilterProxy : ElementQuickFilterProxy
    {
        internal unsafe ElementWorksetFilterProxy(global::ElementWorksetFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
            : base((global::ElementQuickFilter*)@object, owned)
        {
        }

        internal unsafe ElementWorksetFilterProxy(global::ElementWorksetFilter* @object)
            : base((global::ElementQuickFilter*)@object)
        {

        }

        /// <summary>
        /// Builds the native filter with Module1.avft(worksetId, inverted) and passes it up with
        /// the owned flag set to true.
        /// </summary>
        internal unsafe ElementWorksetFilterProxy(WorksetIdProxy worksetId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inverted)
            : base((global::ElementQuickFilter*)Module1.avft(worksetId, inverted), true)
        {
        }

        /// <summary>
        /// Same as above but calls the one-argument Module1.avft overload, so the inverted setting
        /// is not chosen here; the result is still marked owned.
        /// </summary>
        internal unsafe ElementWorksetFilterProxy(WorksetIdProxy worksetId)
            : base((global::ElementQuickFilter*)Module1.avft(worksetId), true)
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
        /// A new virtual slot that hides the base's, so the calls within this class resolve to this
        /// empty body.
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
                    // Runs in finally so ElementQuickFilterProxy and ElementFilterProxy still
                    // release the native filter when the local step fails.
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
