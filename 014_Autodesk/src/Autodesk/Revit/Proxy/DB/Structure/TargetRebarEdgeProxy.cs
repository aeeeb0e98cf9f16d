/*
 * Owns one native TargetRebarEdge. The edge comes either from a supplied pointer, which must not
 * be null, or from RebarUtils given a RebarProxy and an edge index. getValidObject returns the
 * pointer while it is held. Dispose routes to ReleaseUnmanagedResources, which deletes the native
 * object in two steps and nulls the field, so later access throws InvalidObjectExceptionProxy.
 */
using static Module1;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;



namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class TargetRebarEdgeProxy : System.IDisposable
    {
        /// <summary>
        /// Owned native edge. Null means released or never obtained.
        /// </summary>
        protected unsafe TargetRebarEdge* m_pOwnedObject;

        internal unsafe TargetRebarEdgeProxy(TargetRebarEdge* @object)
        {
            // Stored before the check, so a null argument leaves the field null when the
            // constructor throws.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string errparam_object = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintProxy.cpp", 55, "Autodesk::Revit::Proxy::DB::Structure::TargetRebarEdgeProxy::TargetRebarEdgeProxy"), errparam_object);
            }
        }

        /// <summary>
        /// Takes the edge from RebarUtils_ht_getTargetRebarEdgeInternal without a null check. A
        /// null result behaves like a disposed proxy, and the first access throws. KeepAlive holds
        /// this proxy until the lookup returns.
        /// </summary>
        internal unsafe TargetRebarEdgeProxy(RebarProxy targetRebar, int targetEdgeIndex)
        {
            m_pOwnedObject = RebarUtils_ht_getTargetRebarEdgeInternal(targetRebar, targetEdgeIndex);
            System.GC.KeepAlive(this);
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
        /// The disposing path calls TargetRebarEdge_ht_delete and then the operator delete, in that
        /// order. The finalizer path preserves the object in the hospice when a lifesbound manager
        /// exists. Otherwise it deletes directly only if canDeleteNativeObjectDirectly allows, and
        /// does nothing if not.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            TargetRebarEdge* pResource = m_pOwnedObject;
            if (pResource != null)
            {
                if (disposing)
                {
                    var ptrObject = pResource;
                    TargetRebarEdge_ht_delete(ptrObject);
                    TargetRebarEdge_ht_op_delete_voidPtr(ptrObject);
                }
                else if (getLifesboundObjectManager() != null)
                {
                    var hospice = LifesboundObjectManager_ht_getHospice(getLifesboundObjectManager());
                    var objectToBeDiscarded = m_pOwnedObject;
                    ObjectHospiceForLifesboundObjectManager_ht_preserveObject_TargetRebarEdge_pt(hospice, objectToBeDiscarded);
                }
                else if (canDeleteNativeObjectDirectly())
                {
                    var ptr2 = m_pOwnedObject;
                    if (ptr2 != null)
                    {
                        TargetRebarEdge_ht_delete(ptr2);
                        TargetRebarEdge_ht_op_delete_voidPtr(ptr2);
                    }
                }

                // The field is cleared on every branch, so calling Dispose again does nothing.
                m_pOwnedObject = null;
            }
        }

        protected unsafe TargetRebarEdge* getValidObject() 
        {
            var ptr = m_pOwnedObject;
            if (ptr == null)
            {
                var message = "Cannot access disposed object of type TargetRebarEdge.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintProxy.cpp", 151, "Autodesk::Revit::Proxy::DB::Structure::TargetRebarEdgeProxy::getValidObject"), message);
            }
            return ptr;
        }

        internal unsafe TargetRebarEdge* getNativeObjectAsTargetRebarEdge()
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
        /// KeepAlive keeps the proxy reachable until the release in Dispose(true) has finished.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
