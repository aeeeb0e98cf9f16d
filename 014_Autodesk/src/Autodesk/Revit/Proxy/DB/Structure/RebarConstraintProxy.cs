/*
 * Owns one native RebarConstraint. The constructor rejects a null pointer, getValidObject and
 * getNativeObjectAsRebarConstraint expose the pointer while it is held, and Dispose frees it
 * through ReleaseUnmanagedResources. After release the field is null, so any later access throws
 * InvalidObjectExceptionProxy instead of touching freed memory.
 */
using static Module1;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;



namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class RebarConstraintProxy : System.IDisposable
    {
        /// <summary>
        /// Owned native constraint. Null means released.
        /// </summary>
        protected unsafe RebarConstraint* m_pOwnedObject;

        internal unsafe RebarConstraintProxy(RebarConstraint* @object)
        {
            // The pointer is assigned before the check, so the field is already null when the
            // constructor throws ArgumentNullExceptionProxy.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string errparam_object = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintProxy.cpp", 441, "Autodesk::Revit::Proxy::DB::Structure::RebarConstraintProxy::RebarConstraintProxy"), errparam_object);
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
        /// On the disposing path, RebarConstraint_ht_dispose runs and then Module1.delete frees the
        /// object with the value shown. On the finalizer path, the pointer is preserved in the
        /// lifesbound manager's hospice when one exists. Otherwise it is freed directly only if
        /// canDeleteNativeObjectDirectly is true, and otherwise left as is. Example: Dispose()
        /// followed by a finalizer call frees the object once, because the second call finds the
        /// field null.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            RebarConstraint* pResource = m_pOwnedObject;
            if (pResource != null)
            {
                if (disposing)
                {
                    var ptrObject = pResource;
                    RebarConstraint_ht_dispose(ptrObject);
                    // This value matches the one in the direct-delete branch below; keep the two
                    // the same.
                    Module1.delete(ptrObject, 40ul);
                }
                else if (getLifesboundObjectManager() != null)
                {
                    var hospice = LifesboundObjectManager_ht_getHospice(getLifesboundObjectManager());
                    var objectToBeDiscarded = m_pOwnedObject;
                    ObjectHospiceForLifesboundObjectManager_ht_preserveObject_RebarConstraint_pt(hospice, objectToBeDiscarded);
                }
                else if (canDeleteNativeObjectDirectly())
                {
                    var ptr2 = m_pOwnedObject;
                    if (ptr2 != null)
                    {
                        RebarConstraint_ht_dispose(ptr2);
                        Module1.delete(ptr2, 40ul);
                    }
                }

                m_pOwnedObject = null;
            }
        }

        protected unsafe RebarConstraint* getValidObject() 
        {
            var ptr = m_pOwnedObject;
            if (ptr == null)
            {
                var message = "Cannot access disposed object of type RebarConstraint.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintProxy.cpp", 1788, "Autodesk::Revit::Proxy::DB::Structure::RebarConstraintProxy::getValidObject"), message);
            }
            return ptr;
        }

        internal unsafe RebarConstraint* getNativeObjectAsRebarConstraint()
        {
            return getValidObject();
        }

        /// <summary>
        /// The true branch also suppresses finalization, so no later finalizer-path release happens
        /// for this proxy.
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
