/*
 * Wraps a native DirectContext3D handle server on top of IDirectContext3DServerNativeWrapper. It
 * adds one release hook, ReleaseUnmanagedResources, whose body is empty here so subclasses can
 * override it. Dispose runs that hook first and then passes the same flag on to the base Dispose.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.DirectContext3D;

internal class IDirectContext3DHandleServerNativeWrapper : IDirectContext3DServerNativeWrapper, IDirectContext3DHandleServerBase
{
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The try/finally makes the base wrapper dispose with true even if the hook
                // throws. The non-disposing branch below does the same with false.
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
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
}
