/*
 * Owns a native dnp pointer for element filters and frees it through Module1.ScalarDeleteDnp.
 * deleteWeakPointer does the freeing and clearing, and both Dispose overloads and both release
 * helpers route into it, so the pointer is released once whichever path runs.
 */
namespace Autodesk.Revit
{
    internal class ElementFilterWeakRef : System.IDisposable
    {
        private unsafe dnp* m_weakPtr;

        private void ReleaseOnDispose()
        {
            deleteWeakPointer();
        }

        private void ReleaseOnFinalize()
        {
            deleteWeakPointer();
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                dnp* block = (dnp*)m_weakPtr;
                if (block != null)
                {
                    // The delete is reached only for a non-null pointer, so a wrapper that never
                    // received a block disposes without a native call.
                    Module1.ScalarDeleteDnp(block, 1u);
                }
            }
            finally
            {
                // Nulling in finally makes repeated disposal a no-op even after a throwing delete.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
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
