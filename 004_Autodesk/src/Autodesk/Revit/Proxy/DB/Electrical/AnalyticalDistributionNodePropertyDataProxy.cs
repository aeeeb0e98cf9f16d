/*
 * Partial proxy over native AnalyticalDistributionNodePropertyData, the base of the electrical
 * node proxies. It resolves the native object from an owned pointer or, failing that, a
 * WeakObjectHandle, and throws InvalidObjectExceptionProxy when neither yields one. Dispose(true)
 * runs ReleaseOnDispose and then disposes the handle in finally. Dispose(false) only calls
 * ReleaseUnmanagedResources(false).
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
    using System.Runtime.InteropServices;
    
    internal partial class AnalyticalDistributionNodePropertyDataProxy : global::System.IDisposable
    {
        /// <summary>
        /// Readonly handle, consulted only when m_pOwnedObject is null.
        /// </summary>
        protected readonly global::Autodesk.Revit.WeakObjectHandle m_wpRefObject;
        protected unsafe global::AnalyticalDistributionNodePropertyData* m_pOwnedObject;
        /// <summary>
        /// Managed release plus finalization suppression; Dispose(true) wraps it in try so the
        /// handle is still disposed if it throws.
        /// </summary>
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        public unsafe global::System.Boolean IsValidObject
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                global::System.Boolean isValid;
                if (this.m_pOwnedObject != null)
                {
                    isValid = true;
                }
                else
                {
                    isValid = this.m_wpRefObject.isValid();
                }
                global::System.GC.KeepAlive(this);
                return isValid;
            }
        }
        /// <summary>
        /// The owned pointer wins; otherwise the handle's getValidPtr result is cast to the native
        /// type. The method throws rather than returning null, and keeps the proxy alive until the
        /// pointer is chosen.
        /// </summary>
        protected unsafe global::AnalyticalDistributionNodePropertyData* getValidObject()
        {
            global::AnalyticalDistributionNodePropertyData* result;
            global::AnalyticalDistributionNodePropertyData* owned = this.m_pOwnedObject;
            if (owned != null)
            {
                result = owned;
            }
            else
            {
                result = (global::AnalyticalDistributionNodePropertyData*)this.m_wpRefObject.getValidPtr();
            }
            if (result == null)
            {
                global::System.String message = "Cannot access disposed object of type AnalyticalDistributionNodePropertyData.";
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIAnalyticalDistributionNodePropertyDataProxy.cpp", 164, "Autodesk::Revit::Proxy::DB::Electrical::AnalyticalDistributionNodePropertyDataProxy::getValidObject"), message);
            }
            global::System.GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Typed alias for getValidObject, so it throws the same exception on a released or invalid
        /// object.
        /// </summary>
        internal unsafe global::AnalyticalDistributionNodePropertyData* getNativeObjectAsAnalyticalDistributionNodePropertyData() => this.getValidObject();
        /// <summary>
        /// The finalizer path skips the handle because it is a separate managed object that may
        /// already have been finalized.
        /// </summary>
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
                }
                finally
                {
                    this.m_wpRefObject.Dispose();
                }
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
