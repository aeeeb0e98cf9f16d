/*
 * Owns a pointer to a native StdPostedWarning, which is either adopted from the caller or created
 * natively from one element id or a set of element ids plus a failure definition id. All access to
 * the pointer goes through getValidObject, which treats a null pointer as a disposed object and
 * throws. Both explicit disposal and finalizer cleanup go through Dispose(bool) into
 * ReleaseUnmanagedResources, which is told whether Dispose started the call.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class StdPostedWarningProxy : IDisposable
    {
        protected unsafe StdPostedWarning* m_pOwnedObject;
        internal unsafe StdPostedWarningProxy(StdPostedWarning* @object)
        {
            m_pOwnedObject = @object;
            // The field is set before this check, so on null input the constructor throws with the
            // field already null; FunctionIdProxy records where the failure was raised.
            if (@object == null)
            {
                string text;
                text = "object";
                throw new ArgumentNullExceptionProxy(new
                    FunctionIdProxy(
                        "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIStdPostedWarningProxy.cpp",
                        28,
                        "Autodesk::Revit::Proxy::DB::StdPostedWarningProxy::StdPostedWarningProxy"),
                    text);
            }
        }
        internal unsafe StdPostedWarningProxy(ElementIdProxy elementId, FailureDefinitionIdProxy
            failureDefinitionId)
        {
            m_pOwnedObject = AutodeskRevitProxyDB1.StdPostedWarning_StdPostedWarning(elementId,
                failureDefinitionId);
            // Keeps this proxy alive until the native constructor has returned and the pointer is
            // stored.
            GC.KeepAlive(this);
        }
        internal unsafe StdPostedWarningProxy(ISet<ElementIdProxy> elemIds, FailureDefinitionIdProxy
            failureDefinitionId)
        {
            // Like the single-id constructor, except that the whole set of element ids goes to the
            // native side.
            m_pOwnedObject = AutodeskRevitProxyDB1.StdPostedWarning_StdPostedWarning(elemIds,
                failureDefinitionId);
            GC.KeepAlive(this);
        }
        private void ___InvokeDispose___()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void ___InvokeFinalize___()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Returns the stored pointer, or throws InvalidObjectExceptionProxy if it is null, so
        /// callers never receive a null native pointer.
        /// </summary>
        protected unsafe StdPostedWarning* getValidObject()
        {
            StdPostedWarning* ownedObject = m_pOwnedObject;
            if (ownedObject == null)
            {
                string text;
                text = "Cannot access disposed object of type StdPostedWarning.";
                throw new InvalidObjectExceptionProxy(new
                    FunctionIdProxy(
                        "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIStdPostedWarningProxy.cpp",
                        164,
                        "Autodesk::Revit::Proxy::DB::StdPostedWarningProxy::getValidObject"),
                    text);
            }
            return ownedObject;
        }
        /// <summary>
        /// Other proxies get the native pointer through this accessor, so the same null check
        /// applies to them.
        /// </summary>
        internal unsafe StdPostedWarning* getNativeObjectAsStdPostedWarning()
        {
            return getValidObject();
        }
        protected virtual void Dispose(bool A_0)
        {
            // true means explicit disposal, which also suppresses finalization; false comes from
            // the finalizer and only releases resources.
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
            // Keeps the proxy reachable until disposal has finished.
            GC.KeepAlive(this);
        }
    }
} // namespace Autodesk.Revit.Proxy.DB
