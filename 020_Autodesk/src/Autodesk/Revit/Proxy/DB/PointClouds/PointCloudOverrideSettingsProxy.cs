/*
 * Owns one native PointCloudOverrideSettings object and releases it at most once. A constructor
 * either wraps an existing pointer or takes a new one from Module1.bemy, optionally copying
 * another proxy. getValidObject throws once the pointer is released. Dispose and the finalize path
 * both end in ReleaseUnmanagedResources, which clears the field.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.PointClouds {

  internal class PointCloudOverrideSettingsProxy : IDisposable {
    unsafe protected global::PointCloudOverrideSettings* m_pOwnedObject;
    /// <summary>
    /// The field is set before the null check. A null pointer throws ArgumentNullExceptionProxy,
    /// while a non-null one is owned and later released by this proxy.
    /// </summary>
    unsafe internal PointCloudOverrideSettingsProxy(
      global::PointCloudOverrideSettings* 	@object) {
      m_pOwnedObject = @object;
      if( @object==null ) {
        const string
          objectName = "object";
        throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIPointCloudOverridesProxy.cpp", 238, "Autodesk::Revit::Proxy::DB::PointClouds::PointCloudOverrideSettingsProxy::PointCloudOverrideSettingsProxy"),
          objectName);
      }
    }
    unsafe internal PointCloudOverrideSettingsProxy(
      global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudOverrideSettingsProxy 	other) {
      // Throws if other was already released; a null other reaches bemy as a null pointer.
      m_pOwnedObject = global::Module1.bemy(
        other!=null ? (other.getNativeObjectAsPointCloudOverrideSettings()) : ((global::PointCloudOverrideSettings*)null));
      GC.KeepAlive(this);
    }
    unsafe internal PointCloudOverrideSettingsProxy() {
      m_pOwnedObject = global::Module1.bemy();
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
    /// With disposing true, the pointer is released in place by bmyd then bmvh. Otherwise it is
    /// handed with bhjk(bhsd()) to bepw when bhsd returns non-null. If not, it is released in place
    /// only if bhpy returns true, and otherwise left as is. The field is cleared in every branch.
    /// </summary>
    unsafe virtual internal void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      global::PointCloudOverrideSettings* 
        pOwnedObject = m_pOwnedObject;
      if( pOwnedObject != null ) {
        if( disposing ) {
          global::PointCloudOverrideSettings* 
            pRealObject = pOwnedObject;
          global::Module1.bmyd(pRealObject);
          global::Module1.bmvh(pRealObject);
        }
        else if( global::Module1.bhsd()!=null ) {
          global::Module1.bepw(
            global::Module1.bhjk(
              global::Module1.bhsd()),
            m_pOwnedObject);
        }
        else if( global::Module1.bhpy() ) {
          global::PointCloudOverrideSettings* 
            pRealObject1 = m_pOwnedObject;
          if( pRealObject1 != null ) {
            global::Module1.bmyd(pRealObject1);
            global::Module1.bmvh(pRealObject1);
          }
        }
        m_pOwnedObject = null;
      }
    }
    /// <summary>
    /// A null field means a release already ran, so this throws InvalidObjectExceptionProxy instead
    /// of returning it.
    /// </summary>
    unsafe protected global::PointCloudOverrideSettings* getValidObject() {
      global::PointCloudOverrideSettings* 
        native = m_pOwnedObject;
      if( native==null ) {
        const string
          message = "Cannot access disposed object of type PointCloudOverrideSettings.";
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIPointCloudOverridesProxy.cpp", 461, "Autodesk::Revit::Proxy::DB::PointClouds::PointCloudOverrideSettingsProxy::getValidObject"),
          message);
      }
      return native;
    }
    unsafe internal global::PointCloudOverrideSettings* getNativeObjectAsPointCloudOverrideSettings() {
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
