/*
 * Holds one native pointer, m_weakPtr. getValidPtr checks it with Module1.validateManagedInstance,
 * turns it into a CancellationListener pointer through Module1.bhmf, and checks that result with
 * Module1.validateNativeInstance. Dispose passes the pointer to Module1.awls and then clears it.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{

/// <summary>
/// This proxy is not meant for customer usage.
/// </summary>
internal class CancellationWeakOwner : IDisposable
{
    private unsafe NativeCancellationPointer* m_weakPtr;

  internal unsafe CancellationListener* getValidPtr()
  {
    Module1.validateManagedInstance((void*) this.m_weakPtr);
    CancellationListener* pVar = (CancellationListener*) Module1.bhmf((ProxyLink*) this.m_weakPtr);
    Module1.validateNativeInstance((void*) pVar);
    GC.KeepAlive((object) this);
    return pVar;
  }

  private unsafe void deleteWeakPointer()
  {
    try
    {
      if (this.m_weakPtr != null)
        Module1.awls(this.m_weakPtr, 1U);
    }
    finally
    {
      // The field is cleared in finally, so it is null even if the release throws, and a repeated
      // Dispose skips the release call.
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
