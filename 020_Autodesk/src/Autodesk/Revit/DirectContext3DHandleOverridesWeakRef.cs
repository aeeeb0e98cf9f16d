/*
 * Holds a native weak pointer to a DirectContext3DHandleOverridesNative, which
 * DirectContext3DHandleOverridesProxy falls back on when it holds no owned pointer. getValidPtr
 * resolves the stored link to a handle-overrides pointer on each call. Dispose frees only the weak
 * pointer and leaves the field null.
 */
namespace Autodesk.Revit;

using Autodesk.Revit.Proxy;
using System;
using System.Runtime.InteropServices;

internal unsafe class DirectContext3DHandleOverridesWeakRef : IDisposable
{
  private DirectContext3DHandleOverridesNative* m_weakPtr;

  /// <summary>
  /// Resolves the link again on every call instead of caching it. GC.KeepAlive keeps this wrapper
  /// reachable until the native calls finish.
  /// </summary>
  internal unsafe global::DirectContext3DHandleOverrides* getValidPtr()
  {
    NativeMethods.validateManagedInstance((void*) this.m_weakPtr);
    global::DirectContext3DHandleOverrides* proxyInterfacedObject = (global::DirectContext3DHandleOverrides*) NativeMethods.dltConvertToProxyInterfacedObject((ProxyLink*) this.m_weakPtr);
    NativeMethods.validateNativeInstance((void*) proxyInterfacedObject);
    GC.KeepAlive((object) this);
    return proxyInterfacedObject;
  }

  private unsafe void deleteWeakPointer()
  {
    try
    {
      DirectContext3DHandleOverridesNative* mWeakPtr = this.m_weakPtr;
      if (mWeakPtr != null)
      {
        NativeMethods.deleteDirectContext3DHandleOverridesNative(mWeakPtr, 1U);
      }
    }
    finally
    {
      this.m_weakPtr = null;
    }
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.deleteWeakPointer();
    }
    else
    {
      this.deleteWeakPointer();
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
