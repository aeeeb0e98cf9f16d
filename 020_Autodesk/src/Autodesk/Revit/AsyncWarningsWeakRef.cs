/*
 * Holds a native AsyncWarningsLink pointer, resolves it to the AsyncWarnings object it leads to
 * when getValidPtr is called, and destroys the link through Module1.DestructCgqObject on disposal.
 * After disposal the field is null.
 */
using System;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit
{
  internal class AsyncWarningsWeakRef : IDisposable
  {
    private unsafe AsyncWarningsLink* m_weakPtr;

    private unsafe void OnDispose() => this.deleteWeakPointer();

    private unsafe void OnFinalize() => this.deleteWeakPointer();

    internal unsafe AsyncWarnings* getValidPtr()
    {
      // Checks the link pointer before it is used; the resolved AsyncWarnings pointer is checked
      // the same way two steps later.
      global::Module1.validateManagedInstance((void*) this.m_weakPtr);
      AsyncWarnings* asyncWarningsPtr = (AsyncWarnings*) global::Module1.bhmf((ProxyLink*) this.m_weakPtr);
      global::Module1.validateNativeInstance((void*) asyncWarningsPtr);
      // Keeps this object reachable until the native pointer has been obtained, so the collector
      // cannot reclaim it mid-call.
      GC.KeepAlive((object) this);
      return asyncWarningsPtr;
    }

    private unsafe void deleteWeakPointer()
    {
      try
      {
        AsyncWarningsLink* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
          global::Module1.DestructCgqObject(weakPtr, 1U);
      }
      finally
      {
        // In finally, so a later call finds null and does not destroy the link twice.
        this.m_weakPtr = (AsyncWarningsLink*) 0;
      }
    }

    protected virtual void Dispose(bool disposing)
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
}
