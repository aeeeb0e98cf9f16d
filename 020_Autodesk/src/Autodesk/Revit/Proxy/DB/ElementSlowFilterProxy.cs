/*
 * Proxy for native ElementSlowFilter objects, mirroring ElementQuickFilterProxy on the slow-filter
 * side. Constructors upcast the pointer to ElementFilter and forward the owned flag when one is
 * given. Dispose runs an empty local release and then always defers to ElementFilterProxy, which
 * holds the native pointer and weak reference.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.Proxy.DB;

    internal class ElementSlowFilterProxy : ElementFilterProxy
    {
        internal unsafe ElementSlowFilterProxy(global::ElementSlowFilter* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
            : base((global::ElementFilter*)@object, owned)
        {
        }

        /// <summary>
        /// Without an owned flag, the ownership decision is left to the ElementFilterProxy
        /// constructor.
        /// </summary>
        internal unsafe ElementSlowFilterProxy(global::ElementSlowFilter* @object)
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
        /// Hides the same-named base method, so this class's ReleaseOnDispose and ReleaseOnFinalize
        /// call this empty version.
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
                    // Base teardown sits in finally so an exception in the local release cannot
                    // leave the native filter unreleased.
                    base.Dispose(true);
                }
                return;
            }
            try
            {
                // The finalizer path chains to base.Dispose(false) afterwards in the same
                // try/finally pattern.
                ReleaseOnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
