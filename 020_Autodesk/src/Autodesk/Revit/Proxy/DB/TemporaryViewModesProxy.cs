/*
 * Gives managed code access to a native TemporaryViewModes object, owned directly or reached
 * through a TemporaryViewModesWeakRef. It extends APIObjectProxy, so its Dispose override chains
 * to the base class on both the dispose and finalize paths. The owned pointer takes precedence
 * over the weak reference for validity checks and native access.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB {

  internal class TemporaryViewModesProxy : APIObjectProxy {
    readonly protected global::Autodesk.Revit.TemporaryViewModesWeakRef
      m_wpRefObject;
    unsafe protected global::TemporaryViewModes* m_pOwnedObject;

    private void xxDispose() {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize(this);
    }
    private void xxFinalize() {
      ReleaseUnmanagedResources(false);
    }
    /// <summary>
    /// With disposing true, the pointer is released in place by bnzk, then passed to Module1.delete
    /// with the constant 32. Otherwise it is handed with bhjk(bhsd()) to bfxa when bhsd returns
    /// non-null, or else released the same way only if bhpy returns true. The field is cleared in
    /// every branch.
    /// </summary>
    unsafe virtual internal void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      global::TemporaryViewModes* 
        pOwnedObject = m_pOwnedObject;
      if( pOwnedObject != null ) {
        if( disposing ) {
          global::TemporaryViewModes* 
            pRealObject = pOwnedObject;
          global::Module1.bnzk(pRealObject);
          global::Module1.delete(pRealObject, 32);
        }
        else if( global::Module1.bhsd()!=null ) {
          global::Module1.bfxa(
            global::Module1.bhjk(
              global::Module1.bhsd()),
            m_pOwnedObject);
        }
        else if( global::Module1.bhpy() ) {
          global::TemporaryViewModes* 
            pRealObject1 = m_pOwnedObject;
          if( pRealObject1 != null ) {
            global::Module1.bnzk(pRealObject1);
            global::Module1.delete(pRealObject1, 32);
          }
        }
        m_pOwnedObject = null;
      }
    }
    /// <summary>
    /// An owned pointer counts as valid without further checks; otherwise m_wpRefObject decides.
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
    /// The owned pointer is used first. Without it, m_wpRefObject.getValidPtr is asked for the
    /// pointer, and a null result from either throws InvalidObjectExceptionProxy.
    /// </summary>
    unsafe protected global::TemporaryViewModes* getValidObject() {
      global::TemporaryViewModes* 
        pNative;
      global::TemporaryViewModes* 
        pOwnedObject = m_pOwnedObject;
      if( pOwnedObject != null ) {
        pNative = pOwnedObject;
      }
      else {
        pNative = m_wpRefObject.getValidPtr();
      }
      if( pNative==null ) {
        const string
          message = "Cannot access disposed object of type TemporaryViewModes.";
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(
          new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APITemporaryViewModesProxy.cpp", 538, "Autodesk::Revit::Proxy::DB::TemporaryViewModesProxy::getValidObject"),
          message);
      }
      GC.KeepAlive(this);
      return pNative;
    }
    unsafe internal global::TemporaryViewModes* getNativeObjectAsTemporaryViewModes() {
      return getValidObject();
    }
    /// <summary>
    /// Order on explicit dispose: owned pointer first, then base.Dispose(true), then the weak
    /// reference. Nested finally blocks make each later step run even if an earlier one throws. The
    /// finalize path releases the owned pointer, then calls base.Dispose(false), and leaves the
    /// weak reference untouched.
    /// </summary>
    override protected void Dispose([MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      if( disposing ) {
        try {
          xxDispose();
        }
        finally {
          try {
            base.Dispose(true);
          }
          finally {
            m_wpRefObject.Dispose();
          }
        }
      }
      else {
        try {
          xxFinalize();
        }
        finally {
          base.Dispose(false);
        }
      }
    }
  }
}
