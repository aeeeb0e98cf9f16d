/*
 * Adds no native state to ViewProxy. Its own release step is empty, so both Dispose branches
 * amount to ViewProxy's cleanup, with DestroyProxy also suppressing finalization.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.Proxy;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class ViewSectionProxy : ViewProxy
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
                    // This sits in finally, so ViewProxy still cleans up if DestroyProxy throws.
                    // Dispose(false) follows the same order with FinalizeProxy.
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
