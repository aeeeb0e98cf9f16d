/*
 * Presents a native CableTrayRun pointer as a CableTrayConduitRunBaseProxy by casting it to
 * CableTrayConduitRunBase for the base constructor. The only behaviour added is a two-stage
 * teardown: this class's release hook runs first, then the base Dispose runs with the same flag.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class CableTrayRunProxy : CableTrayConduitRunBaseProxy
    {
        /// <summary>
        /// Both constructors only forward the cast pointer, and here the owned flag too, so
        /// ownership is decided entirely by the base.
        /// </summary>
        internal unsafe CableTrayRunProxy(CableTrayRun* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((CableTrayConduitRunBase*)@object, owned)
        {
        }

        internal unsafe CableTrayRunProxy(CableTrayRun* @object) : base((CableTrayConduitRunBase*)@object)
        {
        }

        /// <summary>
        /// Runs the release hook and then suppresses finalization, so an explicitly disposed object
        /// is not released again by the finalizer.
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
        /// Has no body here, so the release step adds no work at this level.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// try/finally keeps the base teardown running even when the local release throws, on
        /// either branch.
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
