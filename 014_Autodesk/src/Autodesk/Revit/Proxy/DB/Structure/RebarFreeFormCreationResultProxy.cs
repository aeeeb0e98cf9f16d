/*
 * Owns a native RebarFreeFormCreationResult and frees it with a single Module1.delete call, with
 * no per-type dispose step before it. The constructor rejects null, and getValidObject supplies
 * the pointer until release. ReleaseUnmanagedResources chooses between direct deletion and the
 * lifesbound manager's hospice, depending on whether it runs from Dispose or from the finalizer
 * path.
 */
using static Module1;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;



namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class RebarFreeFormCreationResultProxy : System.IDisposable
    {
        /// <summary>
        /// Owned native result. Null after release or after a failed construction.
        /// </summary>
        protected unsafe RebarFreeFormCreationResult* m_pOwnedObject;

        internal unsafe RebarFreeFormCreationResultProxy(RebarFreeFormCreationResult* @object)
        {
            // Set before the null check, so a thrown ArgumentNullExceptionProxy leaves it null.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string errparam_object = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarProxy.cpp", 81, "Autodesk::Revit::Proxy::DB::Structure::RebarFreeFormCreationResultProxy::RebarFreeFormCreationResultProxy"), errparam_object);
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
        /// With disposing true, the memory is freed at once. Otherwise, the pointer is passed to
        /// the preserve call on the hospice when a lifesbound manager exists. Failing that, it is
        /// deleted only when canDeleteNativeObjectDirectly allows, and left alone if not. The field
        /// is always nulled afterwards, so a second call does nothing.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            RebarFreeFormCreationResult* pResource = m_pOwnedObject;
            if (pResource != null)
            {
                if (disposing)
                {
                    // Uses the same value as the direct-delete branch; keep them in step.
                    Module1.delete(pResource, 16ul);
                }
                else if (getLifesboundObjectManager() != null)
                {
                    LifesboundObjectManager_ht_preserveObject_RebarFreeFormCreationResult_pt(LifesboundObjectManager_ht_getHospice(getLifesboundObjectManager()), m_pOwnedObject);
                }
                else if (canDeleteNativeObjectDirectly())
                {
                    Module1.delete(m_pOwnedObject, 16ul);
                }
                m_pOwnedObject = null;
            }
        }

        protected unsafe RebarFreeFormCreationResult* getValidObject() 
        {
            var ptr = m_pOwnedObject;
            if (ptr == null)
            {
                var message = "Cannot access disposed object of type RebarFreeFormCreationResult.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarProxy.cpp", 157, "Autodesk::Revit::Proxy::DB::Structure::RebarFreeFormCreationResultProxy::getValidObject"), message);
            }
            return ptr;
        }

        internal unsafe RebarFreeFormCreationResult* getNativeObjectAsRebarFreeFormCreationResult()
        {
            return getValidObject();
        }

        /// <summary>
        /// The true branch releases and suppresses finalization. The false branch only releases,
        /// under the finalizer rules above.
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
