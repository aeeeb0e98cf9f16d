/*
 * Holds a native proxy-link handle and deletes it through Module1.DeleteNativeProxyLinkHandle on
 * disposal or finalization. Both dispose paths do the same work, and the pointer is cleared in
 * finally, so deletion is attempted at most once even if it throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit
{
    internal partial class WeakPointerHandle2 : IDisposable
    {

        /// <summary>
        /// Native link handle; null after deleteWeakPointer has run.
        /// </summary>
        private unsafe global::NativeProxyLinkHandle* m_weakPtr;



        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }


        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                // get rid of unmanaged resources if applicable
                deleteWeakPointer();
            }
        }
        /// <summary>
        /// Clearing the field in finally means a second call finds null and does nothing, even if
        /// the first delete threw; the returned value is unused.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                var weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    var cache = Module1.DeleteNativeProxyLinkHandle(weakPtr, 1);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
    }
}
