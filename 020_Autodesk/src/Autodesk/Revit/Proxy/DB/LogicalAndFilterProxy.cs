/*
 * Adds an empty disposal layer above ElementLogicalFilterProxy. Dispose first runs this class's
 * no-op release and then chains to the parent's Dispose. Teardown therefore proceeds from this
 * class down through ElementLogicalFilterProxy to ElementFilterProxy.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class LogicalAndFilterProxy : ElementLogicalFilterProxy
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
        /// With A_0 true, GC.SuppressFinalize is called here and again by the parent's
        /// DisposeResources, which is harmless. The finally keeps the parent chain running even if
        /// this level throws.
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
