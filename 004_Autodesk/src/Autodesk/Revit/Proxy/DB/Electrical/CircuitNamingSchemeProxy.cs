/*
 * Adds a dispose chain to ElementProxy: this class's release hook runs first, then ElementProxy's
 * Dispose runs with the same flag.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class CircuitNamingSchemeProxy : ElementProxy
    {
        /// <summary>
        /// Suppressing finalization here keeps the finalizer from releasing an already disposed
        /// object again.
        /// </summary>
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Has no body, so it contributes no release work at this level.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// finally keeps base.Dispose running even if the local release step throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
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
                    this.ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
