/*
 * Wraps native analysis objects so that managed code can reach them. CriticalPathIteratorProxy
 * owns a CriticalPathIterator outright. CriticalPathCollectorProxy either owns a
 * CriticalPathCollector or reaches one through a CriticalPathCollectorWeakRef. An owned object is
 * freed when the proxy is disposed. On the non-disposing path it is handed to the module's
 * discarded-objects hospice instead. Once the owned pointer is cleared, getValidObject throws
 * InvalidObjectExceptionProxy rather than returning null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Analysis 
{
    /// <summary>
    /// This class manages the point of reference for an api object and ensures destruction of the object when it is no longer in use.
    /// </summary>
    internal unsafe class CriticalPathIteratorProxy : IDisposable
    {
        /// <summary>
        /// Null only after ReleaseUnmanagedResources has run, because the constructor rejects null.
        /// </summary>
        protected CriticalPathIterator* m_pOwnedObject;

        internal CriticalPathIteratorProxy(CriticalPathIterator* @object)
        {
            m_pOwnedObject = @object;
            // The assignment happens before the check, so a null argument throws
            // ArgumentNullExceptionProxy with the field still null.
            if (@object == null)
            {
                string @string = "object";
                ArgumentNullExceptionProxy managedProxyException = new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APICriticalPathCollectorProxy.cpp", 29, "Autodesk::Revit::Proxy::DB::Analysis::CriticalPathIteratorProxy::CriticalPathIteratorProxy"), @string);
                throw managedProxyException;
            }
        }

        /// <summary>
        /// Works at most once, since the field is nulled at the end and a null field skips all
        /// branches.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            CriticalPathIterator* pPtr;
            CriticalPathIterator* pPtr2 = m_pOwnedObject;
            if (pPtr2 != null)
            {
                if (disposing)
                {
                    pPtr = pPtr2;
                    // The iterator's Dispose runs before its memory is released, so cleanup still
                    // sees an intact object.
                    CriticalPathIterator.Dispose(pPtr);
                    ModuleClass.Delete((void*)pPtr, 40ul);
                }
                else if (ModuleClass.GetModuleInstance() != null)
                {
                    // Without disposing, and with a module present, the iterator is not freed here
                    // but passed to the module's hospice through MarkProxyForDeletion.
                    DiscardedObjectsHospice* discardedObjectsHospice = ModuleClass.GetDiscardedBuildingsObjectHospice(ModuleClass.GetModuleInstance());
                    CriticalPathIterator* pOwned = m_pOwnedObject;
                    ModuleClass.MarkProxyForDeletion(discardedObjectsHospice, pOwned);
                }
                else if (ModuleClass.IsGCProtected())
                {
                    // With no module, the iterator is freed directly only when IsGCProtected
                    // returns true; otherwise only the field is cleared.
                    pPtr = m_pOwnedObject;
                    if (pPtr != null)
                    {
                        CriticalPathIterator.Dispose(pPtr);
                        ModuleClass.Delete((void*)pPtr, 40ul);
                    }
                }
                // Cleared on every branch, so later calls to getValidObject throw.
                m_pOwnedObject = null;
            }
        }

        protected CriticalPathIterator* getValidObject()
        {
            CriticalPathIterator* objectPtr = m_pOwnedObject;
            // A null field means the iterator has been released, and any access raises
            // InvalidObjectExceptionProxy.
            if (objectPtr == null)
            {
                string msg = "Cannot access disposed object of type CriticalPathIterator.";
                InvalidObjectExceptionProxy managedProxyException = new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APICriticalPathCollectorProxy.cpp", 138, "Autodesk::Revit::Proxy::DB::Analysis::CriticalPathIteratorProxy::getValidObject"), msg);
                throw managedProxyException;
            }
            return objectPtr;
        }

        internal CriticalPathIterator* getNativeObjectAsCriticalPathIterator()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Analysis 
{
    
    /// <summary>
    /// This class manages the point of reference for a CriticalPathCollector, either owned directly or held through a weak reference.
    /// </summary>
    internal unsafe class CriticalPathCollectorProxy : IDisposable
    {
        /// <summary>
        /// Consulted by IsValidObject and getValidObject only when m_pOwnedObject is null.
        /// </summary>
        protected readonly Autodesk.Revit.CriticalPathCollectorWeakRef m_wpRefObject;

        /// <summary>
        /// The collector this proxy owns outright. It is null when the collector is reached through
        /// m_wpRefObject instead, and also after release.
        /// </summary>
        protected CriticalPathCollector* m_pOwnedObject;

        /// <summary>
        /// Follows the same steps as the iterator proxy, except that 48 bytes are freed. The weak
        /// reference is not touched here.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            CriticalPathCollector* pPtr;
            CriticalPathCollector* pPtr2 = m_pOwnedObject;
            if (pPtr2 != null)
            {
                if (disposing)
                {
                    pPtr = pPtr2;
                    CriticalPathCollector.Dispose(pPtr);
                    ModuleClass.Delete((void*)pPtr, 48ul);
                }
                else if (ModuleClass.GetModuleInstance() != null)
                {
                    DiscardedObjectsHospice* discardedObjectsHospice = ModuleClass.GetDiscardedBuildingsObjectHospice(ModuleClass.GetModuleInstance());
                    CriticalPathCollector* pOwned = m_pOwnedObject;
                    ModuleClass.MarkProxyForDeletion(discardedObjectsHospice, pOwned);
                }
                else if (ModuleClass.IsGCProtected())
                {
                    pPtr = m_pOwnedObject;
                    if (pPtr != null)
                    {
                        CriticalPathCollector.Dispose(pPtr);
                        ModuleClass.Delete((void*)pPtr, 48ul);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        public bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool num;
                // An owned pointer counts as valid without further checks; otherwise the answer
                // comes from the weak reference.
                if (m_pOwnedObject != null)
                {
                    num = true;
                }
                else
                {
                    num = m_wpRefObject.isValid();
                }
                // Keeps the proxy and its fields reachable until the check has finished.
                GC.KeepAlive(this);
                return num;
            }
        }

        protected CriticalPathCollector* getValidObject()
        {
            CriticalPathCollector* objectPtr;
            CriticalPathCollector* pPtr = m_pOwnedObject;
            CriticalPathCollector* pPtr2;
            if (pPtr != null)
            {
                pPtr2 = pPtr;
                @objectPtr = pPtr2;
            }
            else
            {
                // Falls back to the weak reference; its getValidPtr validates both the link record
                // and the collector before returning.
                @objectPtr = m_wpRefObject.getValidPtr();
            }
            // A null from either source ends in the same InvalidObjectExceptionProxy.
            if (objectPtr == null)
            {
                string msg = "Cannot access disposed object of type CriticalPathCollector.";
                InvalidObjectExceptionProxy managedProxyException = new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APICriticalPathCollectorProxy.cpp", 296, "Autodesk::Revit::Proxy::DB::Analysis::CriticalPathCollectorProxy::getValidObject"), msg);
                throw managedProxyException;
            }
            GC.KeepAlive(this);
            return objectPtr;
        }

        internal CriticalPathCollector* getNativeObjectAsCriticalPathCollector()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The weak reference is disposed in the finally block, so its record is released
                // even if freeing the owned collector throws.
                try
                {
                    ReleaseUnmanagedResources(true);
                    GC.SuppressFinalize(this);
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                // On the non-disposing path only the owned collector is handled; the weak
                // reference is left as it is.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

}
