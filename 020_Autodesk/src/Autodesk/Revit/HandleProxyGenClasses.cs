/*
 * Holds native weak pointers that let the point-cloud overrides and temporary view modes proxies
 * reach native objects they do not own. Each class keeps one pointer in m_weakPtr, and every
 * release path goes through deleteWeakPointer, which clears the field so a second release does
 * nothing. PointCloudOverridesWeakRef.assign replaces the held pointer with one linked to a given
 * object. getValidPtr then resolves it back, validating the held pointer before resolving it and
 * the resolved pointer after.
 */
using System;
using System.Security;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.PointClouds;

namespace Autodesk.Revit {
  internal partial class PointCloudOverridesWeakRef : IDisposable {
    unsafe private PointCloudWeakPointer* m_weakPtr;

    private void xxFinalize() {
      deleteWeakPointer();
    }

    private void xxDispose() {
      deleteWeakPointer();
    }

    /// <summary>
    /// The field is cleared in finally, so even when Module1.axye throws the instance keeps no
    /// pointer, and a later call is a no-op.
    /// </summary>
    unsafe private void deleteWeakPointer() {
      try {
        PointCloudWeakPointer* 
          pWeakPtr = m_weakPtr;
        if( pWeakPtr != null ) {
          void* 
            deleteRetVal = global::Module1.axye(pWeakPtr, 1);
        }
      }
      finally {
        m_weakPtr = null;
      }
    }

    /// <summary>
    /// Both values of disposing lead to the same release, because the only resource is the one
    /// native pointer.
    /// </summary>
    virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      if( disposing ) {
        deleteWeakPointer();
      }
      else {
        deleteWeakPointer();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    unsafe internal PointCloudOverridesWeakRef() {
      m_weakPtr = null;
    }

    unsafe internal void assign(
      global::PointCloudOverrides* 	pObject) {
      // Releases any pointer held before, so repeated assign calls never keep more than one.
      deleteWeakPointer();
      PointCloudWeakPointer* 
        pNewPtr = (PointCloudWeakPointer*)global::Module1.@new(8);
      bool
        exceptionThrown = false;
      PointCloudWeakPointer* 
        pFunctionReturnValue;
      try {
        if( pNewPtr != null ) {
          global::ReferenceableClass* 
            pRefObject;
          // A null target still gets a new weak pointer, linked to a null reference object.
          if( pObject==null ) {
            pRefObject = null;
          }
          else {
            pRefObject = global::Module1.bhmw(
              (global::ReferenceableClass*)pObject);
          }
          global::Module1.bhmx(
            (global::ProxyLink*)pNewPtr,
            pRefObject);
          pFunctionReturnValue = pNewPtr;
          // The flag turns true once the body completes. The finally block therefore passes
          // pNewPtr to Module1.delete only when bhmw or bhmx throw, and m_weakPtr stays null from
          // the release above.
          exceptionThrown = true;
        }
        else {
          // When the allocation returns null, m_weakPtr ends up null and no exception is raised.
          pFunctionReturnValue = null;
          exceptionThrown = true;
        }
      }
      finally {
        if( !exceptionThrown ) {
          global::Module1.delete(pNewPtr, 8);
        }
      }
      m_weakPtr = pFunctionReturnValue;
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Used by PointCloudOverridesProxy when it has no owned object. validateManagedInstance checks
    /// m_weakPtr before bhmf resolves it, and validateNativeInstance checks the result.
    /// </summary>
    unsafe internal global::PointCloudOverrides* getValidPtr() {
      global::Module1.validateManagedInstance(m_weakPtr);
      global::PointCloudOverrides* 
        pPointCloudOverridesPtr = (global::PointCloudOverrides*)global::Module1.bhmf(
         (global::ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance(
        pPointCloudOverridesPtr);
      GC.KeepAlive(this);
      return pPointCloudOverridesPtr;
    }
  }


  internal partial class TemporaryViewModesWeakRef : IDisposable {
    unsafe private ViewModesWeakPointer* m_weakPtr;

    private void xxFinalize() {
      deleteWeakPointer();
    }

    private void xxDispose() {
      deleteWeakPointer();
    }

    unsafe private void deleteWeakPointer() {
      try {
        ViewModesWeakPointer* 
          pWeakPtr = m_weakPtr;
        if( pWeakPtr != null ) {
          void* 
            deleteRetVal = global::Module1.axyd(pWeakPtr, 1);
        }
      }
      finally {
        m_weakPtr = null;
      }
    }

    virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool 	disposing) {
      if( disposing ) {
        deleteWeakPointer();
      }
      else {
        deleteWeakPointer();
      }
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
  }
}
