/*
 * Extends IExternalResourceServerNativeWrapper for the internal resource server interface. It
 * contributes only an overridable ReleaseUnmanagedResources hook, whose body is empty here, and
 * Dispose calls that hook before the base class cleans up.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class IExternalResourceServerInternalNativeWrapper : IExternalResourceServerNativeWrapper, IExternalResourceServerInternalBase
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

        /// <summary>
        /// Disposing goes through ReleaseOnDispose, which also suppresses finalization, while the
        /// non-disposing path calls the hook directly. On both paths the finally block makes
        /// base.Dispose run after the hook, even when the hook throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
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
