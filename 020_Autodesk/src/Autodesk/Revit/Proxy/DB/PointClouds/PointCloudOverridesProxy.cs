/*
 * Gives managed code access to a native PointCloudOverrides object, either owned directly or
 * reached through a PointCloudOverridesWeakRef. The owned pointer takes precedence, and the weak
 * reference is consulted only when it is null. Releasing the owned pointer follows the same
 * three-branch pattern as the other proxies. An explicit Dispose also disposes the weak reference,
 * while the finalize path leaves it alone.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.PointClouds;

namespace Autodesk.Revit.Proxy.DB.PointClouds {

  internal class PointCloudOverridesProxy : IDisposable {
    /// <summary>
    /// Fallback used whenever m_pOwnedObject is null, both for validity checks and for native
    /// access.
    /// </summary>
    readonly protected global::Autodesk.Revit.PointCloudOverridesWeakRef
      m_wpRefObject;
    unsafe protected global::PointCloudOverrides* m_pOwnedObject;

    private void xxDispose() {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize(this);
    }
    private void xxFinalize() {
      ReleaseUnmanagedResources(false);
    }
    unsafe virtual internal void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      global::PointCloudOverrides* 
        pOwnedObject = m_pOwnedObject;
      if( pOwnedObject != null ) {
        if( disposing ) {
          global::PointCloudOverrides* 
            pRealObject = pOwnedObject;
          global::Module1.bmxw(pRealObject);
          global::Module1.bmvm(pRealObject);
        }
        else if( global::Module1.bhsd()!=null ) {
          global::Module1.beqa(
            global::Module1.bhjk(
              global::Module1.bhsd()),
            m_pOwnedObject);
        }
        else if( global::Module1.bhpy() ) {
          global::PointCloudOverrides* 
            pRealObject1 = m_pOwnedObject;
          if( pRealObject1 != null ) {
            global::Module1.bmxw(pRealObject1);
            global::Module1.bmvm(pRealObject1);
          }
        }
        m_pOwnedObject = null;
      }
    }
    /// <summary>
    /// True while an owned pointer is held; after that, the answer comes from the weak reference.
    /// </summary>
    unsafe public bool IsValidObject {
      [return: MarshalAs(UnmanagedType.U1)]
      get {
        bool
          getIsValidObjectRetVal;
        if( m_pOwnedObject != null ) {
          getIsValidObjectRetVal = true;
        }
        else {
          getIsValidObjectRetVal = m_wpRefObject.isValid();
        }
        GC.KeepAlive(this);
        return getIsValidObjectRetVal;
      }
    }
    /// <summary>
    /// The weak pointer is validated inside getValidPtr, so a stale one throws there. A null result
    /// from either source throws InvalidObjectExceptionProxy here.
    /// </summary>
    unsafe protected global::PointCloudOverrides* getValidObject() {
      global::PointCloudOverrides* 
        pNative;
      global::PointCloudOverrides* 
        pOwnedObject = m_pOwnedObject;
      if( pOwnedObject != null ) {
        pNative = pOwnedObject;
      }
      else {
        pNative = m_wpRefObject.getValidPtr();
      }
      if( pNative==null ) {
        const string
          message = "Cannot access disposed object of type PointCloudOverrides.";
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIPointCloudOverridesProxy.cpp", 787, "Autodesk::Revit::Proxy::DB::PointClouds::PointCloudOverridesProxy::getValidObject"),
          message);
      }
      GC.KeepAlive(this);
      return pNative;
    }
    unsafe internal global::PointCloudOverrides* getNativeObjectAsPointCloudOverrides() {
      return getValidObject();
    }
    /// <summary>
    /// The weak reference is disposed in finally, so it is released even if releasing the owned
    /// pointer throws.
    /// </summary>
    virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      if( disposing ) {
        try {
          xxDispose();
        }
        finally {
          m_wpRefObject.Dispose();
        }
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
