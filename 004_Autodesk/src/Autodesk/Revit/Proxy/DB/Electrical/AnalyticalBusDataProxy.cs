/*
 * Subclass of AnalyticalPowerDistributableNodeDataProxy with no fields and an empty
 * ReleaseUnmanagedResources, so disposing it only walks the base chain. Dispose(true) runs
 * ReleaseOnDispose and then base.Dispose(true) in finally. Dispose(false) runs the empty release
 * and then base.Dispose(false), so the weak reference in
 * AnalyticalDistributionNodePropertyDataProxy is disposed only on the managed path.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
    using System.Runtime.InteropServices;
    
    internal class AnalyticalBusDataProxy : global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalPowerDistributableNodeDataProxy
    {
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Nothing to free here; the pointer field belongs to a base class.
        /// </summary>
        internal override void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
        }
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
