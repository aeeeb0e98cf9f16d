/*
 * Holds the native rebar shape definition pointer used by the definition proxies and guards access
 * to it. Reads of the pointer go through getValidObject, which throws once the pointer is null;
 * Dispose routes into ReleaseUnmanagedResources with a flag saying whether the call was explicit.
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
    internal partial class RebarShapeDefinitionProxy : System.IDisposable
    {
        protected unsafe RebarShapeDefinition* m_pOwnedObject;
        private void ____nv_dtor () { this.ReleaseUnmanagedResources(true); System.GC.SuppressFinalize(this); }
        private void ____nv_vdtor () { this.ReleaseUnmanagedResources(false ); }
        /// <summary>
        /// A null pointer, for example after disposal, raises InvalidObjectExceptionProxy rather
        /// than returning null, so callers may dereference the result.
        /// </summary>
        unsafe protected RebarShapeDefinition* getValidObject ( ) {
            RebarShapeDefinition* @object = m_pOwnedObject;
            if ( @object == null ) throw new InvalidObjectExceptionProxy( new FunctionIdProxy( @"F:\Ship_4_0\2027_px64\Source\Rebar\RebarDBAPI\gensrc\APIRebarShapeDefinitionProxy.cpp", 303, @"Autodesk::Revit::Proxy::DB::Structure::RebarShapeDefinitionProxy::getValidObject"), "Cannot access disposed object of type RebarShapeDefinition.");
            return @object;
        }

        unsafe internal RebarShapeDefinition* getNativeObjectAsRebarShapeDefinition ( ) {
            return getValidObject();
        }

        protected virtual void Dispose ( [MarshalAs(UnmanagedType.U1)] bool A_0 ) {
            if ( A_0 ) {
                ReleaseUnmanagedResources(true);
                System.GC.SuppressFinalize(this);
            }
            else {
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// KeepAlive holds this proxy reachable until the release has finished.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
