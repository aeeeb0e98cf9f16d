/*
 * Wraps a native segment-based rebar shape definition as a RebarShapeDefinitionProxy, adopting an
 * existing pointer or creating a new one for a given segment count. Disposal calls an empty local
 * release step and then always reaches the base Dispose through a finally block.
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
    internal class RebarShapeDefinitionBySegmentsProxy : RebarShapeDefinitionProxy
    {
        unsafe internal RebarShapeDefinitionBySegmentsProxy ( RebarShapeDefinitionBySegments* @object, [MarshalAs(UnmanagedType.U1)] bool owned ) : base((RebarShapeDefinition*) @object, owned ) { }
        /// <summary>
        /// numberOfSegments goes to Module1.lha as is; a zero or negative count is not rejected
        /// here, and the result is marked owned.
        /// </summary>
        unsafe internal RebarShapeDefinitionBySegmentsProxy ( DocumentProxy doc, int numberOfSegments ) : base((RebarShapeDefinition*) Module1.lha( doc, numberOfSegments ), true ) { }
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
