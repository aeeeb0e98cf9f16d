/*
 * Owns one native OverrideGraphicSettings object for the managed API and releases it at most once.
 * Each constructor either wraps an existing native pointer or takes a new one from Module1.beig,
 * which can be seeded from another proxy. Access goes through getValidObject, which throws once
 * the pointer is gone. Each release path ends in ReleaseUnmanagedResources, which clears the
 * field.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB {

  internal class OverrideGraphicSettingsProxy : IDisposable {
    unsafe protected global::OverrideGraphicSettings* m_pOwnedObject;
    /// <summary>
    /// The pointer is stored before the null check. A null argument throws
    /// ArgumentNullExceptionProxy naming the parameter and leaves nothing to release. A non-null
    /// pointer becomes owned and is released by this proxy.
    /// </summary>
    unsafe internal OverrideGraphicSettingsProxy(
      global::OverrideGraphicSettings* 	@object) {
      m_pOwnedObject = @object;
      if( @object==null ) {
        const string
          objectName = "object";
        throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIOverrideGraphicSettingsProxy.cpp", 30, "Autodesk::Revit::Proxy::DB::OverrideGraphicSettingsProxy::OverrideGraphicSettingsProxy"),
          objectName);
      }
    }
    unsafe internal OverrideGraphicSettingsProxy(
      global::Autodesk.Revit.Proxy.DB.OverrideGraphicSettingsProxy 	overrideGraphicSettings) {
      // Passes the other proxy's pointer, which throws if that proxy was released, or a null
      // pointer when other is null.
      m_pOwnedObject = global::Module1.beig(
        overrideGraphicSettings!=null ? (overrideGraphicSettings.getNativeObjectAsOverrideGraphicSettings()) : ((global::OverrideGraphicSettings*)null));
      GC.KeepAlive(this);
    }
    unsafe internal OverrideGraphicSettingsProxy() {
      m_pOwnedObject = global::Module1.beig();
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
    /// With disposing true, the pointer is released in place by bizk then bizg. Otherwise, if
    /// Module1.bhsd returns non-null, the pointer is handed with bhjk(bhsd()) to beip instead of
    /// being released here. Failing that, it is released in place only when bhpy returns true, and
    /// left untouched if not. The field is cleared in every case, so later calls do nothing and
    /// getValidObject throws.
    /// </summary>
    unsafe virtual internal void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      global::OverrideGraphicSettings* 
        pOwnedObject = m_pOwnedObject;
      if( pOwnedObject != null ) {
        if( disposing ) {
          global::OverrideGraphicSettings* 
            pRealObject = pOwnedObject;
          global::Module1.bizk(pRealObject);
          global::Module1.bizg(pRealObject);
        }
        else if( global::Module1.bhsd()!=null ) {
          global::Module1.beip(
            global::Module1.bhjk(
              global::Module1.bhsd()),
            m_pOwnedObject);
        }
        else if( global::Module1.bhpy() ) {
          global::OverrideGraphicSettings* 
            pRealObject1 = m_pOwnedObject;
          if( pRealObject1 != null ) {
            global::Module1.bizk(pRealObject1);
            global::Module1.bizg(pRealObject1);
          }
        }
        m_pOwnedObject = null;
      }
    }
    /// <summary>
    /// Throws InvalidObjectExceptionProxy with a FunctionIdProxy source location when the field is
    /// null, which happens after any release.
    /// </summary>
    unsafe protected global::OverrideGraphicSettings* getValidObject() {
      global::OverrideGraphicSettings* 
        native = m_pOwnedObject;
      if( native==null ) {
        const string
          message = "Cannot access disposed object of type OverrideGraphicSettings.";
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIOverrideGraphicSettingsProxy.cpp", 1067, "Autodesk::Revit::Proxy::DB::OverrideGraphicSettingsProxy::getValidObject"),
          message);
      }
      return native;
    }
    unsafe internal global::OverrideGraphicSettings* getNativeObjectAsOverrideGraphicSettings() {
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
