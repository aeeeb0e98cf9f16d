/*
 * Owns one native ConstraintToRebarEdgeProperties object behind a disposable managed proxy. The
 * proxy is built in one of two ways: from an existing pointer, or by asking RebarUtils for the
 * properties of a target rebar edge. That edge is given either as a RebarProxy plus an edge index
 * or as a TargetRebarEdgeProxy. getValidObject supplies the pointer to callers until Dispose runs
 * ReleaseUnmanagedResources, which disposes and frees the native object and nulls the field. Any
 * access after that throws.
 */
using static Module1;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;



namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class ConstraintToRebarEdgePropertiesProxy : System.IDisposable
    {
        /// <summary>
        /// Owned native object. Null means released, or never obtained.
        /// </summary>
        protected unsafe ConstraintToRebarEdgeProperties* m_pOwnedObject;

        internal unsafe ConstraintToRebarEdgePropertiesProxy(ConstraintToRebarEdgeProperties* @object)
        {
            // The pointer is stored before the null check, so the thrown
            // ArgumentNullExceptionProxy leaves the field null.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string errparam_object = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintProxy.cpp", 167, "Autodesk::Revit::Proxy::DB::Structure::ConstraintToRebarEdgePropertiesProxy::ConstraintToRebarEdgePropertiesProxy"), errparam_object);
            }
        }

        /// <summary>
        /// Fills the field from RebarUtils_ht_getConstraintToRebarEdgeProperties with no null
        /// check. A null result makes the proxy act as already disposed, so the first
        /// getValidObject call throws. KeepAlive holds this proxy reachable until the native lookup
        /// has returned.
        /// </summary>
        internal unsafe ConstraintToRebarEdgePropertiesProxy(RebarProxy targetRebar, int targetEgeIndex)
        {
            m_pOwnedObject = RebarUtils_ht_getConstraintToRebarEdgeProperties(targetRebar, targetEgeIndex);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Works like the edge-index constructor, with the edge given as a TargetRebarEdgeProxy
        /// instead.
        /// </summary>
        internal unsafe ConstraintToRebarEdgePropertiesProxy(TargetRebarEdgeProxy targetRebarEdge)
        {
            m_pOwnedObject = RebarUtils_ht_getConstraintToRebarEdgeProperties(targetRebarEdge);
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
        /// On the disposing path, ConstraintToRebarEdgeProperties_ht_dispose must run before the
        /// operator delete frees the memory; swapping them would dispose freed memory. On the
        /// finalizer path, the object goes to the hospice when a lifesbound manager exists.
        /// Otherwise it is deleted directly only if canDeleteNativeObjectDirectly says so, and left
        /// untouched if not.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            ConstraintToRebarEdgeProperties* pResource = m_pOwnedObject;
            if (pResource != null)
            {
                if (disposing)
                {
                    var ptrObject = pResource;
                    ConstraintToRebarEdgeProperties_ht_dispose(ptrObject);
                    ConstraintToRebarEdgeProperties_ht_op_delete_voidPtr(ptrObject);
                }
                else if (getLifesboundObjectManager() != null)
                {
                    var hospice = LifesboundObjectManager_ht_getHospice(getLifesboundObjectManager());
                    var objectToBeDiscarded = m_pOwnedObject;
                    ObjectHospiceForLifesboundObjectManager_ht_preserveObject_ConstraintToRebarEdgeProperties_pt(hospice, objectToBeDiscarded);
                }
                else if (canDeleteNativeObjectDirectly())
                {
                    var ptr2 = m_pOwnedObject;
                    if (ptr2 != null)
                    {
                        ConstraintToRebarEdgeProperties_ht_dispose(ptr2);
                        ConstraintToRebarEdgeProperties_ht_op_delete_voidPtr(ptr2);
                    }
                }

                // Nulling the field makes a second release do nothing and makes getValidObject
                // throw from then on.
                m_pOwnedObject = null;
            }
        }

        protected unsafe ConstraintToRebarEdgeProperties* getValidObject() 
        {
            var ptr = m_pOwnedObject;
            if (ptr == null)
            {
                var message = "Cannot access disposed object of type ConstraintToRebarEdgeProperties.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintProxy.cpp", 333, "Autodesk::Revit::Proxy::DB::Structure::ConstraintToRebarEdgePropertiesProxy::getValidObject"), message);
            }
            return ptr;
        }

        internal unsafe ConstraintToRebarEdgeProperties* getNativeObjectAsConstraintToRebarEdgeProperties()
        {
            return getValidObject();
        }

        /// <summary>
        /// The true branch is reached from Dispose() and also suppresses finalization. The false
        /// branch only releases, following the finalizer rules.
        /// </summary>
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
