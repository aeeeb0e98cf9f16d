/*
 * Wraps one native ComputationDataFor3DPathSet pointer in a disposable managed object that owns
 * it. The constructor takes the pointer, and getValidObject hands it back to callers through
 * getNativeObjectAsComputationDataFor3DPathSet. Dispose goes through ReleaseUnmanagedResources,
 * which frees the native object and clears the field. After that, every access throws
 * InvalidObjectExceptionProxy, so callers must not use the proxy once it is disposed.
 */
using static Module1;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;



namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class ComputationDataFor3DPathSetProxy : System.IDisposable
    {
        /// <summary>
        /// Owned native object. It is non-null from construction until ReleaseUnmanagedResources
        /// clears it, and null is the only disposed marker this class checks.
        /// </summary>
        protected unsafe ComputationDataFor3DPathSet* m_pOwnedObject;

        internal unsafe ComputationDataFor3DPathSetProxy(ComputationDataFor3DPathSet* @object)
        {
            // The field is assigned before the null test, so a null argument leaves it null when
            // the constructor throws ArgumentNullExceptionProxy.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string errparam_object = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIComputationDataFor3DPathSetProxy.cpp", 33, "Autodesk::Revit::Proxy::DB::Structure::ComputationDataFor3DPathSetProxy::ComputationDataFor3DPathSetProxy"), errparam_object);
            }
        }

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
        /// When disposing is true, the native object is torn down in two steps: the type's delete
        /// call, then the operator delete. On the finalizer path (false), it goes to the lifesbound
        /// manager's hospice when a manager exists. Otherwise it is deleted only if
        /// canDeleteNativeObjectDirectly allows it, and left alone if not. Example: calling
        /// Dispose() twice frees the object once, because the second call finds the field already
        /// null.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            ComputationDataFor3DPathSet* pResource = m_pOwnedObject;
            if (pResource != null)
            {
                if (disposing)
                {
                    var ptrObject = pResource;
                    ComputationDataFor3DPathSet_ht_delete(ptrObject);
                    ComputationDataFor3DPathSet_ht_op_delete_voidPtr(ptrObject);
                }
                else if (getLifesboundObjectManager() != null)
                {
                    var hospice = LifesboundObjectManager_ht_getHospice(getLifesboundObjectManager());
                    var objectToBeDiscarded = m_pOwnedObject;
                    ObjectHospiceForLifesboundObjectManager_ht_preserveObject_ComputationDataFor3DPathSet_pt(hospice, objectToBeDiscarded);
                }
                else if (canDeleteNativeObjectDirectly())
                {
                    var ptr2 = m_pOwnedObject;
                    if (ptr2 != null)
                    {
                        ComputationDataFor3DPathSet_ht_delete(ptr2);
                        ComputationDataFor3DPathSet_ht_op_delete_voidPtr(ptr2);
                    }
                }

                // The field is cleared on every branch, even the one that neither deletes nor
                // preserves, so each pointer is released at most once.
                m_pOwnedObject = null;
            }
        }

        protected unsafe ComputationDataFor3DPathSet* getValidObject() 
        {
            var ptr = m_pOwnedObject;
            if (ptr == null)
            {
                var message = "Cannot access disposed object of type ComputationDataFor3DPathSet.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIComputationDataFor3DPathSetProxy.cpp", 321, "Autodesk::Revit::Proxy::DB::Structure::ComputationDataFor3DPathSetProxy::getValidObject"), message);
            }
            return ptr;
        }

        internal unsafe ComputationDataFor3DPathSet* getNativeObjectAsComputationDataFor3DPathSet()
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
        /// KeepAlive keeps this proxy reachable until the native release inside Dispose(true) has
        /// finished.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
