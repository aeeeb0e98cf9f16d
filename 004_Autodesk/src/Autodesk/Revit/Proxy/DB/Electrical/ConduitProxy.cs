/*
 * Presents a native Conduit pointer as a CableTrayConduitBaseProxy by casting it to
 * CableTrayConduitBase. It adds a dispose chain that runs this class's release hook before the
 * base Dispose, on both the explicit and the finalizer path.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class ConduitProxy : CableTrayConduitBaseProxy
    {
        /// <summary>
        /// Forwards the cast pointer and the owned flag unchanged; no state is kept in this class.
        /// </summary>
        internal unsafe ConduitProxy(Conduit* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((CableTrayConduitBase*)@object, owned)
        {
        }

        internal unsafe ConduitProxy(Conduit* @object) : base((CableTrayConduitBase*)@object)
        {
        }

        /// <summary>
        /// Suppresses finalization after the explicit release so the finalizer does not release
        /// again.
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
        /// Empty at this level, so the release step does nothing.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// try/finally makes sure the base proxy is still torn down if the local release throws.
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
