/*
 * Adds no native state to ElementTypeProxy. Dispose calls an empty release hook and then, on
 * either path, the base Dispose with the same flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class DistributionSysTypeProxy : ElementTypeProxy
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
        /// Empty here. It runs before base disposal on both paths, so an override can add cleanup.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// base.Dispose is in finally blocks, so it runs despite the return and even if the release
        /// hook throws.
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
