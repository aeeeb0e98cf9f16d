/*
 * Owns a native ElementRecord pointer and releases it at most once, either from Dispose or from
 * the finalizer. Dispose deletes the pointer directly and suppresses finalization, while the
 * finalizer takes a non-disposing branch whose route depends on Module1 state.
 * getNativeObjectAsElementRecord goes through getValidObject, so any access after release throws
 * InvalidObjectExceptionProxy instead of returning null.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ElementRecordProxy : IDisposable
    {
        protected unsafe global::ElementRecord* m_pOwnedObject;

        public void Dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
            // KeepAlive keeps the proxy reachable until the release above has finished.
            GC.KeepAlive(this);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(m_pOwnedObject != null)
            {
                if (disposing)
                {
                    global::Module1.delete(m_pOwnedObject, 16);
                }
                else
                {
                    // On the finalizer path, a non-null Module1.bhsd() sends the pointer to
                    // Module1.ayoq along with bhjk(bhsd()) instead of deleting it here. Otherwise
                    // it is deleted only if bhpy() is true, and if neither holds, the pointer is
                    // dropped without any call.
                    if (null != global::Module1.bhsd())
                    {
                        global::Module1.ayoq(global::Module1.bhjk(global::Module1.bhsd()), m_pOwnedObject);
                    }
                    else if(global::Module1.bhpy())
                    {
                        global::Module1.delete(m_pOwnedObject, 16);
                    }
                }
                
                // Nulling the field turns a second release into a no-op and makes getValidObject
                // throw from then on.
                m_pOwnedObject = null;
            }
        }

        ~ElementRecordProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        protected unsafe global::ElementRecord* getValidObject()
        {
            global::ElementRecord* pObject = m_pOwnedObject;
            if (pObject == null)
            {
                var error = (string)"Cannot access disposed object of type ElementRecord.";

                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIElementRecordProxy.cpp", 232, "Autodesk::Revit::Proxy::DB::ElementRecordProxy::getValidObject"), error);
            }
            return pObject;
        }

        internal unsafe global::ElementRecord* getNativeObjectAsElementRecord()
        {
            return (global::ElementRecord*)getValidObject();
        }
    }
}
