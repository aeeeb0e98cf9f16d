/*
 * Holds a native weak pointer to a rebar shape vertex, turns it into a live vertex pointer when
 * asked, and deletes it on disposal.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Utility;

namespace Autodesk.Revit
{
    internal class RebarShapeVertexWeakRef : System.IDisposable
    {
        unsafe private NativeVertexWeakPointer* m_weakPtr;
        private void ____nv_dtor () { deleteWeakPointer(); }
        private void ____nv_vdtor () { deleteWeakPointer(); }

        /// <summary>
        /// Both the weak pointer and the resolved vertex pass through the Module1 validation calls;
        /// KeepAlive keeps this wrapper reachable until the result is returned.
        /// </summary>
        unsafe internal RebarShapeVertex* getValidPtr ( ) {
            Module1.validateManagedInstance(m_weakPtr);
            RebarShapeVertex* result = (RebarShapeVertex*) Module1.pcv((ProxyLink*) m_weakPtr);
            Module1.validateNativeInstance(result);
            System.GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Clearing the field in finally makes repeated disposal skip the native delete.
        /// </summary>
        unsafe private void deleteWeakPointer ( ) {
            try { NativeVertexWeakPointer* ptr = m_weakPtr; if ( ptr != null ) Module1.ncr(ptr, 1U ); }
            finally { m_weakPtr = null; }
        }

        protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool A_0 ) {
            if ( A_0 ) deleteWeakPointer();
            else deleteWeakPointer();
        }
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
    }
}
