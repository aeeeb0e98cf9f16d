/*
 * Gives ElementTypeProxy subclasses an overridable release hook that is empty here. Disposal
 * always runs the hook first (Destroy when disposing, FinalizeNative otherwise), then base.Dispose
 * with the same flag from a finally block. The base cleanup therefore happens even when the hook
 * throws.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.InteropServices;

    internal class RebarShapeProxy : ElementTypeProxy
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
