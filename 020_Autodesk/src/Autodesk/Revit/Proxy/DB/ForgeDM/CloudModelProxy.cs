/*
 * Owns one native CloudModel pointer, created by Module1 from a folder proxy with model id, name
 * and GUID, from id, name and GUID alone, or from another model proxy, or passed in directly as a
 * non-null pointer. getValidObject is the only way to reach the pointer and throws once it has
 * been released. Release destroys the object immediately when disposing explicitly; during
 * finalization it prefers handing the object to a discarded-objects hospice. The pointer is
 * cleared after release, so repeated disposal is harmless.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB.ForgeDM
{
    internal class CloudModelProxy : IDisposable
    {
        /// <summary>
        /// Non-null from construction until release; null afterwards means the proxy is disposed.
        /// </summary>
        protected unsafe global::CloudModel* m_pOwnedObject;

        /// <summary>
        /// The pointer is stored before the null test, so a null argument throws
        /// ArgumentNullExceptionProxy with the field already null.
        /// </summary>
        unsafe internal CloudModelProxy(global::CloudModel* @object)
        {
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string message = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICloudModelProxy.cpp", 40, "Autodesk::Revit::Proxy::DB::ForgeDM::CloudModelProxy::CloudModelProxy"), message);
            }
        }

        /// <summary>
        /// Takes ownership of the native model built from the folder proxy, ids, name and GUID;
        /// KeepAlive holds this proxy until the assignment is done.
        /// </summary>
        unsafe internal CloudModelProxy(CloudFolderProxy cloudFolder, string modelId, string modelName, Guid modelGUID)
        {
            m_pOwnedObject = Module1.CloudModelProxy_CtorMethod(cloudFolder, modelId, modelName, modelGUID);
            System.GC.KeepAlive(this);
        }

        unsafe internal CloudModelProxy(string modelId, string modelName, Guid modelGUID)
        {
            m_pOwnedObject = Module1.CloudModelProxy_CtorMethod(modelId, modelName, modelGUID);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Obtains a new native model from other through Module1; this proxy owns and frees it
        /// separately from other.
        /// </summary>
        unsafe internal CloudModelProxy(CloudModelProxy other)
        {
            m_pOwnedObject = Module1.CloudModelProxy_CtorMethod(other);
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
        /// A second call finds the owned pointer null, so nothing is destroyed twice.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases the native model at most once, because every path ends with the pointer set to
        /// null.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            var pThis = m_pOwnedObject;
            if (pThis != null)
            {
                // Explicit disposal runs the destructor and delete at once on the calling thread.
                if (disposing)
                {
                    var pObjectToDelete = pThis;
                    Module1.destructor(pObjectToDelete);
                    Module1.delete(pObjectToDelete, 112);
                }
                else
                {
                    // During finalization, with a hospice the object is discarded into it; without
                    // one it is destroyed only when ProxyThrowsAsserts is true.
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
                            Module1.delete(pObject, 112);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Example: once Dispose has run, this throws InvalidObjectExceptionProxy naming CloudModel
        /// instead of returning null.
        /// </summary>
        unsafe protected global::CloudModel* getValidObject()
        {
            var pObj = m_pOwnedObject;
            if (pObj == null)
            {
                var msg = $"Cannot access disposed object of type {nameof(global::CloudModel)}.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICloudModelProxy.cpp", 288, "Autodesk::Revit::Proxy::DB::ForgeDM::CloudModelProxy::getValidObject"), msg);
            }
            return pObj;
        }

        internal unsafe global::CloudModel* getNativeObjectAsCloudModel()
        {
            return getValidObject();
        }



    }
}
