/*
 * Keeps a link handle to a native ITransientElementMaker without owning it. getValidPtr resolves
 * the link through Module1.GetProxyLinkObject, with Module1 checks on the handle and on the
 * result. Both Dispose paths free the handle in deleteWeakPointer.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit
{
  internal class TransientElementMakerWeakRef : IDisposable
  {
    private unsafe TransientElementMakerHandle* m_weakPtr;

    private void DisposeImpl() => this.deleteWeakPointer();

    private void FinalizeImpl() => this.deleteWeakPointer();

    /// <summary>
    /// The field is nulled in finally, so a second call does nothing even if the delete threw.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        TransientElementMakerHandle* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
        {
          Module1.DeleteTransientElementMakerHandle(weakPtr, 1U);
        }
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
        this.DisposeImpl();
      }
      else
      {
        this.FinalizeImpl();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }

    internal unsafe ITransientElementMaker* getValidPtr()
    {
      Module1.validateManagedInstance(this.m_weakPtr);
      ITransientElementMaker* linkedObject = (ITransientElementMaker*) Module1.GetProxyLinkObject((ProxyLink*) this.m_weakPtr);
      Module1.validateNativeInstance(linkedObject);
      // Keeps the handle from being freed by finalization while it is being resolved.
      GC.KeepAlive((object) this);
      return linkedObject;
    }
  }
}
