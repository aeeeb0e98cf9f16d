/*
 * Holds a native weak-resource pointer and deletes it through Module1.DeleteNativeWeakResource
 * when the handle is disposed or finalized. Both dispose paths do the same work, and the pointer
 * is cleared in a finally block, so release happens at most once even if deletion throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit
{
    internal partial class ResourceWeakPointerHandle : IDisposable
    {

        /// <summary>
        /// Native weak pointer; null once deleteWeakPointer has run.
        /// </summary>
        private unsafe global::NativeWeakResource* m_weakPtr;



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
        /// The field is nulled in finally, so a throwing delete still leaves the handle disposed
        /// and a repeat call skips deletion; the call's return value is not used.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                var weakPtr = m_weakPtr;
                if (weakPtr != null)
                {
                    var cache = Module1.DeleteNativeWeakResource(weakPtr, 1);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }
    }
}
