/*
 * Holds one reference on a native weak pointer. Dispose and destructor each give that reference
 * back by decrementing the reference count once, then null the field so a repeated call does
 * nothing.
 */
using static Module1;



namespace Autodesk.Revit
{
    internal class WeakPointerHandle : System.IDisposable
    {
        private unsafe NativeWeakPointer* m_weakPtr;

        private void delete() 
        {
            deleteWeakPointer();
        }

        private void destructor() 
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// The finally block clears the field even if the decrement throws. The object pointer
        /// returned by the decrement is not used.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                var ptr = m_weakPtr;
                if (ptr != null)
                {
                    var objectPtr = NativeWeakPointer_ht_decrementRefCount(ptr, 1); 
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both branches do the same work, since only a reference count is released.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
