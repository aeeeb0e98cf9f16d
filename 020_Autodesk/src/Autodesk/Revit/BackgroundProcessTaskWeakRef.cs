/*
 * Wraps a native CounterBlock pointer that resolves to a BackgroundProcessTaskService, so a proxy
 * can reach a native service it does not own. getValidPtr checks the stored block, resolves it to
 * the service pointer and checks that result before handing it back. deleteWeakPointer frees the
 * block and clears the field. Both Dispose paths and both release helpers end in
 * deleteWeakPointer, so teardown behaves the same whichever route runs first.
 */
namespace Autodesk.Revit
{
    internal class BackgroundProcessTaskWeakRef : System.IDisposable
    {
        /// <summary>
        /// Null after deleteWeakPointer has run; getValidPtr reads this field as it stands and does
        /// not check it for null itself.
        /// </summary>
        private unsafe CounterBlock* m_weakPtr;

        private void ReleaseOnDispose()
        {
            deleteWeakPointer();
        }

        private void ReleaseOnFinalize()
        {
            deleteWeakPointer();
        }

        internal unsafe BackgroundProcessTaskService* getValidPtr()
        {
            // The managed-side check runs before the pointer is used, and the native-side check
            // runs on the value Module1.bhmf returns, so both ends are checked before the pointer
            // escapes.
            Module1.validateManagedInstance((void*)m_weakPtr);
            var native = (BackgroundProcessTaskService*)Module1.bhmf((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)native);
            // Keeps this wrapper reachable until the native pointer has been read, so finalization
            // cannot free the block during the call.
            System.GC.KeepAlive(this);
            return native;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                // The field is copied to a local so the null test and the delete act on the same
                // value.
                CounterBlock* block = (CounterBlock*)m_weakPtr;
                if (block != null)
                {
                    Module1.ScalarDeleteDmo(block, 1u);
                }
            }
            finally
            {
                // Cleared in finally, so the field is null even if the delete throws. A second
                // Dispose then sees null and skips the delete; for example, Dispose twice frees
                // the block once.
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // Both branches do the same work, so a finalizer-driven call releases the block
            // exactly as an explicit Dispose does.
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
