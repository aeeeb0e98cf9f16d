/*
 * Adds a disposal layer with no state of its own above ElementLogicalFilterProxy. Its Dispose runs
 * the local no-op release and then passes the same flag up to the parent, so cleanup moves from
 * most derived to least derived.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class LogicalOrFilterProxy : ElementLogicalFilterProxy
    {
        private void DisposeResources()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Both branches end in base.Dispose inside finally. An exception from this layer's release
        /// therefore still lets ElementLogicalFilterProxy and its base run their own disposal.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    DisposeResources();
                }
                finally
                {
                    base.Dispose(A_0: true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(disposing: false);
                }
                finally
                {
                    base.Dispose(A_0: false);
                }
            }
        }
    }
}
