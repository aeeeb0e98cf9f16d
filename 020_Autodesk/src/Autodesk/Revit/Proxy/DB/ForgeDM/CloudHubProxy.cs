/*
 * Owns one native CloudHub pointer, created by Module1 from a hub id, name and region or from
 * another hub proxy, or supplied directly as a non-null pointer. Every native access goes through
 * getValidObject, which throws after release. ReleaseUnmanagedResources frees the object
 * immediately on explicit disposal; on the finalizer path it passes the object to a
 * discarded-objects hospice if one exists, and always clears the pointer so a second release does
 * nothing.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB.ForgeDM
{
    internal class CloudHubProxy : IDisposable
    {
        /// <summary>
        /// Non-null while the proxy is live; set to null by ReleaseUnmanagedResources, after which
        /// access throws.
        /// </summary>
        protected unsafe global::CloudHub* m_pOwnedObject;

        /// <summary>
        /// Assigns first and then rejects null with ArgumentNullExceptionProxy, so a failed
        /// construction leaves the field null.
        /// </summary>
        unsafe internal CloudHubProxy(global::CloudHub* @object)
        {
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string message = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICloudHubProxy.cpp", 29, "Autodesk::Revit::Proxy::DB::ForgeDM::CloudHubProxy::CloudHubProxy"), message);
            }
        }

        /// <summary>
        /// Takes ownership of the native hub Module1 creates from id, name and region; KeepAlive
        /// prevents finalization before the field is assigned.
        /// </summary>
        unsafe internal CloudHubProxy(string hubId, string hubName, string hubRegion)
        {
            m_pOwnedObject = Module1.CloudHubProxy_CtorMethod(hubId, hubName, hubRegion);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Obtains a new native hub from other through Module1, owned by this proxy and freed
        /// independently of other.
        /// </summary>
        unsafe internal CloudHubProxy(CloudHubProxy other)
        {
            m_pOwnedObject = Module1.CloudHubProxy_CtorMethod(other);
            System.GC.KeepAlive(this);
        }



        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(disposing);
                System.GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(disposing);
            }
        }

        /// <summary>
        /// Safe to repeat, because after the first call the owned pointer is null and release
        /// becomes a no-op.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Example: on the first Dispose the pointer is non-null and is destroyed, then set to
        /// null; on a second Dispose the null check skips everything.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            var pThis = m_pOwnedObject;
            if (pThis != null)
            {
                if (disposing)
                {
                    var pObjectToDelete = pThis;
                    Module1.destructor(pObjectToDelete);
                    Module1.delete(pObjectToDelete, 24);
                }
                else
                {
                    // On the finalizer path the object is queued with the hospice when GetHospice
                    // is non-null; without a hospice it is destroyed only when ProxyThrowsAsserts
                    // returns true.
                    if (Module1.GetHospice() != null)
                    {
                        var hospice = Module1.DiscardedObjectsHospice(Module1.GetHospice());
                        var pObject = m_pOwnedObject;
                        Module1.DiscardObject(hospice, pObject);
                    }
                    else if (Module1.ProxyThrowsAsserts())
                    {
                        var pObject = m_pOwnedObject;
                        if (pObject != null)
                        {
                            Module1.destructor(pObject);
                            Module1.delete(pObject, 24);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Guarantees a non-null pointer or throws InvalidObjectExceptionProxy naming the CloudHub
        /// type.
        /// </summary>
        unsafe protected global::CloudHub* getValidObject()
        {
            var pObj = m_pOwnedObject;
            if (pObj == null)
            {
                var msg = $"Cannot access disposed object of type {nameof(global::CloudHub)}.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICloudHubProxy.cpp", 193, "Autodesk::Revit::Proxy::DB::ForgeDM::CloudHubProxy::getValidObject"), msg);
            }
            return pObj;
        }

        internal unsafe global::CloudHub* getNativeObjectAsCloudHub()
        {
            return getValidObject();
        }



    }
}
