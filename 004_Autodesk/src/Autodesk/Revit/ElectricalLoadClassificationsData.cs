/*
 * Gives managed code access to a native load classifications object, either owned by the proxy or
 * reached through a weak handle. The proxy uses its owned pointer when present and otherwise falls
 * back to the handle. Release frees the owned object at once, defers it, or leaves it alone, and
 * in each case clears the pointer. Only Dispose(true) also disposes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal class ElectricalLoadClassificationsHandle : IDisposable
    {
        /// <summary>
        /// Weak pointer into native memory. It becomes null after deleteWeakPointer.
        /// </summary>
        private unsafe NativeRecord08* m_weakPtr;

        private unsafe void deleteWeakPointer()
        {
            // The finally clears m_weakPtr even if Module1.smv throws, so repeated calls skip the
            // native call.
            try
            {
                NativeRecord08* h = m_weakPtr;
                if (h != null)
                {
                    void* n = Module1.smv(h, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both branches call deleteWeakPointer, so the disposing flag does not change how the weak
        /// pointer is released.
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

    internal class ElectricalLoadClassificationsDataProxy : IDisposable
    {
        /// <summary>
        /// Handle used whenever no owned pointer is held.
        /// </summary>
        protected readonly Autodesk.Revit.ElectricalLoadClassificationsHandle m_wpRefObject;

        /// <summary>
        /// Native object held directly by this proxy. It is null when the proxy relies on
        /// m_wpRefObject or has been released.
        /// </summary>
        protected unsafe global::ElectricalLoadClassificationsData* m_pOwnedObject;

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When disposing, Module1.vmo runs and then Module1.vml, immediately. Otherwise the
        /// pointer is handed through qke to the DiscardedObjectsHospice from vgj if Module1.yfa()
        /// is non-null. Failing that, the same vmo/vml pair runs only when Module1.yez() is true.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::ElectricalLoadClassificationsData* h;
            global::ElectricalLoadClassificationsData* n;
            global::ElectricalLoadClassificationsData* o = m_pOwnedObject;
            if (o != null)
            {
                if (disposing)
                {
                    n = o;
                    global::Module1.vmo(n);
                    global::Module1.vml(n);
                }
                else if (global::Module1.yfa() != null)
                {
                    global::DiscardedObjectsHospice* r = global::Module1.vgj(global::Module1.yfa());
                    global::ElectricalLoadClassificationsData* p = m_pOwnedObject;
                    global::Module1.qke(r, p);
                }
                else if (global::Module1.yez())
                {
                    h = m_pOwnedObject;
                    if (h != null)
                    {
                        global::Module1.vmo(h);
                        global::Module1.vml(h);
                    }
                }
                // Cleared in every branch, so a second release finds null and does nothing.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// An owned pointer is reported valid as is. Otherwise the handle answers.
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
        /// Prefers the owned pointer over the handle's pointer. If the result is null, throws
        /// InvalidObjectExceptionProxy naming this method.
        /// </summary>
        protected unsafe global::ElectricalLoadClassificationsData* getValidObject()
        {
            global::ElectricalLoadClassificationsData* h;
            global::ElectricalLoadClassificationsData* n = m_pOwnedObject;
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
                string o = "Cannot access disposed object of type ElectricalLoadClassificationsData.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIElectricalLoadClassificationsDataProxy.cpp", 373, "Autodesk::Revit::Proxy::DB::Electrical::ElectricalLoadClassificationsDataProxy::getValidObject"), o);
            }
            GC.KeepAlive(this);
            return h;
        }

        internal unsafe global::ElectricalLoadClassificationsData* getNativeObjectAsElectricalLoadClassificationsData()
        {
            return getValidObject();
        }

        /// <summary>
        /// With true, the owned object is released and the handle is disposed in the finally, which
        /// still runs after the return or if the release throws. With false, the handle is left
        /// alone.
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
