/*
 * Owns a native RebarShapeParameters pointer and frees it when released, with getValidObject
 * throwing once the pointer is gone. Explicit disposal frees the object through Module1.delete;
 * otherwise it is passed to a hospice if one is available, or deleted when Module1.rbs returns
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
    internal class RebarShapeParametersProxy : System.IDisposable
    {
        protected unsafe RebarShapeParameters* m_pOwnedObject;
        private void ____nv_dtor () { this.ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
        private void ____nv_vdtor () { this.ReleaseUnmanagedResources(false ); }

        /// <summary>
        /// In every branch the field ends null, so a repeated call skips all branches.
        /// </summary>
        unsafe internal virtual void ReleaseUnmanagedResources ( [MarshalAs(UnmanagedType.U1)] bool disposing ) {
            RebarShapeParameters* ownedObj; 
            if ( ( ownedObj = m_pOwnedObject ) != null ) {
                if ( disposing ) Module1.delete(ownedObj, 1UL);
                else if ( Module1.rbt() != null ) Module1.lxu(Module1.orp(Module1.rbt()),m_pOwnedObject);
                else if ( Module1.rbs() ) Module1.delete(m_pOwnedObject, 1UL);
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Throws InvalidObjectExceptionProxy once the pointer is null, so a disposed proxy fails
        /// loudly instead of handing out null.
        /// </summary>
        unsafe protected RebarShapeParameters* getValidObject ( ) {
            RebarShapeParameters* @object = m_pOwnedObject;
            if ( @object == null ) throw new InvalidObjectExceptionProxy( new FunctionIdProxy( @"F:\Ship_4_0\2027_px64\Source\Rebar\RebarDBAPI\gensrc\APIRebarShapeParametersProxy.cpp", 81, @"Autodesk::Revit::Proxy::DB::Structure::RebarShapeParametersProxy::getValidObject"), "Cannot access disposed object of type RebarShapeParameters.");
            return @object;
        }

        unsafe internal RebarShapeParameters* getNativeObjectAsRebarShapeParameters ( ) {
            return getValidObject();
        }

        /// <summary>
        /// A_0 true takes the deleting branch of the release; false takes the hospice or rbs
        /// branch.
        /// </summary>
        protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool A_0 ) {
            if ( A_0 ) {
                ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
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
