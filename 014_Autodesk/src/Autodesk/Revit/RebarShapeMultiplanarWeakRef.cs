/*
 * Holds a native weak pointer for a multiplanar rebar shape definition and deletes it on disposal;
 * the pointer starts out null.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Utility;

namespace Autodesk.Revit
{
    internal class RebarShapeMultiplanarWeakRef : System.IDisposable
    {
        unsafe private NativeMultiplanarWeakPointer* m_weakPtr;
        unsafe internal RebarShapeMultiplanarWeakRef ( ) { m_weakPtr = null; }
        private void ____nv_dtor () { deleteWeakPointer(); }
        private void ____nv_vdtor () { deleteWeakPointer(); }

        /// <summary>
        /// Deletion runs only for a non-null pointer, and the field is reset in a finally, so
        /// calling this twice deletes at most once.
        /// </summary>
        unsafe private void deleteWeakPointer ( ) {
            try { NativeMultiplanarWeakPointer* ptr = m_weakPtr; if ( ptr != null ) Module1.ncp(ptr, 1U ); }
            finally { m_weakPtr = null; }
        }

        /// <summary>
        /// Both branches do the same thing, so explicit and non-explicit disposal behave alike.
        /// </summary>
        protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool A_0 ) {
            if ( A_0 ) deleteWeakPointer();
            else deleteWeakPointer();
        }
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); System.GC.KeepAlive(this); }
    }
}
