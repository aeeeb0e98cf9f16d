/*
 * ElementProxy subclass that adds no fields and no native release of its own. Its
 * ReleaseUnmanagedResources is empty. Dispose(true) runs ReleaseOnDispose and then
 * ElementProxy.Dispose(true) in finally; Dispose(false) runs ReleaseOnFinalize and then
 * ElementProxy.Dispose(false). The base class's cleanup therefore runs even when this class's step
 * throws.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
    using System.Runtime.InteropServices;
    
    internal class AnalyticalLoadScenarioProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
    {
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Reached from Dispose(false); it only forwards false to the empty release.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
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
                    this.ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
