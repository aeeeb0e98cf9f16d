/*
 * Holds one native AssemblyDifferenceLink pointer and destroys it through
 * Module1.DestructCgoObject on disposal, clearing the field afterwards so that a second disposal
 * finds null and does nothing.
 */
using System;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit
{
  internal class AssemblyDifferenceWeakRef : IDisposable
  {
    /// <summary>
    /// Null before a link is attached and again once deleteWeakPointer has run.
    /// </summary>
    private unsafe AssemblyDifferenceLink* m_weakPtr;

    private unsafe void OnDispose() => this.deleteWeakPointer();

    private unsafe void OnFinalize() => this.deleteWeakPointer();

    private unsafe void deleteWeakPointer()
    {
      try
      {
        AssemblyDifferenceLink* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
          global::Module1.DestructCgoObject(weakPtr, 1U);
      }
      finally
      {
        // Runs in finally, so the field is null even if the destroy call throws.
        this.m_weakPtr = (AssemblyDifferenceLink*) 0;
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
      // KeepAlive keeps this object reachable until the release above has finished.
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
