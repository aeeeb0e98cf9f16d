/*
 * Adds no native state to ElementProxy. Dispose runs an empty release hook and then, on both
 * paths, the base Dispose with the same flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class FabricationPartProxy : ElementProxy
    {
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// Empty here. It runs before base disposal whichever path is taken.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// base.Dispose sits in finally blocks, so it runs even if the hook throws, and the return
        /// inside try does not skip it.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    ReleaseOnDispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                ReleaseOnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
