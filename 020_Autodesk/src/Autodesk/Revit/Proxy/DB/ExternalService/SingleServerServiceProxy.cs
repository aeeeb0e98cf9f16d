/*
 * Wraps a native SingleServerService pointer by casting it to the base ExternalService type and
 * handing it to ExternalServiceProxy, which holds it. Disposal has two paths, chosen by the flag
 * given to Dispose: explicit disposal releases this class's unmanaged resources and suppresses
 * finalization, while finalizer-driven disposal only releases resources.
 */
using System;

using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.ExternalService
{
    internal class SingleServerServiceProxy : ExternalServiceProxy
    {
        /// <summary>
        /// The owned flag is passed to the base constructor unchanged.
        /// </summary>
        internal unsafe SingleServerServiceProxy(SingleServerService* @object, bool owned) :
            base((global::ExternalService*)@object, owned)
        {
        }
        internal unsafe SingleServerServiceProxy(SingleServerService* @object) :
            base((global::ExternalService*)@object)
        {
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
        /// Empty hook that subclasses may override to free their own native state; it gets true
        /// from explicit disposal and false from finalization.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                // The finally block makes sure the base class cleans up even if the local release
                // throws.
                try
                {
                    ___InvokeDispose___();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
} // namespace Autodesk.Revit.Proxy.DB.ExternalService
