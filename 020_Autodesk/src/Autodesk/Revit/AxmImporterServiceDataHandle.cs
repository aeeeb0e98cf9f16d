/*
 * Wraps a native reference to AXM importer service data. getValidPtr turns the reference into a
 * pointer to its target, checking both the reference and the target first. deleteWeakPointer,
 * reached through either Dispose overload or the private release helpers, destroys the reference
 * and clears the field.
 */
namespace Autodesk.Revit
{
    //A proxy wrapper for std::weak_ptr<AXMImporterServiceData>
    internal class AxmImporterServiceDataHandle : System.IDisposable
    {
        /// <summary>
        /// Native reference object. It is null once deleteWeakPointer has run, which makes every
        /// later release a no-op.
        /// </summary>
        private unsafe NativeAxmImporterServiceDataRef* m_weakPtr;

        private void Finalise()
        {
            deleteWeakPointer();
        }
        
        private void ReleaseFromFinalizer()
        {
            deleteWeakPointer();
        }

        internal unsafe AXMImporterServiceData* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            // The target is read through the reference link and checked on the next line, so
            // callers only get a pointer that passed native validation.
            AXMImporterServiceData* obj = (AXMImporterServiceData*)Module1.GetProxyLinkTarget((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)obj);
            // Keeps the handle reachable until the target has been read, so a finalizer cannot
            // delete the reference mid-lookup.
            System.GC.KeepAlive(this);
            return obj;
        }
        
        private unsafe void deleteWeakPointer()
        {
            try
            {
                if (m_weakPtr != null)
                   Module1.DestructCgfObject(m_weakPtr, 1u);
            }
            finally
            {
                // Cleared in finally, so even if the destruct call throws, the handle is marked
                // released and a second destruct cannot happen.
                m_weakPtr = null;
            }
        }
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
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
            
            // This object will be cleaned up by the Dispose method.
            System.GC.SuppressFinalize(this);
            
            // Keep the object in memory at least until this point
            System.GC.KeepAlive(this);
        }
    }
}
