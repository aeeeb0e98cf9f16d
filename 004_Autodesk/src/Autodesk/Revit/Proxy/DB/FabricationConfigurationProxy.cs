using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB 
{
    /// <summary>
    /// This class manages the point of reference for an api object and ensures destruction of the object when it is no longer in use.
    /// </summary>
    internal unsafe class FabricationConfigurationProxy : ElementProxy
    {
        /// <summary>
        /// Explicit disposal path: native resources are released and the finalizer is suppressed,
        /// since nothing remains for it to do.
        /// </summary>
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer path: only the release is run, with disposing false, so subclasses can choose
        /// deferred deletion.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty here; subclasses that own native memory override it to release that memory.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The finally ensures the base element proxy is always disposed, even if the
                // release throws.
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }

}
