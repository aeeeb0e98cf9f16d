/*
 * Wraps a native SizingCalculator that is reached either through an owned pointer or through a
 * weak handle. getValidObject, and getNativeObjectAsSizingCalculator which forwards to it, return
 * the owned pointer when one is set and otherwise ask the handle. They throw when neither source
 * yields an object. Dispose releases the owned object and then the handle, while the finalizer
 * releases only the owned object.
 */
using Autodesk.Revit.Proxy;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class SizingCalculatorProxy : IDisposable
    {
        protected readonly Autodesk.Revit.NativeWeakHandle m_wpRefObject;

        protected unsafe SizingCalculator* m_pOwnedObject;

        ~SizingCalculatorProxy() { Dispose(false); }

        /// <summary>
        /// With disposing true, the owned object goes through vua and is freed at once. From the
        /// finalizer it is handed to the DiscardedObjectsHospice when yfa returns one, freed
        /// directly only when yez returns true, and otherwise left alone. The field is set to null
        /// in every case, so a repeated call does nothing.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            SizingCalculator* ownedObject = m_pOwnedObject;
            if (ownedObject != null)
            {
                if (disposing)
                {
                    SizingCalculator* toDelete = ownedObject;
                    global::Module1.vua(toDelete);
                    global::Module1.delete(toDelete, 24UL);
                }
                else
                {
                    if (global::Module1.yfa() != null)
                    {
                        DiscardedObjectsHospice* hospice = global::Module1.vgj(global::Module1.yfa());
                        SizingCalculator* pending = m_pOwnedObject;
                        global::Module1.qyw(hospice, pending);
                    }
                    else if (global::Module1.yez())
                    {
                        SizingCalculator* remaining = m_pOwnedObject;
                        if (remaining != null) { global::Module1.vua(remaining); global::Module1.delete(remaining, 24UL); }
                    }
                }

                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// True whenever an owned pointer is held, without consulting the handle.
        /// </summary>
        public unsafe bool IsValidObject { [return: MarshalAs(UnmanagedType.U1)] get { bool result; if (m_pOwnedObject != null) { result = true; } else { result = m_wpRefObject.isValid(); } GC.KeepAlive(this); return result; } }

        protected unsafe SizingCalculator* getValidObject()
        {
            SizingCalculator* result; SizingCalculator* ownedObject = m_pOwnedObject; if (ownedObject != null) { result = ownedObject; } else { result = m_wpRefObject.getValidPtr(); }
            // A null result, as after disposal, becomes an InvalidObjectExceptionProxy instead of
            // being returned to the caller.
            if (result == null) { string message = "Cannot access disposed object of type SizingCalculator."; throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APISizingCalculatorProxy.cpp", 209, "Autodesk::Revit::Proxy::DB::Analysis::SizingCalculatorProxy::getValidObject"), message); }
            GC.KeepAlive(this);
            return result;
        }

        internal unsafe SizingCalculator* getNativeObjectAsSizingCalculator()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // The finally disposes the weak handle even when releasing the owned object throws.
            // The finalizer path leaves the handle to its own finalizer.
            if (A_0) { try { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); } finally { ((IDisposable)m_wpRefObject).Dispose(); } }
            else { ReleaseUnmanagedResources(false); }
        }

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); GC.KeepAlive(this); }
    }
}
