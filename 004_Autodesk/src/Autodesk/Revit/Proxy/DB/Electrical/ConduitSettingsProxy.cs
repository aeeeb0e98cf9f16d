/*
 * Gives ElementProxy a dispose chain in which this class's release hook runs first, then
 * ElementProxy.Dispose runs with the same flag.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class ConduitSettingsProxy : ElementProxy
    {
        /// <summary>
        /// Suppresses finalization once released explicitly, so the finalizer cannot release again.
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
        /// Empty here, so this level adds no release work.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// try/finally ensures the base teardown still runs if the local release throws.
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
