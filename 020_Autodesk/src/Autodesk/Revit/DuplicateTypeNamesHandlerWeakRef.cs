/*
 * Holds a native weak pointer to a DuplicateTypeNamesHandlerNative, which
 * IDuplicateTypeNamesHandlerNativeWrapper falls back on when it owns no handler pointer. Dispose
 * frees only the weak pointer. getValidPtr resolves the stored link to an
 * IDuplicateTypeNamesHandler pointer when asked.
 */
namespace Autodesk.Revit;

using Autodesk.Revit.Proxy;
using System;
using System.Runtime.InteropServices;

internal unsafe class DuplicateTypeNamesHandlerWeakRef : IDisposable
{
  private DuplicateTypeNamesHandlerNative* m_weakPtr;

  private unsafe void deleteWeakPointer()
  {
    try
    {
      DuplicateTypeNamesHandlerNative* mWeakPtr = this.m_weakPtr;
      if (mWeakPtr != null)
      {
        NativeMethods.deleteDuplicateTypeNamesHandlerNative(mWeakPtr, 1U);
      }
    }
    finally
    {
      // The field is nulled in finally, so even a throwing delete leaves it null, and a second
      // Dispose skips the delete.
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

  internal unsafe global::IDuplicateTypeNamesHandler* getValidPtr()
  {
    NativeMethods.validateManagedInstance((void*) this.m_weakPtr);
    global::IDuplicateTypeNamesHandler* proxyInterfacedObject = (global::IDuplicateTypeNamesHandler*) NativeMethods.dltConvertToProxyInterfacedObject((ProxyLink*) this.m_weakPtr);
    NativeMethods.validateNativeInstance((void*) proxyInterfacedObject);
    GC.KeepAlive((object) this);
    return proxyInterfacedObject;
  }
}
