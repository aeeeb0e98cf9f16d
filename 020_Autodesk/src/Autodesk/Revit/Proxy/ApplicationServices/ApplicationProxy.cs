/*
 * Wraps a native RevitApplication pointer that the proxy either owns outright or reaches through a
 * weak reference. Every native access goes through getValidObject, which throws once both are
 * gone. Event handler pairs live in a static table keyed by the native object's address, so all
 * proxies over the same native object share one handler table. Disposal releases an owned pointer,
 * directly or through Module1 on the finalizer path, and then clears the field.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.ApplicationServices
{
    internal class ApplicationProxy : System.IDisposable
    {
        /// <summary>
        /// True whenever the proxy owns its native object. Otherwise the answer comes from the weak
        /// reference, so it can turn false while this proxy is still undisposed.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
            {
                bool result;
                if (m_pOwnedObject != null)
                {
                    result = true;
                }
                else
                {
                    result = m_wpRefObject.isValid();
                }
                // Keeps this proxy reachable until the native check has finished, so it cannot be
                // collected and finalized mid-call.
                System.GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Reverse lookup that scans this object's table for an entry whose public handler equals
        /// publicHandler under Delegate equality. It returns that entry's proxy handler, the first
        /// one found if several map to it, or null when none matches. It throws through
        /// getValidObject if the native object is gone.
        /// </summary>
        internal unsafe System.Delegate getProxyEventHandler(System.Delegate publicHandler)
        {
            System.Collections.Generic.Dictionary<System.Delegate, System.Delegate> handlersMap = null;
            System.IntPtr value = new System.IntPtr((void*)this.getValidObject());
            System.IntPtr key = value;
            ApplicationProxy.m_eventHandlersMap.TryGetValue(key, out handlersMap);
            if (handlersMap != null)
            {
                System.Collections.Generic.Dictionary<System.Delegate, System.Delegate>.Enumerator enumerator = handlersMap.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    System.Collections.Generic.KeyValuePair<System.Delegate, System.Delegate> pair = enumerator.Current;
                    if (pair.Value == publicHandler)
                    {
                        System.Delegate key2 = pair.Key;
                        System.GC.KeepAlive(this);
                        return key2;
                    }
                }
            }
            System.GC.KeepAlive(this);
            return null;
        }

        /// <summary>
        /// Records proxyHandler against publicHandler in this native address's table, creating the
        /// table on first use. Adding the same proxyHandler again overwrites its public handler.
        /// </summary>
        internal unsafe void addEventHandlers(System.Delegate proxyHandler, System.Delegate publicHandler)
        {
            System.Collections.Generic.Dictionary<System.Delegate, System.Delegate> handlersMap = null;
            System.IntPtr value = new System.IntPtr((void*)this.getValidObject());
            System.IntPtr key = value;
            ApplicationProxy.m_eventHandlersMap.TryGetValue(key, out handlersMap);
            if (handlersMap == null)
            {
                handlersMap = new System.Collections.Generic.Dictionary<System.Delegate, System.Delegate>();
                System.Collections.Generic.Dictionary<System.Delegate, System.Delegate> value2 = handlersMap;
                System.IntPtr value3 = new System.IntPtr((void*)this.getValidObject());
                System.IntPtr key2 = value3;
                ApplicationProxy.m_eventHandlersMap[key2] = value2;
            }
            handlersMap[proxyHandler] = publicHandler;
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Drops proxyHandler from this object's table and does nothing if it was never added. The
        /// table itself stays in the static map even once it is empty.
        /// </summary>
        internal unsafe void removeEventHandlers(System.Delegate proxyHandler)
        {
            System.Collections.Generic.Dictionary<System.Delegate, System.Delegate> handlersMap = null;
            System.IntPtr value = new System.IntPtr((void*)this.getValidObject());
            System.IntPtr key = value;
            ApplicationProxy.m_eventHandlersMap.TryGetValue(key, out handlersMap);
            if (handlersMap != null && handlersMap.ContainsKey(proxyHandler))
            {
                handlersMap.Remove(proxyHandler);
            }
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Prefers the owned pointer, then the weak reference's pointer. A null from both means the
        /// object is gone, and the call throws InvalidObjectExceptionProxy rather than returning
        /// null.
        /// </summary>
        protected unsafe RevitApplication* getValidObject()
        {
            RevitApplication* validPtr;
            if (m_pOwnedObject != null)
            {
                validPtr = m_pOwnedObject;
            }
            else
            {
                validPtr = m_wpRefObject.getValidPtr();
            }
            if (validPtr == null)
            {
                string text = "Cannot access disposed object of type RevitApplication.";
                Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy functionId = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIApplicationProxy.cpp", 2147, "Autodesk::Revit::Proxy::ApplicationServices::ApplicationProxy::getValidObject");
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(functionId, text);
            }
            System.GC.KeepAlive(this);
            return validPtr;
        }

        internal unsafe RevitApplication* getNativeObjectAsRevitApplication()
        {
            return this.getValidObject();
        }

        /// <summary>
        /// Acts only while the proxy owns a pointer. On the dispose path it calls Module1.bhyd and
        /// then deletes the object. On the finalizer path it hands the pointer to the
        /// DiscardedObjectsHospice from Module1.bhjk when Module1.bhsd() is non-null, deletes it
        /// only if Module1.bhpy() is true, and otherwise leaves it alone.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            RevitApplication* pOwnedObject = m_pOwnedObject;
            if (pOwnedObject != null)
            {
                if (disposing)
                {
                    RevitApplication* pObject;
                    RevitApplication* ptr = pObject = pOwnedObject;
                    Module1.bhyd(pObject);
                    Module1.delete((void*)ptr, 104ul);
                }
                else if (Module1.bhsd() != null)
                {
                    DiscardedObjectsHospice* hospice = Module1.bhjk(Module1.bhsd());
                    RevitApplication* objectToDiscard = m_pOwnedObject;
                    Module1.askv(hospice, objectToDiscard);
                }
                else if (Module1.bhpy())
                {
                    RevitApplication* pObject = m_pOwnedObject;
                    if (pObject != null)
                    {
                        Module1.bhyd(pObject);
                        Module1.delete((void*)pObject, 104ul);
                    }
                }
                // Cleared on every branch, so a second release does nothing and later access
                // relies on the weak reference.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// The weak reference is disposed in a finally block, so it is released even if releasing
        /// the owned object throws. The finalizer path touches only the owned pointer.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                OnFinalize();
            }
        }

        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Static, so it is shared by all instances. The outer key is the native RevitApplication
        /// address, and each inner map goes from proxy handler to public handler.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<System.IntPtr, System.Collections.Generic.Dictionary<System.Delegate, System.Delegate>> m_eventHandlersMap = new System.Collections.Generic.Dictionary<System.IntPtr, System.Collections.Generic.Dictionary<System.Delegate, System.Delegate>>();

        protected readonly WeakObjectReference m_wpRefObject;

        protected unsafe RevitApplication* m_pOwnedObject;
    }
}
