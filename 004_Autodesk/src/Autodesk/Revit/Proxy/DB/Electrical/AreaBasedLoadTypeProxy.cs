/*
 * Adds no native state of its own to ElementProxy. Dispose routes through an empty
 * ReleaseUnmanagedResources hook, then lets the base class dispose on both the disposing and
 * non-disposing paths.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class AreaBasedLoadTypeProxy : ElementProxy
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
        /// Does nothing here. An override would run before base disposal on either path.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Each base.Dispose call sits in a finally, so the base class is disposed even if the
        /// release step throws, and the return does not skip it.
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
