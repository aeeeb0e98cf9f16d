/*
 * Holds a native proxy link and resolves it to a MoveConstraintSettings pointer on demand.
 * getValidPtr validates this managed instance, fetches the object linked to the stored pointer,
 * and validates that object before returning it. Disposal releases the link through
 * deleteWeakPointer, whether it comes from an explicit call or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit
{
#nullable disable
  internal class WeakPointerHolder : IDisposable
  {
    private unsafe PackedLongA* m_weakPtr;

    private void DestroyOnDispose()
    {
      this.deleteWeakPointer();
    }

    private void DestroyOnFinalize() => this.deleteWeakPointer();

    /// <summary>
    /// The finally clears the field even if DisposeProxyLink throws, so repeated calls find null
    /// and return without releasing the link again.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        PackedLongA* weakPtr = this.m_weakPtr;
        if (weakPtr == null)
          return;
        Module1.DisposeProxyLink(weakPtr, 1U);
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

    internal unsafe MoveConstraintSettings* getValidPtr()
    {
      Module1.validateManagedInstance((void*) this.m_weakPtr);
      MoveConstraintSettings* validNativePtr = (MoveConstraintSettings*) Module1.GetLinkedNativeObject((ProxyLink*) this.m_weakPtr);
      Module1.validateNativeInstance((void*) validNativePtr);
      GC.KeepAlive((object) this);
      return validNativePtr;
    }
  }
}
