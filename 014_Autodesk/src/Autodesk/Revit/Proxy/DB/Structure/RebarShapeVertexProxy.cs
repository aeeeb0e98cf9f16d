/*
 * Gives managed access to a native rebar shape vertex, either owned by this proxy or reached
 * through a RebarShapeVertexWeakRef. Lookups prefer the owned pointer, fall back to the weak
 * reference and throw InvalidObjectExceptionProxy when neither yields one. Explicit disposal
 * destroys an owned vertex and then disposes the weak reference in a finally; the non-disposing
 * path queues it in a hospice when Module1.rbt returns one, or destroys it when Module1.rbs is
 * true.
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
    internal class RebarShapeVertexProxy : System.IDisposable
    {
        protected readonly Autodesk.Revit.RebarShapeVertexWeakRef m_wpRefObject;
        protected unsafe RebarShapeVertex* m_pOwnedObject;
        private void ____nv_dtor () { this.ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
        private void ____nv_vdtor () { this.ReleaseUnmanagedResources(false ); }

        /// <summary>
        /// If Module1.rbt is null and Module1.rbs is false, the vertex is neither destroyed nor
        /// queued, yet the field is still cleared, so later reads fall back to the weak reference.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources ( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
            RebarShapeVertex* ownedObj; 
            RebarShapeVertex* pNativeObj; 
            if ( ( ownedObj = m_pOwnedObject ) != null ) {
                if ( disposing ) {
                    pNativeObj = ownedObj;
                    Module1.pmg(pNativeObj);
                    Module1.ozi(pNativeObj);
                }
                else if ( Module1.rbt() != null ) {
                    DiscardedObjectsHospice* discardedObjectsHospice = Module1.orp(Module1.rbt());
                    ownedObj = m_pOwnedObject;
                    Module1.lyc(discardedObjectsHospice,ownedObj);
                }
                else if ( Module1.rbs() ) {
                    ownedObj = m_pOwnedObject;
                    if ( ownedObj != null ) {
                        pNativeObj = ownedObj;
                        Module1.pmg(pNativeObj);
                        Module1.ozi(pNativeObj);
                    }
                }
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Example: after release clears the owned pointer, the result is whatever the weak
        /// reference reports.
        /// </summary>
        unsafe public bool IsValidObject { [return: MarshalAs(UnmanagedType.U1)] get {
            bool OUT;
            if ( m_pOwnedObject != null ) OUT = true;
            else OUT = (bool) m_wpRefObject.isValid();
            System.GC.KeepAlive(this);
            return OUT;
        } }

        /// <summary>
        /// Throws rather than returning null, so callers such as getNativeObjectAsRebarShapeVertex
        /// may dereference the result directly.
        /// </summary>
        unsafe protected RebarShapeVertex* getValidObject ( ) {
            RebarShapeVertex* obj;
            RebarShapeVertex* OwnedObjectPtr = m_pOwnedObject;
            if ( OwnedObjectPtr != null ) obj = OwnedObjectPtr;
            else obj = (RebarShapeVertex*) m_wpRefObject.getValidPtr();
            if ( obj == null ) throw new InvalidObjectExceptionProxy( new FunctionIdProxy( @"F:\Ship_4_0\2027_px64\Source\Rebar\RebarDBAPI\gensrc\APIRebarShapeVertexProxy.cpp", 187, @"Autodesk::Revit::Proxy::DB::Structure::RebarShapeVertexProxy::getValidObject"), "Cannot access disposed object of type RebarShapeVertex.");
            System.GC.KeepAlive(this);
            return obj;
        }

        unsafe internal RebarShapeVertex* getNativeObjectAsRebarShapeVertex ( ) {
            return getValidObject();
        }

        /// <summary>
        /// Explicit disposal releases the vertex and then disposes the weak reference, which is
        /// skipped on the non-disposing path.
        /// </summary>
        protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool A_0 ) {
            if ( A_0 ) {
                try { this.____nv_dtor(); }
                finally { m_wpRefObject.Dispose(); }
            }
            else {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
