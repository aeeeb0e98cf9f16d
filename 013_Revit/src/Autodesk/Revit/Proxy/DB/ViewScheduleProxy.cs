/*
 * Adds no native state to TableViewProxy. ReleaseUnmanagedResources is empty here, so both Dispose
 * branches leave the real cleanup to the base class, and DestroyProxy additionally suppresses
 * finalization.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.Proxy;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class ViewScheduleProxy : TableViewProxy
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
                    // Called from finally, so TableViewProxy's cleanup runs even if DestroyProxy
                    // throws. The non-disposing branch mirrors this with FinalizeProxy.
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
