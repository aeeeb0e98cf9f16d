/*
 * Wraps a native sagitta-length constraint as a RebarShapeConstraintProxy, either around an
 * existing pointer or around one built from a single parameter id. Disposal matches the other
 * constraint proxies: an empty local release step, then base.Dispose in a finally block.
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
    internal class RebarShapeConstraintSagittaLengthProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Passes the ownership flag through; the one-argument overload below leaves it to the base
        /// constructor's default.
        /// </summary>
        unsafe internal RebarShapeConstraintSagittaLengthProxy ( RebarShapeConstraintSagittaLength* @object, [MarshalAs(UnmanagedType.U1)] bool owned ) : base((RebarShapeConstraint*) @object, owned ) { }
        unsafe internal RebarShapeConstraintSagittaLengthProxy ( RebarShapeConstraintSagittaLength* @object ) : base((RebarShapeConstraint*) @object ) { }
        /// <summary>
        /// Only the parameter id is supplied; the result of Module1.lgl is cast to the base pointer
        /// type and marked owned.
        /// </summary>
        unsafe internal RebarShapeConstraintSagittaLengthProxy ( ElementIdProxy paramId ) : base((RebarShapeConstraint*) Module1.lgl( paramId ), true ) { }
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
