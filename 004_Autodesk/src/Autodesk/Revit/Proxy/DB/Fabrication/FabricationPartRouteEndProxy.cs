/*
 * Holds a native fabrication route-end object that the proxy always owns, with no weak-handle
 * fallback. The constructor stores the pointer and rejects null. getValidObject hands the pointer
 * out until release clears it. Disposal frees the object immediately, hands it off for later, or
 * leaves it alone, depending on the disposing flag and two Module1 checks.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Fabrication
{
    using Exceptions;

    internal class FabricationPartRouteEndProxy : IDisposable
    {
        /// <summary>
        /// Non-null from construction until ReleaseUnmanagedResources clears it.
        /// </summary>
        protected unsafe global::FabricationPartRouteEnd* m_pOwnedObject;

        /// <summary>
        /// The pointer is stored before the null check. A null argument throws
        /// ArgumentNullExceptionProxy with "object" as the argument name, so a constructed proxy
        /// starts with a non-null pointer.
        /// </summary>
        internal unsafe FabricationPartRouteEndProxy(global::FabricationPartRouteEnd* gobject)
        {
            m_pOwnedObject = gobject;
            if (gobject == null)
            {
                string text = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationPartRoutingProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::Fabrication::FabricationPartRouteEndProxy::FabricationPartRouteEndProxy"), text);
            }
        }

        /// <summary>
        /// When disposing, Module1.vnf runs and then Module1.delete with 64. Otherwise the pointer
        /// goes through qov to the DiscardedObjectsHospice from vgj when Module1.yfa() is non-null.
        /// If yfa() is null, the vnf/delete pair runs only when Module1.yez() is true. The pointer
        /// is cleared afterwards in every case, so repeat calls do nothing.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            global::FabricationPartRouteEnd* h;
            global::FabricationPartRouteEnd* n;
            global::FabricationPartRouteEnd* o = m_pOwnedObject;
            if (o != null)
            {
                if (disposing)
                {
                    n = o;
                    global::Module1.vnf(n);
                    global::Module1.delete(n, 64uL);
                }
                else if (global::Module1.yfa() != null)
                {
                    global::DiscardedObjectsHospice* r = global::Module1.vgj(global::Module1.yfa());
                    global::FabricationPartRouteEnd* p = m_pOwnedObject;
                    global::Module1.qov(r, p);
                }
                else if (global::Module1.yez())
                {
                    h = m_pOwnedObject;
                    if (h != null)
                    {
                        global::Module1.vnf(h);
                        global::Module1.delete(h, 64uL);
                    }
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// After release the pointer is null, so every later call throws
        /// InvalidObjectExceptionProxy with a message naming this type.
        /// </summary>
        protected unsafe global::FabricationPartRouteEnd* getValidObject()
        {
            global::FabricationPartRouteEnd* h = m_pOwnedObject;
            if (h == null)
            {
                string n = "Cannot access disposed object of type FabricationPartRouteEnd.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIFabricationPartRoutingProxy.cpp", 101, "Autodesk::Revit::Proxy::DB::Fabrication::FabricationPartRouteEndProxy::getValidObject"), n);
            }
            return h;
        }

        internal unsafe global::FabricationPartRouteEnd* getNativeObjectAsFabricationPartRouteEnd()
        {
            return getValidObject();
        }

        /// <summary>
        /// There is no handle or base class to dispose. The flag only decides whether release runs
        /// in disposing mode and whether finalization is suppressed.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                ReleaseUnmanagedResources(disposing: true);
                GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(disposing: false);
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
