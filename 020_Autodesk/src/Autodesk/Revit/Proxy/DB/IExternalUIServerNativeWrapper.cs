/*
 * Wraps a native IExternalUIServer as an external server. The constructors up-cast the pointer so
 * the base IExternalServerNativeWrapper holds it, and Dispose runs an empty, overridable release
 * hook before handing the same flag to the base Dispose.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class IExternalUIServerNativeWrapper : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IExternalUIServerBase
{
        /// <summary>
        /// The owned flag is passed through unchanged, so the base wrapper decides whether the
        /// native object gets destroyed.
        /// </summary>
        internal unsafe IExternalUIServerNativeWrapper(IExternalUIServer* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((IExternalServer*)@object, owned)
        {
        }

        /// <summary>
        /// Uses the base constructor's one-argument overload, so ownership follows that overload's
        /// default.
        /// </summary>
        internal unsafe IExternalUIServerNativeWrapper(IExternalUIServer* @object)
            : base((IExternalServer*)@object)
        {
        }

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
            // Base disposal sits in finally, so it still happens if the hook throws.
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
