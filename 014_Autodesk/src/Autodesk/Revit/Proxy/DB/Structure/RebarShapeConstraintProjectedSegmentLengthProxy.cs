/*
 * Wraps a native projected-length rebar shape constraint as a RebarShapeConstraintProxy. One
 * constructor adopts an existing native pointer; another builds the constraint from a parameter
 * id, a direction, a sign and two end reference types, and marks it owned. Disposal runs an empty
 * local release step and always finishes in the base Dispose.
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
    internal class RebarShapeConstraintProjectedSegmentLengthProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Adopts an existing pointer, cast up to the base constraint type, with the caller's
        /// ownership flag.
        /// </summary>
        unsafe internal RebarShapeConstraintProjectedSegmentLengthProxy ( RebarShapeConstraintProjectedEdgeLength* @object, [MarshalAs(UnmanagedType.U1)] bool owned ) : base((RebarShapeConstraint*) @object, owned ) { }
        unsafe internal RebarShapeConstraintProjectedSegmentLengthProxy ( RebarShapeConstraintProjectedEdgeLength* @object ) : base((RebarShapeConstraint*) @object ) { }
        /// <summary>
        /// All five arguments go straight to Module1.lgb with no checks here, so a
        /// tripleProductSign of 0, 1 or -1 is passed through alike; the result is stored with owned
        /// set to true.
        /// </summary>
        unsafe internal RebarShapeConstraintProjectedSegmentLengthProxy ( ElementIdProxy paramId, UVProxy direction, int tripleProductSign, RebarShapeSegmentEndReferenceTypeProxy refType0, RebarShapeSegmentEndReferenceTypeProxy refType1 ) : base((RebarShapeConstraint*) Module1.lgb( paramId, direction, tripleProductSign, refType0, refType1 ), true ) { }
        private void ____nv_dtor () { this.ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
        private void ____nv_vdtor () { this.ReleaseUnmanagedResources(false ); }

        internal virtual void ReleaseUnmanagedResources ( [MarshalAs(UnmanagedType.U1)] bool disposing ) { }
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
