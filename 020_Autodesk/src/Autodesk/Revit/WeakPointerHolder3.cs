/*
 * Owns a native weak-pointer link and releases it through either Dispose or the finalizer, since
 * both paths end in deleteWeakPointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
internal class WeakPointerHolder3 : IDisposable
{
  // The wrapped unmanaged instance.
  unsafe PackedLongD* m_weakPtr;

  unsafe void deleteWeakPointer()
  {
    // The finally block nulls the field even if DisposeProxyLink throws, so a later Dispose or
    // finalizer call skips the release.
    try
    {
      if (m_weakPtr != null)
        Module1.DisposeProxyLink(m_weakPtr, 1u);
    }
    finally
    {
      m_weakPtr = null;
    }
  }

  // Destructor.
  ~WeakPointerHolder3()
  {
    deleteWeakPointer();
  }

  // IDisposable if the instance is explicitly disposed.
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      deleteWeakPointer();
    }
    else
    {
      deleteWeakPointer();
    }
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  internal unsafe WeakPointerHolder3()
  {
    m_weakPtr = null;
  }
}
}
