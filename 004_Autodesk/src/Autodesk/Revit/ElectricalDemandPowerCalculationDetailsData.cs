/*
 * Gives managed code access to a native demand-power calculation details object, which the proxy
 * either owns directly or reaches through a weak handle. getValidObject uses the owned pointer if
 * there is one; otherwise it asks the handle, whose getValidPtr checks the weak pointer and the
 * resolved pointer before returning it. Releasing the owned object clears the pointer, so later
 * release calls do nothing. Dispose(true) then also disposes the handle, while Dispose(false)
 * releases only the owned object and leaves the handle untouched.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class ElectricalDemandPowerDetailsHandle : IDisposable
    {
        /// <summary>
        /// Weak pointer into native memory. It is null after deleteWeakPointer has run.
        /// </summary>
        private unsafe NativeRecord07* m_weakPtr;

        /// <summary>
        /// Checks the weak pointer with validateManagedInstance, converts it through Module1.vcx,
        /// and checks the converted pointer with validateNativeInstance. KeepAlive keeps this
        /// handle reachable until the native pointer has been obtained.
        /// </summary>
        internal unsafe ElectricalDemandPowerCalculationDetailsData* getValidPtr()
        {
            Module1.validateManagedInstance(m_weakPtr);
            ElectricalDemandPowerCalculationDetailsData* h = (ElectricalDemandPowerCalculationDetailsData*)Module1.vcx((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(h);
            GC.KeepAlive(this);
            return h;
        }

        private unsafe void deleteWeakPointer()
        {
            // The finally clears m_weakPtr even if Module1.smw throws, so a second call finds null
            // and skips the native call.
            try
            {
                NativeRecord07* h = m_weakPtr;
                if (h != null)
                {
                    void* n = Module1.smw(h, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both branches call deleteWeakPointer, so disposing and non-disposing calls release the
        /// weak pointer the same way.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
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

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    using Exceptions;

    internal class ElectricalDemandPowerCalculationDetailsDataProxy : IDisposable
    {
        /// <summary>
        /// Handle consulted by IsValidObject and getValidObject whenever m_pOwnedObject is null.
        /// </summary>
        protected readonly Autodesk.Revit.ElectricalDemandPowerDetailsHandle m_wpRefObject;

        /// <summary>
        /// Native object held directly by this proxy. It is null when the proxy works only through
        /// m_wpRefObject, or after release.
        /// </summary>
        protected unsafe global::ElectricalDemandPowerCalculationDetailsData* m_pOwnedObject;

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The owned object can end in one of several ways. When disposing, Module1.vmn runs and
        /// then Module1.delete with 96. Otherwise, if Module1.yfa() is non-null, the pointer goes
        /// through qkb to the DiscardedObjectsHospice that vgj returns. Otherwise it is deleted as
        /// in the disposing case, but only when Module1.yez() is true. If none of these applies, no
        /// native call is made.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ElectricalDemandPowerCalculationDetailsData* h;
            global::ElectricalDemandPowerCalculationDetailsData* n;
            global::ElectricalDemandPowerCalculationDetailsData* o = m_pOwnedObject;
            if (o != null)
            {
                if (disposing)
                {
                    n = o;
                    global::Module1.vmn(n);
                    global::Module1.delete(n, 96uL);
                }
                else if (global::Module1.yfa() != null)
                {
                    global::DiscardedObjectsHospice* r = global::Module1.vgj(global::Module1.yfa());
                    global::ElectricalDemandPowerCalculationDetailsData* p = m_pOwnedObject;
                    global::Module1.qkb(r, p);
                }
                else if (global::Module1.yez())
                {
                    h = m_pOwnedObject;
                    if (h != null)
                    {
                        global::Module1.vmn(h);
                        global::Module1.delete(h, 96uL);
                    }
                }
                // Cleared in every branch, so a repeated call sees null and returns without
                // touching native memory.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// An owned pointer counts as valid without further checks. Otherwise the handle decides.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool h;
                if (m_pOwnedObject != null)
                {
                    h = true;
                }
                else
                {
                    h = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return h;
            }
        }

        /// <summary>
        /// Uses the owned pointer first, then the handle's checked pointer. A null result throws
        /// InvalidObjectExceptionProxy with a message and an identifier naming this method.
        /// </summary>
        protected unsafe global::ElectricalDemandPowerCalculationDetailsData* getValidObject()
        {
            global::ElectricalDemandPowerCalculationDetailsData* h;
            global::ElectricalDemandPowerCalculationDetailsData* n = m_pOwnedObject;
            if (n != null)
            {
                h = n;
            }
            else
            {
                h = m_wpRefObject.getValidPtr();
            }
            if (h == null)
            {
                string o = "Cannot access disposed object of type ElectricalDemandPowerCalculationDetailsData.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIElectricalLoadClassificationsDataProxy.cpp", 164, "Autodesk::Revit::Proxy::DB::Electrical::ElectricalDemandPowerCalculationDetailsDataProxy::getValidObject"), o);
            }
            GC.KeepAlive(this);
            return h;
        }

        internal unsafe global::ElectricalDemandPowerCalculationDetailsData* getNativeObjectAsElectricalDemandPowerCalculationDetailsData()
        {
            return getValidObject();
        }

        /// <summary>
        /// With true, the owned object is released and the handle is disposed in the finally, which
        /// runs despite the return and even if the release throws. With false, only the owned
        /// object is released.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    ReleaseOnDispose();
                    return;
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            ReleaseUnmanagedResources(disposing: false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
