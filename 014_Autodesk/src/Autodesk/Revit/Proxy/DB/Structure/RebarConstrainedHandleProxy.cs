/*
 * Owns a native RebarConstrainedHandle through m_pOwnedObject and frees it on Dispose, or under
 * the lifesbound manager's rules on the finalizer path. getValidObject and
 * getNativeObjectAsRebarConstrainedHandle return the pointer while it is held and throw
 * InvalidObjectExceptionProxy once it has been released.
 */
using static Module1;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;



namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class RebarConstrainedHandleProxy : System.IDisposable
    {
        /// <summary>
        /// Owned native handle. Null marks the released state that getValidObject rejects.
        /// </summary>
        protected unsafe RebarConstrainedHandle* m_pOwnedObject;

        private void delete() 
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void destructor() 
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// On the disposing path, RebarConstrainedHandle_ht_dispose runs first, then Module1.delete
        /// frees the memory using the fixed value shown. On the finalizer path, the object goes to
        /// the hospice if a lifesbound manager exists. Otherwise it is deleted directly only when
        /// canDeleteNativeObjectDirectly allows, and nothing is done if not. The field is nulled in
        /// every case, so a repeat call does nothing.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            RebarConstrainedHandle* pResource = m_pOwnedObject;
            if (pResource != null)
            {
                if (disposing)
                {
                    var ptrObject = pResource;
                    RebarConstrainedHandle_ht_dispose(ptrObject);
                    // Both delete sites in this method pass the same value and must be changed
                    // together.
                    Module1.delete(ptrObject, 48ul);
                }
                else if (getLifesboundObjectManager() != null)
                {
                    var hospice = LifesboundObjectManager_ht_getHospice(getLifesboundObjectManager());
                    var objectToBeDiscarded = m_pOwnedObject;
                    ObjectHospiceForLifesboundObjectManager_ht_preserveObject_RebarConstrainedHandle_pt(hospice, objectToBeDiscarded);
                }
                else if (canDeleteNativeObjectDirectly())
                {
                    var ptr2 = m_pOwnedObject;
                    if (ptr2 != null)
                    {
                        RebarConstrainedHandle_ht_dispose(ptr2);
                        Module1.delete(ptr2, 48ul);
                    }
                }

                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Throws once the pointer is null, which is the state left after any release.
        /// </summary>
        protected unsafe RebarConstrainedHandle* getValidObject() 
        {
            var ptr = m_pOwnedObject;
            if (ptr == null)
            {
                var message = "Cannot access disposed object of type RebarConstrainedHandle.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstrainedHandleProxy.cpp", 515, "Autodesk::Revit::Proxy::DB::Structure::RebarConstrainedHandleProxy::getValidObject"), message);
            }
            return ptr;
        }

        internal unsafe RebarConstrainedHandle* getNativeObjectAsRebarConstrainedHandle()
        {
            return getValidObject();
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }
        /// <summary>
        /// KeepAlive stops the proxy from being collected before the release inside Dispose(true)
        /// ends.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
