namespace Autodesk.Revit
{
    /// <summary>
    /// Weak reference to native rebar handle data.
    /// </summary>
    internal class RebarHandlesWeakHandle : global::System.IDisposable
    {
        private unsafe global::RebarHandlesHandle* m_weakPtr;

        private void ManagedDisposeBegin()
        {
            deleteWeakPointer();
        }

        private void ManagedFinalizerBegin()
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// Get the referenced native object after validating the link to it.
        /// </summary>
        /// <returns>The referenced native object.</returns>
        internal unsafe global::RebarHandlesData* getValidPtr()
        {
            // The handle is checked before it is dereferenced, then the returned data is checked
            // after, so deleted handle data is caught at both steps.
            global::Module1.validateManagedInstance((void*)m_weakPtr);
            global::RebarHandlesData* ptr = (global::RebarHandlesData*)global::Module1.pcv((global::ProxyLink*)m_weakPtr);
            global::Module1.validateNativeInstance((void*)ptr);
            global::System.GC.KeepAlive(this );
            return ptr;
        }

        /// <summary>
        /// The finally clears the pointer even if the release call throws, so the handle is never
        /// freed twice.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try {
                global::RebarHandlesHandle* handle = m_weakPtr;
                if (handle != null) {
                    global::Module1.ndk(handle, 1u);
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
