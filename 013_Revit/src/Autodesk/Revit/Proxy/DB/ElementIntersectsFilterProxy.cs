namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.Proxy;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Has no native state beyond ElementSlowFilterProxy; disposal only chains to the base class
    /// from finally blocks.
    /// </summary>
    internal class ElementIntersectsFilterProxy : ElementSlowFilterProxy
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
                    // Guarantees base filter cleanup even when local teardown fails.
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
                    // On finalization the base class gets false, so its release can be deferred.
                    base.Dispose(false);
                }
            }
        }
    }
}
