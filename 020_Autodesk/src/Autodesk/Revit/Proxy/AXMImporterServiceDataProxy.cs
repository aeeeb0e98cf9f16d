/*
 * Exposes native AXM importer service data to managed code, either as an owned pointer or through
 * a reference handle. getValidObject and IsValidObject check the owned pointer first and fall back
 * to the handle only when it is null. ReleaseUnmanagedResources decides how the owned object is
 * released. On explicit disposal it is destroyed and freed at once. On the non-disposing path it
 * is handed to the discarded-objects hospice, or, with no hospice, destroyed only when a cleanup
 * pipe writing end exists. Dispose(true) releases the owned object first and disposes the handle
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exchange;

namespace Autodesk.Revit.Proxy
{
    /**
    * The class provides the AXM importer service data.
    */
    internal class AXMImporterServiceDataProxy : System.IDisposable
    {
        /// <summary>
        /// Reference handle, consulted only when m_pOwnedObject is null. Dispose(true) disposes it
        /// after the owned object is released.
        /// </summary>
        protected readonly Autodesk.Revit.AxmImporterServiceDataHandle m_wpRefObject;
        protected unsafe AXMImporterServiceData* m_pOwnedObject;
        
        /// 
        /// The explicit destructor.
        /// 
        private void Finalise()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        
        private void ReleaseFromFinalizer()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Manually disposes of unmanaged Revit resources.
        /// </summary>
        /// <param name="disposing">True if called from Dispose.</param>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            // A null pointer means nothing is owned or it was already released, so repeated calls
            // do nothing.
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    AXMImporterServiceData* pToBeDeleted = m_pOwnedObject;
                    Module1.DestructAXMImporterServiceData(pToBeDeleted);
                    
                    // Memory is freed only after the destruct call has run on the same pointer;
                    // reversing the two would run destruction on freed memory.
                    Module1.delete((void*)pToBeDeleted, 56);
                }
                else if (Module1.GetDiscardedObjectsHospiceInstance() != null)
                {
                    // Non-disposing path with a hospice available: the object is passed to the
                    // hospice instead of being destroyed in this call.
                    DiscardedObjectsHospice* pThingy =
                        Module1.ToDiscardedObjectsHospice(Module1.GetDiscardedObjectsHospiceInstance());
                    
                    Module1.DiscardAXMImporterServiceData(pThingy, m_pOwnedObject);
                }
                else if (Module1.HaveCleanupPipeWritingEnd())
                {
                    // With no hospice, the object is destroyed here only when a cleanup pipe
                    // writing end exists. If neither exists, nothing is freed and only the field
                    // below is cleared.
                    AXMImporterServiceData* pToBeDeleted = m_pOwnedObject;
                    if (pToBeDeleted != null)
                    {
                        Module1.DestructAXMImporterServiceData(pToBeDeleted);
                        
                        Module1.delete((void*)pToBeDeleted, 56);
                    }
                }
                // Cleared on every branch, so the proxy never hands out or releases the same
                // pointer again.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Indicates ownership status of unmanaged Revit resource.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret;
                if (m_pOwnedObject != null)
                    ret = true;
                else
                    ret = m_wpRefObject.isValid();
                // Keeps the proxy reachable until the check is complete, so a finalizer cannot
                // release the owned pointer mid-read.
                System.GC.KeepAlive(this);
                return ret;
            }
        }

        /// <summary>
        /// Retrieves pointer value stored in temporary weak pointer.
        /// </summary>
        /// <returns>Pointer to an unmanaged resource.</returns>
        protected unsafe AXMImporterServiceData* getValidObject()
        {
            AXMImporterServiceData* p;
            if (m_pOwnedObject != null)
                p = m_pOwnedObject;
            else
                p = m_wpRefObject.getValidPtr();
            
            // Null here means there is no owned object and the handle yielded nothing. Access then
            // fails with InvalidObjectExceptionProxy instead of returning a null pointer.
            if (p == null)
            {
                string message = "Cannot access disposed object of type AXMImporterServiceData.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIAXMImporterServiceDataProxy.cpp", 201, "Autodesk::Revit::Proxy::AXMImporterServiceDataProxy::getValidObject"), message);
            }
            
            System.GC.KeepAlive(this);
            return p;
        }

        /// <summary>
        /// Gets underlying AXMImporterServiceData pointer.
        /// </summary>
        /// <returns>Native instance of AXMImporterServiceData.</returns>
        internal unsafe AXMImporterServiceData* getNativeObjectAsAXMImporterServiceData()
        {
            return getValidObject();
        }
        
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            if (A_0)
            {
                try
                {
                    Finalise();
                }
                finally
                {
                    // In finally, so the handle is disposed even if releasing the owned object
                    // throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // Only the owned object is released, through the hospice or pipe rules; the handle
                // is left untouched.
                ReleaseUnmanagedResources(false);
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
    } // End of class AXMImporterServiceDataProxy
} // End of namespace Autodesk.Revit.Proxy
