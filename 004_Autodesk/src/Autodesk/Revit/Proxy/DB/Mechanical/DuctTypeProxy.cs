/*
 * Proxy over a native AbsDuctType, built on MEPCurveTypeProxy and storing nothing itself. Its
 * constructors cast the pointer to AbsCurveType* for the base. Its Dispose runs an empty release
 * step before handing the same disposing flag to MEPCurveTypeProxy.Dispose in finally.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
    using System.Runtime.InteropServices;
    
    internal class DuctTypeProxy : global::Autodesk.Revit.Proxy.DB.MEPCurveTypeProxy
    {
        /// <summary>
        /// The owned flag goes to the base constructor unchanged.
        /// </summary>
        internal unsafe DuctTypeProxy(global::AbsDuctType* @object, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean owned) : base ((global::AbsCurveType*)@object, owned) { }
        internal unsafe DuctTypeProxy(global::AbsDuctType* @object) : base ((global::AbsCurveType*)@object) { }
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
        /// Empty because this class holds no native pointer field.
        /// </summary>
        internal override void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
        }
        /// <summary>
        /// The finalizer branch uses ReleaseOnFinalize, which reaches the same empty
        /// ReleaseUnmanagedResources(false), and still calls the base in finally.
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
