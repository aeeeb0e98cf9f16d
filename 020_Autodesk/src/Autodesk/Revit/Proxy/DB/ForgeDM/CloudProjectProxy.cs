/*
 * Owns one native CloudProject pointer, created by Module1 from a hub proxy with project id, name
 * and GUID, from id, name and GUID alone, or from another project proxy, or supplied directly as a
 * non-null pointer. All native access goes through getValidObject, which throws after the pointer
 * has been released. ReleaseUnmanagedResources destroys the object on explicit disposal and,
 * during finalization, passes it to a discarded-objects hospice when one exists. Clearing the
 * pointer afterwards makes any further release or access distinguishable.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB.ForgeDM
{
    internal class CloudProjectProxy : IDisposable
    {
        /// <summary>
        /// Non-null while the proxy is usable; ReleaseUnmanagedResources sets it to null exactly
        /// once.
        /// </summary>
        protected unsafe global::CloudProject* m_pOwnedObject;

        /// <summary>
        /// Assigns before checking, so passing null throws ArgumentNullExceptionProxy and leaves
        /// the field null.
        /// </summary>
        unsafe internal CloudProjectProxy(global::CloudProject* @object)
        {
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string message = "object";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICloudProjectProxy.cpp", 34, "Autodesk::Revit::Proxy::DB::ForgeDM::CloudProjectProxy::CloudProjectProxy"), message);
            }
        }

        /// <summary>
        /// Takes ownership of the native project built from the hub proxy, ids, name and GUID;
        /// KeepAlive keeps this proxy alive until the field is set.
        /// </summary>
        unsafe internal CloudProjectProxy(CloudHubProxy cloudHub, string projectId, string projectName, Guid projectGUID)
        {
            m_pOwnedObject = Module1.CloudProjectProxy_CtorMethod(cloudHub, projectId, projectName, projectGUID);
            System.GC.KeepAlive(this);
        }

        unsafe internal CloudProjectProxy(string projectId, string projectName, Guid projectGUID)
        {
            m_pOwnedObject = Module1.CloudProjectProxy_CtorMethod(projectId, projectName, projectGUID);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Obtains a new native project from other through Module1, owned and freed by this proxy
        /// independently of other.
        /// </summary>
        unsafe internal CloudProjectProxy(CloudProjectProxy other)
        {
            m_pOwnedObject = Module1.CloudProjectProxy_CtorMethod(other);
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
        /// Repeat calls do nothing further, because release checks for a null pointer first.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases the native project at most once, because every branch ends with the pointer
        /// cleared.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            var pThis = m_pOwnedObject;
            if (pThis != null)
            {
                // Explicit disposal destroys and deletes the object immediately on the calling
                // thread.
                if (disposing)
                {
                    var pObjectToDelete = pThis;
                    Module1.destructor(pObjectToDelete);
                    Module1.delete(pObjectToDelete, 56);
                }
                else
                {
                    // On the finalizer path the object goes to the hospice when GetHospice is
                    // non-null; otherwise it is destroyed only if ProxyThrowsAsserts is true, and
                    // is otherwise just unreferenced.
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
                            Module1.delete(pObject, 56);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Example: after Dispose, m_pOwnedObject is null, so this throws
        /// InvalidObjectExceptionProxy naming CloudProject.
        /// </summary>
        unsafe protected global::CloudProject* getValidObject()
        {
            var pObj = m_pOwnedObject;
            if (pObj == null)
            {
                var msg = $"Cannot access disposed object of type {nameof(global::CloudProject)}.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICloudProjectProxy.cpp", 228, "Autodesk::Revit::Proxy::DB::ForgeDM::CloudProjectProxy::getValidObject"), msg);
            }
            return pObj;
        }

        internal unsafe global::CloudProject* getNativeObjectAsCloudProject()
        {
            return getValidObject();
        }



    }
}
