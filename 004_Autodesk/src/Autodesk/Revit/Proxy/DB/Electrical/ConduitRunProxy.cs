/*
 * Wraps a native ConduitRun pointer as a CableTrayConduitRunBaseProxy by casting it to
 * CableTrayConduitRunBase for the base constructor. It adds only a teardown sequence: this class's
 * release hook runs, then the base Dispose runs with the same flag.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class ConduitRunProxy : CableTrayConduitRunBaseProxy
    {
        /// <summary>
        /// Only the cast pointer and the owned flag are forwarded; ownership is handled entirely by
        /// the base.
        /// </summary>
        internal unsafe ConduitRunProxy(ConduitRun* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((CableTrayConduitRunBase*)@object, owned)
        {
        }

        internal unsafe ConduitRunProxy(ConduitRun* @object) : base((CableTrayConduitRunBase*)@object)
        {
        }

        /// <summary>
        /// Suppresses finalization after the explicit release so the finalizer path is not taken
        /// later.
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
        /// Has no body, so the release hook adds no work here.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// The finally blocks keep base.Dispose running even if the local release step fails.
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
