/*
 * Owns one native TransformWithBoundary object created by copying another proxy through
 * Module1.bfvq. It releases that object at most once through ReleaseUnmanagedResources.
 * getValidObject throws after release, including when another proxy is later copied from a
 * released one.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB {

  internal class TransformWithBoundaryProxy : IDisposable {
    unsafe protected global::TransformWithBoundary* m_pOwnedObject;
    unsafe internal TransformWithBoundaryProxy(
      global::Autodesk.Revit.Proxy.DB.TransformWithBoundaryProxy 	other) {
      // A released other throws before bfvq runs; a null other is passed on as a null pointer.
      m_pOwnedObject = global::Module1.bfvq(
        other!=null ? (other.getNativeObjectAsTransformWithBoundary()) : ((global::TransformWithBoundary*)null));
      GC.KeepAlive(this);
    }
    private void xxDispose() {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize(this);
    }
    private void xxFinalize() {
      ReleaseUnmanagedResources(false);
    }
    /// <summary>
    /// With disposing true, the pointer is released in place by bjdo, then passed to Module1.delete
    /// with the constant 104. Otherwise it is handed with bhjk(bhsd()) to bfxl when bhsd returns
    /// non-null, or else released the same way only if bhpy returns true. The field is cleared in
    /// every branch.
    /// </summary>
    unsafe virtual internal void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      global::TransformWithBoundary* 
        pOwnedObject = m_pOwnedObject;
      if( pOwnedObject != null ) {
        if( disposing ) {
          global::TransformWithBoundary* 
            pRealObject = pOwnedObject;
          global::Module1.bjdo(pRealObject);
          global::Module1.delete(pRealObject, 104);
        }
        else if( global::Module1.bhsd()!=null ) {
          global::Module1.bfxl(
            global::Module1.bhjk(
              global::Module1.bhsd()),
            m_pOwnedObject);
        }
        else if( global::Module1.bhpy() ) {
          global::TransformWithBoundary* 
            pRealObject1 = m_pOwnedObject;
          if( pRealObject1 != null ) {
            global::Module1.bjdo(pRealObject1);
            global::Module1.delete(pRealObject1, 104);
          }
        }
        m_pOwnedObject = null;
      }
    }
    /// <summary>
    /// Throws InvalidObjectExceptionProxy when the field is null, so any use after release fails
    /// here.
    /// </summary>
    unsafe protected global::TransformWithBoundary* getValidObject() {
      global::TransformWithBoundary* 
        native = m_pOwnedObject;
      if( native==null ) {
        const string
          message = "Cannot access disposed object of type TransformWithBoundary.";
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APITransformWithBoundaryProxy.cpp", 124, "Autodesk::Revit::Proxy::DB::TransformWithBoundaryProxy::getValidObject"),
          message);
      }
      return native;
    }
    unsafe internal global::TransformWithBoundary* getNativeObjectAsTransformWithBoundary() {
      return getValidObject();
    }
    virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      if( disposing ) {
        xxDispose();
      }
      else {
        xxFinalize();
      }
    }
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
      // Keeps the proxy reachable until the native release has returned.
      GC.KeepAlive(this);
    }
  }
}
