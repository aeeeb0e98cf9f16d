/*
 * Owns a native TargetHostEdgeAndTransform and frees it with Module1.delete alone, with no
 * per-type dispose call first. The constructor rejects a null pointer, and getValidObject returns
 * it while held. ReleaseUnmanagedResources, reached from Dispose, picks direct deletion or the
 * lifesbound manager's hospice and then clears the field, after which access throws.
 */
using static Module1;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;



namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class TargetHostEdgeAndTransformProxy : System.IDisposable
    {
        /// <summary>
        /// Owned native object. Null marks it as released.
        /// </summary>
        protected unsafe TargetHostEdgeAndTransform* m_pOwnedObject;

        internal unsafe TargetHostEdgeAndTransformProxy(TargetHostEdgeAndTransform* @object)
        {
            // Assigned before the null test, so the field stays null when
            // ArgumentNullExceptionProxy is thrown.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string errparam_object = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintProxy.cpp", 349, "Autodesk::Revit::Proxy::DB::Structure::TargetHostEdgeAndTransformProxy::TargetHostEdgeAndTransformProxy"), errparam_object);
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
        /// On the disposing path, the memory is freed directly. On the finalizer path, the pointer
        /// goes to the hospice's preserve call if a lifesbound manager exists. Otherwise it is
        /// deleted only when canDeleteNativeObjectDirectly is true, and otherwise dropped without
        /// freeing. Nulling at the end makes any repeat call a no-op.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            TargetHostEdgeAndTransform* pResource = m_pOwnedObject;
            if (pResource != null)
            {
                if (disposing)
                {
                    // Same value as the finalizer-path delete below; the two must match.
                    Module1.delete(pResource, 104ul);
                }
                else if (getLifesboundObjectManager() != null)
                {
                    LifesboundObjectManager_ht_preserveObject_TargetHostEdgeAndTransform_pt(LifesboundObjectManager_ht_getHospice(getLifesboundObjectManager()), m_pOwnedObject);
                }
                else if (canDeleteNativeObjectDirectly())
                {
                    Module1.delete(m_pOwnedObject, 104ul);
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Throws InvalidObjectExceptionProxy with a disposed-object message once release has
        /// nulled the pointer.
        /// </summary>
        protected unsafe TargetHostEdgeAndTransform* getValidObject() 
        {
            var ptr = m_pOwnedObject;
            if (ptr == null)
            {
                var message = "Cannot access disposed object of type TargetHostEdgeAndTransform.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintProxy.cpp", 425, "Autodesk::Revit::Proxy::DB::Structure::TargetHostEdgeAndTransformProxy::getValidObject"), message);
            }
            return ptr;
        }

        internal unsafe TargetHostEdgeAndTransform* getNativeObjectAsTargetHostEdgeAndTransform()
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
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
