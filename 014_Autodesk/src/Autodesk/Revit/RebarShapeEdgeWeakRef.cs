/*
 * Holds a native weak pointer to a rebar shape edge, resolves it to a live edge pointer on
 * request, and deletes the weak pointer on disposal.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Utility;

namespace Autodesk.Revit
{
    internal class RebarShapeEdgeWeakRef : System.IDisposable
    {
        unsafe private NativeEdgeWeakPointer* m_weakPtr;
        private void ____nv_dtor () { deleteWeakPointer(); }
        private void ____nv_vdtor () { deleteWeakPointer(); }

        /// <summary>
        /// The weak pointer is passed to validateManagedInstance, resolved through Module1.pcv as a
        /// ProxyLink, and the result passed to validateNativeInstance before return.
        /// </summary>
        unsafe internal RebarShapeEdge* getValidPtr ( ) {
            Module1.validateManagedInstance(m_weakPtr);
            RebarShapeEdge* result = (RebarShapeEdge*) Module1.pcv((ProxyLink*) m_weakPtr);
            Module1.validateNativeInstance(result);
            System.GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// The finally nulls the field even if deletion throws, so a second Dispose sees null and
        /// skips the delete.
        /// </summary>
        unsafe private void deleteWeakPointer ( ) {
            try { NativeEdgeWeakPointer* ptr = m_weakPtr; if ( ptr != null ) Module1.ncs(ptr, 1U ); }
            finally { m_weakPtr = null; }
        }

        protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool A_0 ) {
            if ( A_0 ) deleteWeakPointer();
            else deleteWeakPointer();
        }
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
    }
}
