namespace Autodesk.Revit
{
    /// <summary>
    /// Weak reference to a native object that may be deleted independently of the proxy holding it.
    /// </summary>
    internal class NativeWeakHandle : global::System.IDisposable
    {
        private unsafe global::RoundingManagerHandle* m_weakPtr;

        private void ManagedDisposeBegin()
        {
            deleteWeakPointer();
        }

        private void ManagedFinalizerBegin()
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// The finally clears the pointer even if the release call throws, so a second Dispose or
        /// the finalizer never frees the same handle twice.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try {
                global::RoundingManagerHandle* handle = m_weakPtr;
                if (handle != null) {
                    global::Module1.ndp(handle, 1u);
                }
            } finally {
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Releases the weak pointer.
        /// </summary>
        /// <param name="disposing">true when called from Dispose, false when called from the finalizer.</param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing) {
                ManagedDisposeBegin();
            } else {
                ManagedFinalizerBegin();
            }
        }

        /// <summary>
        /// KeepAlive keeps this object from being finalized while Dispose(true) is still running on
        /// it.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this );
            global::System.GC.KeepAlive(this );
        }
    }
}
