/*
 * Middle layer between AnalyticalDistributionNodePropertyDataProxy and the bus, power source,
 * transfer switch and transformer proxies. It adds no fields. Its constructors upcast the native
 * pointer, and its Dispose forwards the disposing flag to the base in finally after an empty
 * release step.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
    using System.Runtime.InteropServices;
    
    internal class AnalyticalPowerDistributableNodeDataProxy : global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalDistributionNodePropertyDataProxy
    {
        /// <summary>
        /// Hands the pointer to the base constructor as AnalyticalDistributionNodePropertyData*,
        /// with the owned flag unchanged.
        /// </summary>
        internal unsafe AnalyticalPowerDistributableNodeDataProxy(global::AnalyticalPowerDistributableNodeData* @object, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean owned) : base ((global::AnalyticalDistributionNodePropertyData*)@object, owned) { }
        /// <summary>
        /// Leaves ownership to the base constructor's one-argument form.
        /// </summary>
        internal unsafe AnalyticalPowerDistributableNodeDataProxy(global::AnalyticalPowerDistributableNodeData* @object) : base ((global::AnalyticalDistributionNodePropertyData*)@object) { }
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        internal override void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
        }
        /// <summary>
        /// Passes false down on the finalizer path, so the base never touches its weak handle
        /// there.
        /// </summary>
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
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
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
