/*
 * Gives managed access to a native rebar shape edge that is either owned outright or reached
 * through a RebarShapeEdgeWeakRef. Reads use the owned pointer first and fall back to the weak
 * reference, and throw InvalidObjectExceptionProxy when both come up empty. Explicit disposal
 * destroys an owned edge at once and then disposes the weak reference; the non-disposing path
 * defers to a hospice or to Module1.rbs.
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
    internal class RebarShapeSegmentProxy : System.IDisposable
    {
        protected readonly Autodesk.Revit.RebarShapeEdgeWeakRef m_wpRefObject;
        protected unsafe RebarShapeEdge* m_pOwnedObject;
        private void ____nv_dtor () { this.ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
        private void ____nv_vdtor () { this.ReleaseUnmanagedResources(false ); }

        /// <summary>
        /// The two Module1 calls on the owned edge run in the same order in both destroying
        /// branches; m_pOwnedObject is re-read before use in the later branches and cleared last.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources ( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
            RebarShapeEdge* ownedObj; 
            RebarShapeEdge* pNativeObj; 
            if ( ( ownedObj = m_pOwnedObject ) != null ) {
                if ( disposing ) {
                    pNativeObj = ownedObj;
                    Module1.pop(pNativeObj);
                    Module1.ozh(pNativeObj);
                }
                else if ( Module1.rbt() != null ) {
                    DiscardedObjectsHospice* discardedObjectsHospice = Module1.orp(Module1.rbt());
                    ownedObj = m_pOwnedObject;
                    Module1.lxq(discardedObjectsHospice,ownedObj);
                }
                else if ( Module1.rbs() ) {
                    ownedObj = m_pOwnedObject;
                    if ( ownedObj != null ) {
                        pNativeObj = ownedObj;
                        Module1.pop(pNativeObj);
                        Module1.ozh(pNativeObj);
                    }
                }
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// True as soon as an owned pointer exists; only when it is null does the weak reference
        /// decide.
        /// </summary>
        unsafe public bool IsValidObject { [return: MarshalAs(UnmanagedType.U1)] get {
            bool OUT;
            if ( m_pOwnedObject != null ) OUT = true;
            else OUT = (bool) m_wpRefObject.isValid();
            System.GC.KeepAlive(this);
            return OUT;
        } }

        /// <summary>
        /// KeepAlive after the lookup stops this proxy from being finalized, and the owned edge
        /// released, before the pointer is returned.
        /// </summary>
        unsafe protected RebarShapeEdge* getValidObject ( ) {
            RebarShapeEdge* obj;
            RebarShapeEdge* OwnedObjectPtr = m_pOwnedObject;
            if ( OwnedObjectPtr != null ) obj = OwnedObjectPtr;
            else obj = (RebarShapeEdge*) m_wpRefObject.getValidPtr();
            if ( obj == null ) throw new InvalidObjectExceptionProxy( new FunctionIdProxy( @"F:\Ship_4_0\2027_px64\Source\Rebar\RebarDBAPI\gensrc\APIRebarShapeEdgeProxy.cpp", 111, @"Autodesk::Revit::Proxy::DB::Structure::RebarShapeSegmentProxy::getValidObject"), "Cannot access disposed object of type RebarShapeEdge.");
            System.GC.KeepAlive(this);
            return obj;
        }

        unsafe internal RebarShapeEdge* getNativeObjectAsRebarShapeEdge ( ) {
            return getValidObject();
        }

        /// <summary>
        /// On A_0 false the weak reference is left untouched; only the owned edge is released.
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
