/*
 * Layers an empty virtual release hook over ElementProxy. Dispose(true) goes through Destroy,
 * which also suppresses finalization, and Dispose(false) through FinalizeNative. Each is followed
 * in a finally block by base.Dispose with the same flag, so the base class is always disposed
 * after the hook.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.InteropServices;

    internal class RebarCouplerProxy : ElementProxy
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
