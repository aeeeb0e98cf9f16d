/*
 * Wraps a native CableTray pointer as a CableTrayConduitBaseProxy, passing the pointer cast to
 * CableTrayConduitBase up to the base. It adds a dispose chain that runs this class's release step
 * before the base class's own Dispose, on both the explicit and the finalizer path.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class CableTrayProxy : CableTrayConduitBaseProxy
    {
        /// <summary>
        /// The owned flag goes unchanged to the base constructor; this class keeps no pointer or
        /// state of its own.
        /// </summary>
        internal unsafe CableTrayProxy(CableTray* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((CableTrayConduitBase*)@object, owned)
        {
        }

        internal unsafe CableTrayProxy(CableTray* @object) : base((CableTrayConduitBase*)@object)
        {
        }

        /// <summary>
        /// Suppressing finalization after the explicit release stops the finalizer path from
        /// repeating the release later.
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
        /// Empty here, so both release paths do nothing at this level until an override adds work.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// The finally blocks make sure base.Dispose still runs with the same flag even if the
        /// local release step throws.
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
