/*
 * Owns one native PointCloudColorSettings object and releases it at most once, from Dispose or
 * from the finalizer. Constructors either wrap an existing pointer or take a new one from an
 * overload of Module1.bemw. That overload can be given another proxy, two colors, a mode or
 * nothing. getValidObject guards access and throws after release. ReleaseUnmanagedResources clears
 * the field on every path that finds it set, so a second release does nothing.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.PointClouds {

  internal class PointCloudColorSettingsProxy : IDisposable {
    unsafe protected global::PointCloudColorSettings* m_pOwnedObject;
    /// <summary>
    /// A null pointer throws ArgumentNullExceptionProxy after being stored, leaving the field null.
    /// A non-null pointer becomes owned and is released by this proxy.
    /// </summary>
    unsafe internal PointCloudColorSettingsProxy(
      global::PointCloudColorSettings* 	@object) {
      m_pOwnedObject = @object;
      if( @object==null ) {
        const string
          objectName = "object";
        throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIPointCloudOverridesProxy.cpp", 35, "Autodesk::Revit::Proxy::DB::PointClouds::PointCloudColorSettingsProxy::PointCloudColorSettingsProxy"),
          objectName);
      }
    }
    unsafe internal PointCloudColorSettingsProxy(
      global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorSettingsProxy 	other) {
      // A released source proxy throws from getNativeObjectAsPointCloudColorSettings before bemw
      // runs; a null source is passed on as a null pointer.
      m_pOwnedObject = global::Module1.bemw(
        other!=null ? (other.getNativeObjectAsPointCloudColorSettings()) : ((global::PointCloudColorSettings*)null));
      GC.KeepAlive(this);
    }
    unsafe internal PointCloudColorSettingsProxy(
      global::Autodesk.Revit.Proxy.DB.ColorProxy 	color1,
      global::Autodesk.Revit.Proxy.DB.ColorProxy 	color2) {
      // Each null color is passed to bemw as a null pointer rather than rejected here.
      m_pOwnedObject = global::Module1.bemw(
        color1!=null ? (color1.getNativeObjectAsColor()) : ((global::Color*)null),
        color2!=null ? (color2.getNativeObjectAsColor()) : ((global::Color*)null));
      GC.KeepAlive(this);
    }
    unsafe internal PointCloudColorSettingsProxy(
      global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorModeProxy 	mode) {
      // The mode proxy is passed to bemw as is, not unwrapped to a native pointer.
      m_pOwnedObject = global::Module1.bemw(mode);
      GC.KeepAlive(this);
    }
    unsafe internal PointCloudColorSettingsProxy() {
      m_pOwnedObject = global::Module1.bemw();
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
    /// With disposing true, the pointer is released in place by bmyh then bmvd. Otherwise it goes
    /// with bhjk(bhsd()) to bept when bhsd returns non-null. If not, it is released in place only
    /// when bhpy returns true. The field is then cleared whichever branch ran.
    /// </summary>
    unsafe virtual internal void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      global::PointCloudColorSettings* 
        pOwnedObject = m_pOwnedObject;
      if( pOwnedObject != null ) {
        if( disposing ) {
          global::PointCloudColorSettings* 
            pRealObject = pOwnedObject;
          global::Module1.bmyh(pRealObject);
          global::Module1.bmvd(pRealObject);
        }
        else if( global::Module1.bhsd()!=null ) {
          global::Module1.bept(
            global::Module1.bhjk(
              global::Module1.bhsd()),
            m_pOwnedObject);
        }
        else if( global::Module1.bhpy() ) {
          global::PointCloudColorSettings* 
            pRealObject1 = m_pOwnedObject;
          if( pRealObject1 != null ) {
            global::Module1.bmyh(pRealObject1);
            global::Module1.bmvd(pRealObject1);
          }
        }
        m_pOwnedObject = null;
      }
    }
    /// <summary>
    /// Every native access goes through this check, so any use after release throws
    /// InvalidObjectExceptionProxy instead of touching a cleared pointer.
    /// </summary>
    unsafe protected global::PointCloudColorSettings* getValidObject() {
      global::PointCloudColorSettings* 
        native = m_pOwnedObject;
      if( native==null ) {
        const string
          message = "Cannot access disposed object of type PointCloudColorSettings.";
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIPointCloudOverridesProxy.cpp", 222, "Autodesk::Revit::Proxy::DB::PointClouds::PointCloudColorSettingsProxy::getValidObject"),
          message);
      }
      return native;
    }
    unsafe internal global::PointCloudColorSettings* getNativeObjectAsPointCloudColorSettings() {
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
    /// <summary>
    /// Runs Dispose(false), which reaches the disposing-false branch of ReleaseUnmanagedResources.
    /// Dispose() suppresses this after an explicit release.
    /// </summary>
    ~PointCloudColorSettingsProxy() {
      Dispose(false);
    }
  }
}
