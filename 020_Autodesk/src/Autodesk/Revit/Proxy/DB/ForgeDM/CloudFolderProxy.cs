/*
 * Owns one native CloudFolder pointer and destroys it when the proxy is released. The native
 * folder either arrives as a non-null pointer or is created by Module1 from a project proxy with
 * an id and name, from an id and name alone, or from another folder proxy. getValidObject is the
 * only route to the pointer and throws once the pointer has been released. Release destroys the
 * object directly on explicit disposal; on the finalizer path it hands the object to a
 * discarded-objects hospice when one exists.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB.ForgeDM
{
    internal class CloudFolderProxy : IDisposable
    {
        /// <summary>
        /// Non-null from construction until ReleaseUnmanagedResources clears it; null afterwards
        /// marks the proxy as disposed.
        /// </summary>
        protected unsafe global::CloudFolder* m_pOwnedObject;

        /// <summary>
        /// The field is assigned before the null check, so a null argument leaves it null and
        /// throws ArgumentNullExceptionProxy with "object" as the message.
        /// </summary>
        unsafe internal CloudFolderProxy(global::CloudFolder* @object)
        {
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string message = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICloudFolderProxy.cpp", 35, "Autodesk::Revit::Proxy::DB::ForgeDM::CloudFolderProxy::CloudFolderProxy"), message);
            }
        }

        /// <summary>
        /// Takes ownership of the native folder returned for the given project proxy, folder id and
        /// name; KeepAlive holds this proxy until the field is set.
        /// </summary>
        unsafe internal CloudFolderProxy(CloudProjectProxy cloudProject, string folderId, string folderName)
        {
            m_pOwnedObject = Module1.CloudFolderProxy_CtorMethod(cloudProject, folderId, folderName);
            System.GC.KeepAlive(this);
        }

        unsafe internal CloudFolderProxy(string folderId, string folderName)
        {
            m_pOwnedObject = Module1.CloudFolderProxy_CtorMethod(folderId, folderName);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Builds a separate native folder from other through Module1; the new pointer is owned and
        /// freed by this proxy, independently of other.
        /// </summary>
        unsafe internal CloudFolderProxy(CloudFolderProxy other)
        {
            m_pOwnedObject = Module1.CloudFolderProxy_CtorMethod(other);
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
        /// Calling Dispose twice is harmless: the second call finds m_pOwnedObject null and
        /// ReleaseUnmanagedResources does nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases the native folder at most once, because the pointer is set to null after any
        /// branch.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            var pThis = m_pOwnedObject;
            if (pThis != null)
            {
                // On explicit disposal the native destructor and delete run immediately on the
                // calling thread.
                if (disposing)
                {
                    var pObjectToDelete = pThis;
                    Module1.destructor(pObjectToDelete);
                    Module1.delete(pObjectToDelete, 72);
                }
                else
                {
                    // During finalization the object goes to the hospice when GetHospice returns
                    // non-null; otherwise it is destroyed only if ProxyThrowsAsserts is true, and
                    // in every case the pointer is cleared.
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
                            Module1.delete(pObject, 72);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Example: after Dispose has set m_pOwnedObject to null, any later call here throws
        /// InvalidObjectExceptionProxy instead of returning a dangling pointer.
        /// </summary>
        unsafe protected global::CloudFolder* getValidObject()
        {
            var pObj = m_pOwnedObject;
            if (pObj == null)
            {
                var msg = $"Cannot access disposed object of type {nameof(global::CloudFolder)}.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICloudFolderProxy.cpp", 243, "Autodesk::Revit::Proxy::DB::ForgeDM::CloudFolderProxy::getValidObject"), msg);
            }
            return pObj;
        }

        internal unsafe global::CloudFolder* getNativeObjectAsCloudFolder()
        {
            return getValidObject();
        }



    }
}
