/*
 * Owns one native NetworkSegmentId. The object is either handed in, and must not be null, or
 * created by NetworkSegmentId.New, with or without an element id and segment number.
 * getValidObject returns the pointer until it is released. ReleaseUnmanagedResources destroys the
 * object through NetworkSegmentId.Dispose and Delete when disposing. Otherwise it passes the
 * object to the module's hospice, or frees it directly when IsGCProtected holds. After release the
 * field is null and any access throws.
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
    internal unsafe class MEPNetworkSegmentIdProxy : IDisposable
    {
        protected NetworkSegmentId* m_pOwnedObject;

        internal MEPNetworkSegmentIdProxy(NetworkSegmentId* @object)
        {
            // The field is set before the check, so a null argument throws with the field still
            // null.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string @string = "object";
                ArgumentNullExceptionProxy managedProxyException = new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APINetworkSegmentIdProxy.cpp", 24, "Autodesk::Revit::Proxy::DB::Analysis::MEPNetworkSegmentIdProxy::MEPNetworkSegmentIdProxy"), @string);
                throw managedProxyException;
            }
        }

        internal MEPNetworkSegmentIdProxy(ElementIdProxy idElem, int segment)
        {
            // The result of New is stored without a check; if it were null, getValidObject would
            // throw on first use.
            m_pOwnedObject = NetworkSegmentId.New(idElem, segment);
            GC.KeepAlive(this);
        }

        internal MEPNetworkSegmentIdProxy()
        {
            m_pOwnedObject = NetworkSegmentId.New();
            GC.KeepAlive(this);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            NetworkSegmentId* pPtr;
            NetworkSegmentId* pPtr2 = m_pOwnedObject;
            if (pPtr2 != null)
            {
                if (disposing)
                {
                    pPtr = pPtr2;
                    NetworkSegmentId.Dispose(pPtr);
                    // Memory is returned through NetworkSegmentId.Delete, not a sized
                    // ModuleClass.Delete, once Dispose has cleaned the object up.
                    NetworkSegmentId.Delete(pPtr);
                }
                else if (ModuleClass.GetModuleInstance() != null)
                {
                    // Without disposing, and with a module present, deletion is deferred to the
                    // module's hospice instead of happening here.
                    DiscardedObjectsHospice* discardedObjectsHospice = ModuleClass.GetDiscardedBuildingsObjectHospice(ModuleClass.GetModuleInstance());
                    NetworkSegmentId* pOwned = m_pOwnedObject;
                    ModuleClass.MarkProxyForDeletion(discardedObjectsHospice, pOwned);
                }
                else if (ModuleClass.IsGCProtected())
                {
                    // With no module, the object is freed only when IsGCProtected returns true;
                    // otherwise just the field is cleared.
                    pPtr = m_pOwnedObject;
                    if (pPtr != null)
                    {
                        NetworkSegmentId.Dispose(pPtr);
                        NetworkSegmentId.Delete(pPtr);
                    }
                }
                // Nulling the field makes repeated calls do nothing and makes later access throw.
                m_pOwnedObject = null;
            }
        }

        protected NetworkSegmentId* getValidObject()
        {
            NetworkSegmentId* objectPtr = m_pOwnedObject;
            // A null field means the segment id has been released, so InvalidObjectExceptionProxy
            // is raised instead of returning null.
            if (objectPtr == null)
            {
                string msg = "Cannot access disposed object of type NetworkSegmentId.";
                InvalidObjectExceptionProxy managedProxyException = new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APINetworkSegmentIdProxy.cpp", 189, "Autodesk::Revit::Proxy::DB::Analysis::MEPNetworkSegmentIdProxy::getValidObject"), msg);
                throw managedProxyException;
            }
            return objectPtr;
        }

        internal NetworkSegmentId* getNativeObjectAsNetworkSegmentId()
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
