/*
 * Adds no native state to ElementProxy. Its ReleaseUnmanagedResources is empty, so apart from
 * DestroyProxy suppressing finalization, both Dispose branches reduce to the base class's cleanup.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.Proxy;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class DatumPlaneProxy : ElementProxy
    {
        private void DestroyProxy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeProxy()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DestroyProxy();
                }
                finally
                {
                    // This sits in finally, so ElementProxy still releases its resources if
                    // DestroyProxy throws. Dispose(false) uses the same order with FinalizeProxy.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.FinalizeProxy();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
