/*
 * Owns a native ViewCropRegionShapeManager pointer handed in by the caller and releases it at most
 * once. The constructor rejects a null pointer. getValidObject guards every native access and
 * throws once the pointer is released. Dispose runs ReleaseUnmanagedResources with disposing true,
 * while the finalize path runs it with disposing false, which may defer or skip the release.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB {

  internal class ViewCropRegionShapeManagerProxy : IDisposable {
    unsafe protected global::ViewCropRegionShapeManager* m_pOwnedObject;
    /// <summary>
    /// The pointer is stored before the null check. A null one throws ArgumentNullExceptionProxy,
    /// and a non-null one becomes owned by this proxy.
    /// </summary>
    unsafe internal ViewCropRegionShapeManagerProxy(
      global::ViewCropRegionShapeManager* 	@object) {
      m_pOwnedObject = @object;
      if( @object==null ) {
        const string
          objectName = "object";
        throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIViewCropRegionShapeManagerProxy.cpp", 26, "Autodesk::Revit::Proxy::DB::ViewCropRegionShapeManagerProxy::ViewCropRegionShapeManagerProxy"),
          objectName);
      }
    }
    private void xxDispose() {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize(this);
    }
    private void xxFinalize() {
      ReleaseUnmanagedResources(false);
    }
    /// <summary>
    /// With disposing true, the pointer is released in place by bjwh, then passed to Module1.delete
    /// with the constant 16. Otherwise it is handed with bhjk(bhsd()) to bgnz when bhsd returns
    /// non-null, or else released the same way only if bhpy returns true. The field is cleared in
    /// every branch.
    /// </summary>
    unsafe virtual internal void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      global::ViewCropRegionShapeManager* 
        pOwnedObject = m_pOwnedObject;
      if( pOwnedObject != null ) {
        if( disposing ) {
          global::ViewCropRegionShapeManager* 
            pRealObject = pOwnedObject;
          global::Module1.bjwh(pRealObject);
          global::Module1.delete(pRealObject, 16);
        }
        else if( global::Module1.bhsd()!=null ) {
          global::Module1.bgnz(
            global::Module1.bhjk(
              global::Module1.bhsd()),
            m_pOwnedObject);
        }
        else if( global::Module1.bhpy() ) {
          global::ViewCropRegionShapeManager* 
            pRealObject1 = m_pOwnedObject;
          if( pRealObject1 != null ) {
            global::Module1.bjwh(pRealObject1);
            global::Module1.delete(pRealObject1, 16);
          }
        }
        m_pOwnedObject = null;
      }
    }
    /// <summary>
    /// Throws InvalidObjectExceptionProxy after release instead of returning the cleared pointer.
    /// </summary>
    unsafe protected global::ViewCropRegionShapeManager* getValidObject() {
      global::ViewCropRegionShapeManager* 
        native = m_pOwnedObject;
      if( native==null ) {
        const string
          message = "Cannot access disposed object of type ViewCropRegionShapeManager.";
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIViewCropRegionShapeManagerProxy.cpp", 574, "Autodesk::Revit::Proxy::DB::ViewCropRegionShapeManagerProxy::getValidObject"),
          message);
      }
      return native;
    }
    unsafe internal global::ViewCropRegionShapeManager* getNativeObjectAsViewCropRegionShapeManager() {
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
      // Keeps the proxy reachable until the release above has finished.
      GC.KeepAlive(this);
    }
  }
}
