/*
 * Keeps a link handle to a native ReloadLatestOptions object without owning that object. The
 * handle type here is NativeReloadLink. assign releases any earlier handle, allocates a new link,
 * and binds it to the object's referenceable part through Module1.AssignProxyLink. getValidPtr
 * resolves the link with Module1 checks before and after. Both Dispose paths free the link through
 * deleteWeakPointer.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit
{
  internal class ReloadLatestOptionsWeakRef : IDisposable
  {
    /// <summary>
    /// Null before assign and after each release.
    /// </summary>
    private unsafe NativeReloadLink* m_weakPtr;

    private void DisposeImpl() => this.deleteWeakPointer();

    private void FinalizeImpl() => this.deleteWeakPointer();

    private unsafe void deleteWeakPointer()
    {
      try
      {
        NativeReloadLink* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
        {
          Module1.DeleteNativeReloadLink(weakPtr, 1U);
        }
      }
      finally
      {
        // Clearing in finally makes a later delete call skip the handle even if this one threw.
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

    internal unsafe ReloadLatestOptionsWeakRef() => this.m_weakPtr = null;

    internal unsafe void assign(ReloadLatestOptions* pObject)
    {
      // The old link is freed before the new one is made, so reassigning holds at most one.
      this.deleteWeakPointer();
      NativeReloadLink* p = (NativeReloadLink*) Module1.@new(8UL);
      // Left false only if the try block throws; the finally block then deletes the new
      // allocation.
      bool flag = false;
      NativeReloadLink* m_weakPtr;
      try
      {
        if (p != null)
        {
          // A null pObject is bound as a null link rather than rejected.
          ReferenceableClass* referenceable = pObject != null ? Module1.GetReferenceable((ReferenceableClass*) pObject) : null;
          Module1.AssignProxyLink((ProxyLink*) p, referenceable);
          m_weakPtr = p;
          flag = true;
        }
        else
        {
          m_weakPtr = null;
          flag = true;
        }
      }
      finally
      {
        if (!flag)
        {
          Module1.delete(p, 8UL);
        }
      }
      // Written after the try block, so a failure leaves the field null.
      this.m_weakPtr = m_weakPtr;
      GC.KeepAlive((object) this);
    }

    internal unsafe ReloadLatestOptions* getValidPtr()
    {
      Module1.validateManagedInstance(this.m_weakPtr);
      ReloadLatestOptions* linkedObject = (ReloadLatestOptions*) Module1.GetProxyLinkObject((ProxyLink*) this.m_weakPtr);
      Module1.validateNativeInstance(linkedObject);
      // Keeps this wrapper from being finalized, which would free the link, while it is being
      // read.
      GC.KeepAlive((object) this);
      return linkedObject;
    }
  }
}
