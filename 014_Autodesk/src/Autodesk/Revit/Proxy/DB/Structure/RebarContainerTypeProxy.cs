/*
 * Adds an overridable, currently empty release hook to ElementTypeProxy. Both Dispose paths run
 * that hook first, via Destroy when disposing and FinalizeNative otherwise. They then call
 * base.Dispose with the same flag inside finally, so base cleanup still happens if the hook
 * throws.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.InteropServices;

    internal class RebarContainerTypeProxy : ElementTypeProxy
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
