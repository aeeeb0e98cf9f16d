/*
 * Wraps a native SizingOptions that the proxy owns outright; with no weak handle, it stays usable
 * only until disposal. Each constructor gets the native object from a Module1.qem overload that
 * takes an element, nothing, or another proxy. getValidObject throws once the pointer is gone, and
 * getNativeObjectAsSizingOptions forwards to it.
 */
using Autodesk.Revit.Proxy;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class SizingOptionsProxy : IDisposable
    {
        protected unsafe SizingOptions* m_pOwnedObject;

        internal unsafe SizingOptionsProxy(Autodesk.Revit.Proxy.DB.ElementProxy ductOrPipeCurve)
        {
            m_pOwnedObject = global::Module1.qem(ductOrPipeCurve);
            // Keeps this proxy reachable until the native pointer has been stored in its field.
            GC.KeepAlive(this);
        }

        internal unsafe SizingOptionsProxy()
        {
            m_pOwnedObject = global::Module1.qem();
            GC.KeepAlive(this);
        }

        internal unsafe SizingOptionsProxy(SizingOptionsProxy other)
        {
            m_pOwnedObject = global::Module1.qem(other);
            GC.KeepAlive(this);
        }

        ~SizingOptionsProxy() { Dispose(false); }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            SizingOptions* ownedObject = m_pOwnedObject;

            if (ownedObject != null)
            {
                if (disposing) { global::Module1.delete(ownedObject, 64UL); }
                else
                {
                    // On the finalizer path, the object goes to the DiscardedObjectsHospice when
                    // yfa returns one and is freed directly only when yez returns true. Otherwise
                    // it is left unfreed.
                    if (global::Module1.yfa() != null) { global::Module1.qyy(global::Module1.vgj(global::Module1.yfa()), m_pOwnedObject); }
                    else if (global::Module1.yez()) { global::Module1.delete(m_pOwnedObject, 64UL); }
                }

                // Cleared on every branch, so repeated release calls do nothing.
                m_pOwnedObject = null;
            }
        }

        protected unsafe SizingOptions* getValidObject()
        {
            SizingOptions* ownedObject = m_pOwnedObject;
            // A disposed proxy throws InvalidObjectExceptionProxy here instead of returning null.
            if (ownedObject == null) { string message = "Cannot access disposed object of type SizingOptions."; throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APISizingOptionsProxy.cpp", 627, "Autodesk::Revit::Proxy::DB::Analysis::SizingOptionsProxy::getValidObject"), message); }
            return ownedObject;
        }

        internal unsafe SizingOptions* getNativeObjectAsSizingOptions()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Only the owned object needs releasing, so the two paths differ only in whether
            // finalization is suppressed.
            if (A_0) { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); }
            else { ReleaseUnmanagedResources(false); }
        }

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this); }
    }
}
