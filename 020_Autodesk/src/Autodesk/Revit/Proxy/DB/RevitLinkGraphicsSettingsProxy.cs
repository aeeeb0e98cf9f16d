/*
 * Owns one native RvtLinkDisplaySettings object and releases it at most once, from Dispose or from
 * its finalizer. An instance wraps an existing native pointer or gets a new one from Module1.bfbe.
 * getValidObject guards native access and throws after release. The finalizer and Dispose both
 * reach ReleaseUnmanagedResources, and Dispose suppresses the finalizer once the pointer is gone.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB {

  internal class RevitLinkGraphicsSettingsProxy : IDisposable {
    unsafe protected global::RvtLinkDisplaySettings* m_pOwnedObject;
    /// <summary>
    /// A null pointer is stored and then throws ArgumentNullExceptionProxy. A non-null one is
    /// owned, so the caller must not release it separately.
    /// </summary>
    unsafe internal RevitLinkGraphicsSettingsProxy(
      global::RvtLinkDisplaySettings* 	@object) {
      m_pOwnedObject = @object;
      if( @object==null ) {
        const string
          objectName = "object";
        throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIRvtLinkDisplaySettingsProxy.cpp", 33, "Autodesk::Revit::Proxy::DB::RevitLinkGraphicsSettingsProxy::RevitLinkGraphicsSettingsProxy"),
          objectName);
      }
    }
    unsafe internal RevitLinkGraphicsSettingsProxy() {
      m_pOwnedObject = global::Module1.bfbe();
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
    /// Calls Dispose(false), which takes the non-disposing branch of ReleaseUnmanagedResources
    /// rather than releasing in place unconditionally.
    /// </summary>
    ~RevitLinkGraphicsSettingsProxy() {
      Dispose(false);
    }
    /// <summary>
    /// With disposing true, the pointer is released in place by bjdq then bizx. Otherwise it is
    /// handed with bhjk(bhsd()) to bfcx when bhsd returns non-null. If not, it is released in place
    /// only if bhpy returns true. The field is cleared afterwards in every branch.
    /// </summary>
    unsafe virtual internal void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      global::RvtLinkDisplaySettings* 
        pOwnedObject = m_pOwnedObject;
      if( pOwnedObject != null ) {
        if( disposing ) {
          global::RvtLinkDisplaySettings* 
            pRealObject = pOwnedObject;
          global::Module1.bjdq(pRealObject);
          global::Module1.bizx(pRealObject);
        }
        else if( global::Module1.bhsd()!=null ) {
          global::Module1.bfcx(
            global::Module1.bhjk(
              global::Module1.bhsd()),
            m_pOwnedObject);
        }
        else if( global::Module1.bhpy() ) {
          global::RvtLinkDisplaySettings* 
            pRealObject1 = m_pOwnedObject;
          if( pRealObject1 != null ) {
            global::Module1.bjdq(pRealObject1);
            global::Module1.bizx(pRealObject1);
          }
        }
        m_pOwnedObject = null;
      }
    }
    /// <summary>
    /// Throws InvalidObjectExceptionProxy once any release has cleared the field.
    /// </summary>
    unsafe protected global::RvtLinkDisplaySettings* getValidObject() {
      global::RvtLinkDisplaySettings* 
        native = m_pOwnedObject;
      if( native==null ) {
        const string
          message = "Cannot access disposed object of type RvtLinkDisplaySettings.";
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIRvtLinkDisplaySettingsProxy.cpp", 607, "Autodesk::Revit::Proxy::DB::RevitLinkGraphicsSettingsProxy::getValidObject"),
          message);
      }
      return native;
    }
    unsafe internal global::RvtLinkDisplaySettings* getNativeObjectAsRvtLinkDisplaySettings() {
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
      GC.KeepAlive(this);
    }
  }
}
