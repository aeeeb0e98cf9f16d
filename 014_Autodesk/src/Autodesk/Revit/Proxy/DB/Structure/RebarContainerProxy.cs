/*
 * Adds a release hook to ElementProxy; the hook does nothing here but is virtual and can be
 * overridden. Dispose runs the hook first, through Destroy or FinalizeNative, and then calls
 * base.Dispose with the same flag in a finally block, so the base class is disposed even when the
 * hook throws.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.InteropServices;

    internal class RebarContainerProxy : ElementProxy
    {
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        private void Destroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeNative()
        {
            this.ReleaseUnmanagedResources(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
              try
              {
                this.Destroy();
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
                this.FinalizeNative();
              }
              finally
              {
                base.Dispose(false);
              }
            }
        }
    }
}
