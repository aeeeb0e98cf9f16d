/*
 * Wraps a native listening dimension as a RebarShapeConstraintProxy; both constructors only adopt
 * an existing pointer, one with an explicit ownership flag and one without. Disposal runs an empty
 * local release step and then base.Dispose in a finally block, whether A_0 is true or false.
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
    internal class RebarShapeListeningDimensionProxy : RebarShapeConstraintProxy
    {
        /// <summary>
        /// Unlike the other constraint proxies, no constructor here creates a native object.
        /// </summary>
        unsafe internal RebarShapeListeningDimensionProxy ( RebarShapeListeningDimension* @object, [MarshalAs(UnmanagedType.U1)] bool owned ) : base((RebarShapeConstraint*) @object, owned ) { }
        unsafe internal RebarShapeListeningDimensionProxy ( RebarShapeListeningDimension* @object ) : base((RebarShapeConstraint*) @object ) { }
        private void ____nv_dtor () { this.ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
        private void ____nv_vdtor () { this.ReleaseUnmanagedResources(false ); }

        internal virtual void ReleaseUnmanagedResources ( [MarshalAs(UnmanagedType.U1)] bool disposing ) { }
        /// <summary>
        /// Passing true also suppresses finalization inside ____nv_dtor before the base runs.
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
