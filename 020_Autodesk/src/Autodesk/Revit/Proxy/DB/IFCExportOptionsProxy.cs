/*
 * Owns one native IFCExportOptions object for managed callers. The object is adopted from a
 * pointer that must not be null, copied from another proxy, or created new, each time through
 * Module1. getValidObject returns the pointer until it is released, then throws
 * InvalidObjectExceptionProxy. Dispose(bool) leads to ReleaseUnmanagedResources. With true it
 * calls IFCExportOptionsFinalize and then delete. With false it prefers the discarded-objects
 * hospice, and otherwise it does the same finalize and delete only when CanReleaseNativeObject
 * allows it.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  internal class IFCExportOptionsProxy : IDisposable
  {
    /// <summary>
    /// Null once released; every access path checks for that through getValidObject.
    /// </summary>
    protected unsafe IFCExportOptions* m_pOwnedObject;

    /// <summary>
    /// Adopts the pointer, so it is finalized and deleted when this proxy is released.
    /// </summary>
    internal unsafe IFCExportOptionsProxy(IFCExportOptions* @object)
    {
      this.m_pOwnedObject = @object;
      // A null pointer throws ArgumentNullExceptionProxy naming the parameter "object".
      if (@object == null)
      {
        string msg = "object";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIFCExporterProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::IFCExportOptionsProxy::IFCExportOptionsProxy"), msg);
      }
    }

    /// <summary>
    /// Module1.NewIFCExportOptions(from) builds a new native object, and this proxy owns it and
    /// releases it on its own schedule.
    /// </summary>
    internal unsafe IFCExportOptionsProxy(IFCExportOptionsProxy from)
    {
      IFCExportOptions* ifcExportOptionsPtr2 = Module1.NewIFCExportOptions(from);
      this.m_pOwnedObject = ifcExportOptionsPtr2;
      GC.KeepAlive((object) this);
    }

    internal unsafe IFCExportOptionsProxy()
    {
      IFCExportOptions* exportOptionsPtr = Module1.NewIFCExportOptions();
      this.m_pOwnedObject = exportOptionsPtr;
      GC.KeepAlive((object) this);
    }

    private void DisposeImpl()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void FinalizeImpl() => this.ReleaseUnmanagedResources(false);

    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      IFCExportOptions* pOwnedObject1 = this.m_pOwnedObject;
      if (pOwnedObject1 != null)
      {
        // Explicit dispose: the object's own finalize step runs before its memory is deleted, and
        // the two calls must stay in this order.
        if (disposing)
        {
          IFCExportOptions* pOwnedObject2 = pOwnedObject1;
          Module1.IFCExportOptionsFinalize(pOwnedObject2);
          Module1.delete(pOwnedObject2, 40UL);
        }
        else if (Module1.GetDiscardedObjectsHospice() != null)
        {
          DiscardedObjectsHospice* instance = Module1.GetHospiceObject(Module1.GetDiscardedObjectsHospice());
          IFCExportOptions* pOwnedObject = this.m_pOwnedObject;
          Module1.DiscardedObjectsHospiceTrackIFCExportOptions(instance, pOwnedObject);
        }
        else if (Module1.CanReleaseNativeObject())
        {
          IFCExportOptions* pOwnedObject = this.m_pOwnedObject;
          if (pOwnedObject != null)
          {
            Module1.IFCExportOptionsFinalize(pOwnedObject);
            Module1.delete(pOwnedObject, 40UL);
          }
        }
        // Reached on every branch, so a repeated release finds null and does nothing.
        this.m_pOwnedObject = null;
      }
    }

    protected unsafe IFCExportOptions* getValidObject()
    {
      IFCExportOptions* pOwnedObject = this.m_pOwnedObject;
      if (pOwnedObject == null)
      {
        string msg = "Cannot access disposed object of type IFCExportOptions.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIFCExporterProxy.cpp", 350, "Autodesk::Revit::Proxy::DB::IFCExportOptionsProxy::getValidObject"), msg);
      }
      return pOwnedObject;
    }

    internal unsafe IFCExportOptions* getNativeObjectAsIFCExportOptions()
    {
      return this.getValidObject();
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
      // Dispose(true) routes through DisposeImpl and so ends in ReleaseUnmanagedResources(true).
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
