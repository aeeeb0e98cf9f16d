/*
 * Wraps one native RoutingCondition pointer so managed code can own it and release it once. The
 * pointer comes either from an existing native object or from a native factory given a diameter.
 * getNativeObjectAsRoutingCondition hands the pointer out after a null check. Dispose and the
 * finalizer both route through ReleaseUnmanagedResources, which clears the field, so later access
 * throws and a second release does nothing.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class RoutingConditionProxy : IDisposable
    {
        /// <summary>
        /// A null value means released or never set, and getValidObject checks for it before the
        /// pointer is handed out.
        /// </summary>
        unsafe protected global::RoutingCondition* m_pOwnedObject;

        unsafe internal RoutingConditionProxy(global::RoutingCondition* @object)
        {
            // The field is assigned before the null check, so a rejected null argument leaves it
            // null and the release path returns at once for that instance.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string errMsg = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy
                    (new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRoutingConditionProxy.cpp", 23, "Autodesk::Revit::Proxy::DB::RoutingConditionProxy::RoutingConditionProxy"), errMsg);
            }
        }

        unsafe internal RoutingConditionProxy(double @diameter)
        {
            m_pOwnedObject = global::Module1.CreateRoutingCondition(diameter);
            // Keeps this instance reachable until the native pointer is stored, so the finalizer
            // cannot run while construction is still in progress.
            GC.KeepAlive(this);
        }

        ~RoutingConditionProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// This method will release all the resources (memory) this class has.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Returning early on null makes repeated Dispose or finalizer calls harmless.
            if (m_pOwnedObject == null)
            {
                return;
            }
            // Explicit disposal destroys the native object and frees its memory immediately.
            if (disposing)
            {
                global::RoutingCondition* pThis = m_pOwnedObject;
                global::Module1.DestroyRoutingCondition(pThis);
                global::Module1.delete((void*)pThis, 88UL);
            }
            else
            {
                // On the finalizer path, the pointer is handed to the current hospice if one
                // exists. With no hospice, it is destroyed here only when the hospice reports its
                // memory-releasing state, and otherwise just the field is cleared.
                if (global::Module1.GetCurrentHospice() != null)
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.GetHospicePointer(global::Module1.GetCurrentHospice());
                    global::RoutingCondition* ptr = m_pOwnedObject;
                    global::Module1.DiscardPObject_nocheck(hospice, ptr);
                }
                else if (global::Module1.IsHospiceInMemoryReleasingState())
                {
                    global::RoutingCondition* ptr = m_pOwnedObject;
                    if (ptr != null)
                    {
                        global::Module1.DestroyRoutingCondition(ptr);
                        global::Module1.delete((void*)ptr, 88UL);
                    }
                }
            }

            m_pOwnedObject = (global::RoutingCondition *) null;
        }


        unsafe protected global::RoutingCondition* getValidObject()
        {
            var pObj = m_pOwnedObject;
            if (pObj == null)
            {
                string errMsg = "Cannot access disposed object of type RoutingCondition.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy
                    (new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIRoutingConditionProxy.cpp", 99, "Autodesk::Revit::Proxy::DB::RoutingConditionProxy::getValidObject"), errMsg);
            }
            return pObj;
        }

        unsafe internal global::RoutingCondition* getNativeObjectAsRoutingCondition()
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
            // Keeps this instance alive until the native release above has finished.
            GC.KeepAlive(this);
        }
    };
}
