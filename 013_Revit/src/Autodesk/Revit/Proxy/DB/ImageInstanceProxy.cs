namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit.Proxy;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Adds only an empty release hook over ElementProxy; real cleanup is done by the base class,
    /// always reached through finally.
    /// </summary>
    internal class ImageInstanceProxy : ElementProxy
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
                    // Base disposal runs even if local teardown throws.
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
                    // The finalizer path forwards false to the base class.
                    base.Dispose(false);
                }
            }
        }
    }
}
