/*
 * Gives managed access to a native multiplanar rebar shape definition held in one of two ways: an
 * owned pointer, or a weak reference that can go stale. Reads prefer the owned pointer and fall
 * back to the weak reference, throwing if neither yields an object. Explicit disposal destroys an
 * owned object directly, while the non-disposing path hands it to a hospice or destroys it only
 * when Module1.rbs allows.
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
    internal class RebarShapeMultiplanarDefinitionProxy : System.IDisposable
    {
        protected readonly Autodesk.Revit.RebarShapeMultiplanarWeakRef m_wpRefObject;
        protected unsafe RebarShapeMultiplanarDefinition* m_pOwnedObject;
        private void ____nv_dtor () { this.ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
        private void ____nv_vdtor () { this.ReleaseUnmanagedResources(false ); }

        /// <summary>
        /// The field is cleared at the end whichever branch ran, so a second call finds null and
        /// does nothing.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources ( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
            RebarShapeMultiplanarDefinition* ownedObj; 
            RebarShapeMultiplanarDefinition* pNativeObj; 
            if ( ( ownedObj = m_pOwnedObject ) != null ) {
                if ( disposing ) {
                    pNativeObj = ownedObj;
                    Module1.ozt(pNativeObj);
                    Module1.ozn(pNativeObj);
                }
                else if ( Module1.rbt() != null ) {
                    DiscardedObjectsHospice* discardedObjectsHospice = Module1.orp(Module1.rbt());
                    ownedObj = m_pOwnedObject;
                    Module1.lxt(discardedObjectsHospice,ownedObj);
                }
                else if ( Module1.rbs() ) {
                    ownedObj = m_pOwnedObject;
                    if ( ownedObj != null ) {
                        pNativeObj = ownedObj;
                        Module1.ozt(pNativeObj);
                        Module1.ozn(pNativeObj);
                    }
                }
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Example: with an owned pointer the answer is true without asking the weak reference;
        /// with none it is whatever m_wpRefObject.isValid reports.
        /// </summary>
        unsafe public bool IsValidObject { [return: MarshalAs(UnmanagedType.U1)] get {
            bool OUT;
            if ( m_pOwnedObject != null ) OUT = true;
            else OUT = (bool) m_wpRefObject.isValid();
            System.GC.KeepAlive(this);
            return OUT;
        } }

        /// <summary>
        /// KeepAlive after the lookup stops this proxy from being finalized, and its owned object
        /// released, before the pointer is returned.
        /// </summary>
        unsafe protected RebarShapeMultiplanarDefinition* getValidObject ( ) {
            RebarShapeMultiplanarDefinition* obj;
            RebarShapeMultiplanarDefinition* OwnedObjectPtr = m_pOwnedObject;
            if ( OwnedObjectPtr != null ) obj = OwnedObjectPtr;
            else obj = (RebarShapeMultiplanarDefinition*) m_wpRefObject.getValidPtr();
            if ( obj == null ) throw new InvalidObjectExceptionProxy( new FunctionIdProxy( @"F:\Ship_4_0\2027_px64\Source\Rebar\RebarDBAPI\gensrc\APIRebarShapeMultiplanarDefinitionProxy.cpp", 238, @"Autodesk::Revit::Proxy::DB::Structure::RebarShapeMultiplanarDefinitionProxy::getValidObject"), "Cannot access disposed object of type RebarShapeMultiplanarDefinition.");
            System.GC.KeepAlive(this);
            return obj;
        }

        unsafe internal RebarShapeMultiplanarDefinition* getNativeObjectAsRebarShapeMultiplanarDefinition ( ) {
            return getValidObject();
        }

        /// <summary>
        /// The weak reference is disposed in a finally, and only on the explicit path, so it is
        /// released even if releasing the owned object throws.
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
