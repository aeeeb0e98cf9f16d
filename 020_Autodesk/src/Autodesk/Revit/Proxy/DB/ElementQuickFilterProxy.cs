/*
 * Intermediate proxy between ElementFilterProxy and the quick-filter proxies such as
 * ElementIdSetFilterProxy, ElementWorksetFilterProxy and ExclusionFilterProxy. It only upcasts
 * ElementQuickFilter pointers to ElementFilter and forwards them. Its Dispose runs a local release
 * that does nothing and then always passes down to ElementFilterProxy, where the owned pointer and
 * weak reference are handled.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.Proxy.DB;

    internal class ElementQuickFilterProxy : ElementFilterProxy
    {
        internal unsafe ElementQuickFilterProxy(global::ElementQuickFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
            : base((global::ElementFilter*)@object, owned)
        {
        }

        internal unsafe ElementQuickFilterProxy(global::ElementQuickFilter* @object)
            : base((global::ElementFilter*)@object)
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
        /// A new virtual with the same signature as the base's; the calls in this class resolve
        /// here, not to ElementFilterProxy's.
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
                    base.Dispose(true);
                }
                return;
            }
            try
            {
                // ReleaseOnFinalize is reached only on the finalizer path; either way,
                // base.Dispose(false) runs after it in finally.
                ReleaseOnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
