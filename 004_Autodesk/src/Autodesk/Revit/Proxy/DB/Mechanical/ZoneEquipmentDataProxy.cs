/*
 * Wraps a native ZoneEquipmentData that is reached through an owned pointer or, when none is held,
 * through a weak handle. getValidObject, and getNativeObjectAsZoneEquipmentData which forwards to
 * it, prefer the owned pointer and throw when neither source yields an object. Dispose frees the
 * owned object and then disposes the handle in a finally. The finalizer touches only the owned
 * object.
 */
using Autodesk.Revit.Proxy;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
    internal class ZoneEquipmentDataProxy : IDisposable
    {
        protected readonly Autodesk.Revit.ZoneEquipmentWeakHandle m_wpRefObject;

        protected unsafe ZoneEquipmentData* m_pOwnedObject;

        ~ZoneEquipmentDataProxy() { Dispose(false); }

        /// <summary>
        /// Disposing frees the owned object at once through vwo and then vub. From the finalizer,
        /// the object is handed to the DiscardedObjectsHospice when yfa returns one, freed directly
        /// only when yez returns true, and otherwise left as it is.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ZoneEquipmentData* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    ZoneEquipmentData* toDelete = ownedObject;
                    global::Module1.vwo(toDelete);
                    global::Module1.vub(toDelete);
                }
                else
                {
                    if (global::Module1.yfa() != null)
                    {
                        DiscardedObjectsHospice* hospice = global::Module1.vgj(global::Module1.yfa());
                        ZoneEquipmentData* pending = m_pOwnedObject;
                        global::Module1.qzh(hospice, pending);
                    }
                    else if (global::Module1.yez())
                    {
                        ZoneEquipmentData* remaining = m_pOwnedObject;
                        if (remaining != null) { global::Module1.vwo(remaining); global::Module1.vub(remaining); }
                    }
                }

                // Cleared on every branch, so later calls to IsValidObject and getValidObject fall
                // through to the weak handle.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// An owned pointer counts as valid by itself. Otherwise validity is whatever the weak
        /// handle reports.
        /// </summary>
        public unsafe bool IsValidObject { [return: MarshalAs(UnmanagedType.U1)] get { bool result; if (m_pOwnedObject != null) { result = true; } else { result = m_wpRefObject.isValid(); } GC.KeepAlive(this); return result; } }

        protected unsafe ZoneEquipmentData* getValidObject()
        {
            ZoneEquipmentData* result; ZoneEquipmentData* ownedObject = m_pOwnedObject; if (ownedObject != null) { result = ownedObject; } else { result = m_wpRefObject.getValidPtr(); }
            // A null from both sources becomes an InvalidObjectExceptionProxy, so callers never
            // receive a null pointer.
            if (result == null) { string message = "Cannot access disposed object of type ZoneEquipmentData."; throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIZoneEquipmentDataProxy.cpp", 416, "Autodesk::Revit::Proxy::DB::Mechanical::ZoneEquipmentDataProxy::getValidObject"), message); }
            GC.KeepAlive(this);
            return result;
        }

        internal unsafe ZoneEquipmentData* getNativeObjectAsZoneEquipmentData()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // The try/finally disposes the weak handle even if releasing the owned object throws.
            if (A_0) { try { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); } finally { ((IDisposable)m_wpRefObject).Dispose(); } }
            else { ReleaseUnmanagedResources(false); }
        }

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this); }
    }
}
