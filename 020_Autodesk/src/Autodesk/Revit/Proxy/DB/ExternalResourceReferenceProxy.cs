/*
 * Owns a native ExternalResourceReference pointer. The pointer comes from a caller, from
 * Module1.aymm given another proxy, or from Module1.aymm given a server Guid, a string dictionary
 * of reference information, a version and an in-session path. getValidObject guards every handout
 * of the pointer and throws once the pointer is released. Dispose releases the native object
 * immediately, while the finalizer chooses its route from Module1 state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ExternalResourceReferenceProxy : IDisposable
    {
        protected unsafe global::ExternalResourceReference* m_pOwnedObject;

        internal unsafe ExternalResourceReferenceProxy(global::ExternalResourceReference* @object)
        {
            m_pOwnedObject = @object;
            if (@object == null)
            {
                var parameterName = (string)"object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalResourceReferenceProxy.cpp", 37, "Autodesk::Revit::Proxy::DB::ExternalResourceReferenceProxy::ExternalResourceReferenceProxy"), parameterName);
            }
        }

        internal unsafe ExternalResourceReferenceProxy(ExternalResourceReferenceProxy other)
        {
            m_pOwnedObject = global::Module1.aymm(other);
            GC.KeepAlive(this);
        }

        internal unsafe ExternalResourceReferenceProxy(Guid serverId, IDictionary<string, string> referenceInformation, string version, string inSessionPath)
        {
            // All four values go to aymm in one call. If aymm returns null, the proxy is still
            // created, and getValidObject throws on first use.
            m_pOwnedObject = global::Module1.aymm(serverId, referenceInformation, version, inSessionPath);
            GC.KeepAlive(this);
        }

        public void Dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(m_pOwnedObject != null)
            {
                // Dispose runs bkqb and then bjys. The finalizer passes the pointer to ayrr with
                // the hospice from bhjk(bhsd()) when bhsd() is non-null. Otherwise it runs bkqb
                // and bjys if bhpy() is true, and calls nothing if not.
                if (disposing)
                {
                    var pManaged = m_pOwnedObject;
                    global::Module1.bkqb(pManaged);
                    global::Module1.bjys(pManaged);
                }
                else if (null != global::Module1.bhsd())
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.bhjk(global::Module1.bhsd());
                    global::ExternalResourceReference* p = m_pOwnedObject;
                    global::Module1.ayrr(hospice, p);
                }
                else if(global::Module1.bhpy())
                {
                    var pUnmanaged = m_pOwnedObject;
                    if (pUnmanaged != null)
                    {
                        global::Module1.bkqb(pUnmanaged);
                        global::Module1.bjys(pUnmanaged);
                    }
                }
                
                // Clearing the field turns repeated Dispose calls and a later finalizer into
                // no-ops.
                m_pOwnedObject = null;
            }
        }

        ~ExternalResourceReferenceProxy()
        {
            ReleaseUnmanagedResources(false);
        }

        protected unsafe global::ExternalResourceReference* getValidObject()
        {
            // For example, after Dispose this local is null, so
            // getNativeObjectAsExternalResourceReference throws InvalidObjectExceptionProxy
            // carrying the message and a function identifier.
            var pObject = m_pOwnedObject;
            if (pObject == null)
            {
                var error = (string)"Cannot access disposed object of type ExternalResourceReference.";

                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalResourceReferenceProxy.cpp", 336, "Autodesk::Revit::Proxy::DB::ExternalResourceReferenceProxy::getValidObject"), error);
            }
            return pObject;
        }

        internal unsafe global::ExternalResourceReference* getNativeObjectAsExternalResourceReference()
        {
            return getValidObject();
        }
    }
}
