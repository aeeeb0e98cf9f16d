/*
 * Puts an empty virtual release hook in front of ElementTypeProxy disposal. Dispose(true) calls
 * Destroy, which runs the hook and suppresses finalization, and Dispose(false) calls
 * FinalizeNative. Either way, base.Dispose receives the same flag in a finally block, so it runs
 * even if the hook throws.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.InteropServices;

    internal class RebarHookTypeProxy : ElementTypeProxy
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
