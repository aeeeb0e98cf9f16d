/*
 * Wraps a native ReloadLatestOptions object that is either owned, in m_pOwnedObject, or reached
 * through the ReloadLatestOptionsWeakRef in m_wpRefObject. The owned pointer takes priority in
 * IsValidObject and getValidObject, and the weak reference is used only when it is null. Releasing
 * with true calls ReloadLatestOptionsDispose and then delete. With false it prefers the
 * discarded-objects hospice and otherwise does the same only if CanReleaseNativeObject returns
 * true. Dispose(true) also disposes the weak reference.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

#nullable disable
namespace Autodesk.Revit.Proxy.DB
{
  internal class ReloadLatestOptionsProxy : IDisposable
  {
    /// <summary>
    /// Used only when m_pOwnedObject is null; this proxy disposes it, which frees its link handle.
    /// </summary>
    protected readonly Autodesk.Revit.ReloadLatestOptionsWeakRef m_wpRefObject;
    protected unsafe ReloadLatestOptions* m_pOwnedObject;

    private void DisposeImpl()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void FinalizeImpl() => this.ReleaseUnmanagedResources(false);

    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      ReloadLatestOptions* pOwnedObject1 = this.m_pOwnedObject;
      // A null owned pointer skips release entirely, so a borrowed object is left untouched.
      if (pOwnedObject1 != null)
      {
        if (disposing)
        {
          ReloadLatestOptions* pOwnedObject2 = pOwnedObject1;
          // The object's own dispose call runs before its memory is deleted, on both deleting
          // branches.
          Module1.ReloadLatestOptionsDispose(pOwnedObject2);
          Module1.delete(pOwnedObject2, 16UL);
        }
        else if (Module1.GetDiscardedObjectsHospice() != null)
        {
          DiscardedObjectsHospice* instance = Module1.GetHospiceObject(Module1.GetDiscardedObjectsHospice());
          ReloadLatestOptions* pOwnedObject = this.m_pOwnedObject;
          Module1.DiscardedObjectsHospiceTrackReloadLatestOptions(instance, pOwnedObject);
        }
        else if (Module1.CanReleaseNativeObject())
        {
          ReloadLatestOptions* pOwnedObject = this.m_pOwnedObject;
          if (pOwnedObject != null)
          {
            Module1.ReloadLatestOptionsDispose(pOwnedObject);
            Module1.delete(pOwnedObject, 16UL);
          }
        }
        // Clearing on every branch makes a repeated release harmless.
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// True whenever an owned object is held; otherwise the weak reference's isValid answers.
    /// </summary>
    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool flag;
        if (this.m_pOwnedObject != null)
        {
          flag = true;
        }
        else
        {
          Autodesk.Revit.ReloadLatestOptionsWeakRef wpRefObject = this.m_wpRefObject;
          flag = wpRefObject.isValid();
        }
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    protected unsafe ReloadLatestOptions* getValidObject()
    {
      ReloadLatestOptions* validObject;
      if (this.m_pOwnedObject != null)
      {
        validObject = this.m_pOwnedObject;
      }
      else
      {
        Autodesk.Revit.ReloadLatestOptionsWeakRef wpRefObject = this.m_wpRefObject;
        // The weak reference validates both the link and the linked object before returning.
        validObject = wpRefObject.getValidPtr();
      }
      if (validObject == null)
      {
        string msg = "Cannot access disposed object of type ReloadLatestOptions.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIReloadLatestOptionsProxy.cpp", 88, "Autodesk::Revit::Proxy::DB::ReloadLatestOptionsProxy::getValidObject"), msg);
      }
      GC.KeepAlive((object) this);
      return validObject;
    }

    internal unsafe ReloadLatestOptions* getNativeObjectAsReloadLatestOptions()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        try
        {
          this.DisposeImpl();
        }
        finally
        {
          // Placed in finally so the weak reference's handle is freed even if the owned release
          // throws.
          this.m_wpRefObject.Dispose();
        }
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
  }
}
