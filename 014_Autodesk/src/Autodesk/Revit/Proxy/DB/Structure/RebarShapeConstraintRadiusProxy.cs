/*
 * Wraps a native radius constraint for rebar shapes as a RebarShapeConstraintProxy, adopting an
 * existing pointer or building one from a parameter id and an arc reference type. Its Dispose
 * calls an empty local release step first and hands off to the base Dispose in a finally block, so
 * base cleanup happens on both the disposing and non-disposing paths.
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
    internal class RebarShapeConstraintRadiusProxy : RebarShapeConstraintProxy
    {
        unsafe internal RebarShapeConstraintRadiusProxy ( RebarShapeConstraintRadius* @object, [MarshalAs(UnmanagedType.U1)] bool owned ) : base((RebarShapeConstraint*) @object, owned ) { }
        unsafe internal RebarShapeConstraintRadiusProxy ( RebarShapeConstraintRadius* @object ) : base((RebarShapeConstraint*) @object ) { }
        /// <summary>
        /// The pointer from Module1.lgi is passed to the base with owned set to true.
        /// </summary>
        unsafe internal RebarShapeConstraintRadiusProxy ( ElementIdProxy paramId, RebarShapeArcReferenceTypeProxy refType ) : base((RebarShapeConstraint*) Module1.lgi( paramId, refType ), true ) { }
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
