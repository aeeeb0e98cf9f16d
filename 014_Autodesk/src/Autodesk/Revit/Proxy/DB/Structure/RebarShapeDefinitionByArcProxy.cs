/*
 * Wraps a native arc-based rebar shape definition as a RebarShapeDefinitionProxy. It adopts an
 * existing pointer with a caller-chosen ownership flag, or builds a new definition through one of
 * two Module1.lgo overloads and marks it owned. Disposal runs an empty local release step, then
 * the base Dispose.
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
    internal class RebarShapeDefinitionByArcProxy : RebarShapeDefinitionProxy
    {
        unsafe internal RebarShapeDefinitionByArcProxy ( RebarShapeDefinitionByArc* @object, [MarshalAs(UnmanagedType.U1)] bool owned ) : base((RebarShapeDefinition*) @object, owned ) { }
        /// <summary>
        /// Height, pitch and both finishing-turn counts are forwarded unchecked; overload
        /// resolution on the argument types picks this lgo rather than the type-only one below.
        /// </summary>
        unsafe internal RebarShapeDefinitionByArcProxy ( DocumentProxy doc, double height, double pitch, int baseFinishingTurns, int topFinishingTurns ) : base((RebarShapeDefinition*) Module1.lgo( doc, height, pitch, baseFinishingTurns, topFinishingTurns ), true ) { }
        unsafe internal RebarShapeDefinitionByArcProxy ( DocumentProxy doc, RebarShapeDefinitionByArcTypeProxy type ) : base((RebarShapeDefinition*) Module1.lgo( doc, type ), true ) { }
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
