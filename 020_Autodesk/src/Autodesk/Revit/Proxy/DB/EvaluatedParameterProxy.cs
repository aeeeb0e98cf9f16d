/*
 * Gives access to a native EvaluatedParameter that is either owned outright through m_pOwnedObject
 * or reached through the weak reference m_wpRefObject. getValidObject and IsValidObject check the
 * owned pointer first and fall back to the weak reference. getValidObject throws
 * InvalidObjectExceptionProxy when neither yields a pointer. Dispose releases the owned pointer
 * and then disposes the weak reference, while the finalizer releases only the owned pointer.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class EvaluatedParameterProxy : IDisposable
    {
        /// <summary>
        /// Consulted only while m_pOwnedObject is null, because an owned pointer takes precedence
        /// in both lookups.
        /// </summary>
        protected readonly ObjectWeakReference m_wpRefObject;
        protected unsafe global::EvaluatedParameter* m_pOwnedObject;

        public void Dispose()
        {
            // The finally block disposes the weak reference even if the release throws; in that
            // case SuppressFinalize is not reached.
            try
            {
                ReleaseUnmanagedResources(true);
            }
            finally
            {
                ((IDisposable)m_wpRefObject).Dispose();
            }
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(m_pOwnedObject != null)
            {
                // The Dispose path destroys the object in place with Module1.bjzx and then delete.
                // The finalizer path passes it to the DiscardedObjectsHospice from bhjk(bhsd())
                // when bhsd() is non-null, and makes the same two calls only when bhpy() is true.
                // Otherwise it drops the pointer.
                if (disposing)
                {
                    var pManaged = m_pOwnedObject;
                    global::Module1.bjzx(pManaged);
                    global::Module1.delete(pManaged, 40);
                }
                else if (null != global::Module1.bhsd())
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.bhjk(global::Module1.bhsd());
                    global::EvaluatedParameter* p = m_pOwnedObject;
                    global::Module1.aypn(hospice, p);
                }
                else if(global::Module1.bhpy())
                {
                    var pUnmanaged = m_pOwnedObject;
                    if (pUnmanaged != null)
                    {
                        global::Module1.bjzx(pUnmanaged);
                        global::Module1.delete(pUnmanaged, 40);
                    }
                }
                
                m_pOwnedObject = null;
            }
        }

        ~EvaluatedParameterProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool ret;
                if (m_pOwnedObject != null)
                {
                    ret = true;
                }
                else
                {
                    ret = m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return ret;
            }
        }

        protected unsafe global::EvaluatedParameter* getValidObject()
        {
            global::EvaluatedParameter* pObject = null;
            if (m_pOwnedObject != null)
            {
                pObject = (global::EvaluatedParameter*)m_pOwnedObject;
            }
            else
            {
                pObject = m_wpRefObject.getValidPtr();
            }
            if (pObject == null)
            {
                var error = (string)"Cannot access disposed object of type EvaluatedParameter.";

                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIEvaluatedParameterProxy.cpp", 219, "Autodesk::Revit::Proxy::DB::EvaluatedParameterProxy::getValidObject"), error);
            }
            // Keeps the proxy reachable until the pointer has been read, so the finalizer cannot
            // release it during the lookup.
            GC.KeepAlive(this);
            return pObject;
        }

        internal unsafe global::EvaluatedParameter* getNativeObjectAsEvaluatedParameter()
        {
            return (global::EvaluatedParameter*)getValidObject();
        }
    }
}
