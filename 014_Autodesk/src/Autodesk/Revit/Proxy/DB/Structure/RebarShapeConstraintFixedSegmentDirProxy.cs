/*
 * Wraps a native fixed-direction rebar shape constraint as a RebarShapeConstraintProxy, either
 * around a pointer the caller already has or around one built from a UV direction. Disposal runs
 * this class's own release step, which is empty, and then always reaches the base Dispose through
 * a finally block.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Utility;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    internal class RebarShapeConstraintFixedSegmentDirProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// The owned flag is forwarded unchanged, whereas the UV overload always passes true.
        /// </summary>
        unsafe internal RebarShapeConstraintFixedSegmentDirProxy ( RebarShapeConstraintFixedEdgeDir* @object, [MarshalAs(UnmanagedType.U1)] bool owned ) : base((RebarShapeConstraint*) @object, owned ) { }
        unsafe internal RebarShapeConstraintFixedSegmentDirProxy ( RebarShapeConstraintFixedEdgeDir* @object ) : base((RebarShapeConstraint*) @object ) { }
        unsafe internal RebarShapeConstraintFixedSegmentDirProxy ( UVProxy dir ) : base((RebarShapeConstraint*) Module1.lfy( dir ), true ) { }
        private void ____nv_dtor () { this.ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
        private void ____nv_vdtor () { this.ReleaseUnmanagedResources(false ); }

        internal virtual void ReleaseUnmanagedResources ( [MarshalAs(UnmanagedType.U1)] bool disposing ) { }
        /// <summary>
        /// Whether A_0 is true (explicit Dispose) or false, base.Dispose still runs even if the
        /// local step throws.
        /// </summary>
        protected override void Dispose ( [MarshalAs(UnmanagedType.U1)] bool A_0 ) {
            if ( A_0 ) {
                try { this.____nv_dtor(); }
                finally { base.Dispose(A_0); }
            }
            else {
                try { ReleaseUnmanagedResources(false); }
                finally { base.Dispose(A_0); }
            }
        }
    }
}
