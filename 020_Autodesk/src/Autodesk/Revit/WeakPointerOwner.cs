/*
 * Owns one native pointer, m_weakPtr, which LinkOperationsProxy disposes after its own object.
 * Dispose passes the pointer to Module1.awlt and clears the field in a finally, so repeated
 * Dispose calls skip the release.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{

/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class WeakPointerOwner : IDisposable
{
    private unsafe NativeWeakPointer* m_weakPtr;

  private unsafe void deleteWeakPointer()
  {
    try
    {
      if (this.m_weakPtr != null)
        Module1.awlt(this.m_weakPtr, 1U);
    }
    finally
    {
      this.m_weakPtr = null;
    }
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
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
}
