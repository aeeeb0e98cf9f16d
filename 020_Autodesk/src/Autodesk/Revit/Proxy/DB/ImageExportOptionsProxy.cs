/*
 * Wraps a native ImageExportOptions object that is either owned, through m_pOwnedObject, or
 * borrowed, through the ImageExportOptionsWeakRef in m_wpRefObject. IsValidObject and
 * getValidObject both check the owned pointer first and use the weak reference only when that
 * pointer is null. ReleaseUnmanagedResources acts only on the owned object: with true it finalizes
 * and deletes it. With false it hands the object to the discarded-objects hospice, or deletes it
 * only if CanReleaseNativeObject allows. Dispose(true) then disposes the weak reference.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

#nullable disable
namespace Autodesk.Revit.Proxy.DB
{
  internal class ImageExportOptionsProxy : IDisposable
  {
    /// <summary>
    /// Used only while m_pOwnedObject is null; its handle is freed when this proxy is disposed with
    /// true.
    /// </summary>
    protected readonly Autodesk.Revit.ImageExportOptionsWeakRef m_wpRefObject;
    protected unsafe ImageExportOptions* m_pOwnedObject;

    private void DisposeImpl()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void FinalizeImpl() => this.ReleaseUnmanagedResources(false);

    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      ImageExportOptions* pOwnedObject1 = this.m_pOwnedObject;
      // A borrowed object is never freed here, because only m_pOwnedObject is released.
      if (pOwnedObject1 != null)
      {
        if (disposing)
        {
          ImageExportOptions* pOwnedObject2 = pOwnedObject1;
          // The finalize step runs before delete, so the object's cleanup happens before its
          // memory goes.
          Module1.ImageExportOptionsFinalize(pOwnedObject2);
          Module1.delete(pOwnedObject2, 88UL);
        }
        else if (Module1.GetDiscardedObjectsHospice() != null)
        {
          DiscardedObjectsHospice* instance = Module1.GetHospiceObject(Module1.GetDiscardedObjectsHospice());
          ImageExportOptions* pOwnedObject = this.m_pOwnedObject;
          Module1.DiscardedObjectsHospiceTrackImageExportOptions(instance, pOwnedObject);
        }
        else if (Module1.CanReleaseNativeObject())
        {
          ImageExportOptions* pOwnedObject = this.m_pOwnedObject;
          if (pOwnedObject != null)
          {
            Module1.ImageExportOptionsFinalize(pOwnedObject);
            Module1.delete(pOwnedObject, 88UL);
          }
        }
        // After this, IsValidObject depends only on the weak reference.
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// True whenever an owned object is held; otherwise the weak reference's isValid decides.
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
          Autodesk.Revit.ImageExportOptionsWeakRef wpRefObject = this.m_wpRefObject;
          flag = wpRefObject.isValid();
        }
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    protected unsafe ImageExportOptions* getValidObject()
    {
      ImageExportOptions* validObject;
      if (this.m_pOwnedObject != null)
      {
        validObject = this.m_pOwnedObject;
      }
      else
      {
        Autodesk.Revit.ImageExportOptionsWeakRef wpRefObject = this.m_wpRefObject;
        // getValidPtr runs Module1's validation on the link and the linked object before
        // returning.
        validObject = wpRefObject.getValidPtr();
      }
      if (validObject == null)
      {
        string msg = "Cannot access disposed object of type ImageExportOptions.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIImageExportProxy.cpp", 572, "Autodesk::Revit::Proxy::DB::ImageExportOptionsProxy::getValidObject"), msg);
      }
      GC.KeepAlive((object) this);
      return validObject;
    }

    internal unsafe ImageExportOptions* getNativeObjectAsImageExportOptions()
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
          // In finally, so the weak reference's handle is released even when the owned-object
          // release throws.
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
