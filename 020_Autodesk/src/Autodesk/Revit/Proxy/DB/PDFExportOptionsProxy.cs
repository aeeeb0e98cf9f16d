/*
 * Wraps a native PDFExportOptions object that is either owned through m_pOwnedObject or borrowed
 * through the PdfExportOptionsWeakRef in m_wpRefObject. IsValidObject and getValidObject look at
 * the owned pointer first and fall back to the weak reference only when it is null. Release
 * touches only the owned object. Explicit dispose calls PDFExportOptionsRelease and then
 * PDFExportOptionsDestroy. With false the object goes to the hospice, or is destroyed only if
 * CanReleaseNativeObject allows, and Dispose(true) then disposes the weak reference.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

#nullable disable
namespace Autodesk.Revit.Proxy.DB
{
  internal class PDFExportOptionsProxy : IDisposable
  {
    /// <summary>
    /// Consulted only while no object is owned; disposing it releases the link handle.
    /// </summary>
    protected readonly Autodesk.Revit.PdfExportOptionsWeakRef m_wpRefObject;
    protected unsafe PDFExportOptions* m_pOwnedObject;

    private void DisposeImpl()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void FinalizeImpl() => this.ReleaseUnmanagedResources(false);

    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      PDFExportOptions* pOwnedObject1 = this.m_pOwnedObject;
      if (pOwnedObject1 != null)
      {
        if (disposing)
        {
          PDFExportOptions* pOwnedObject2 = pOwnedObject1;
          // Release before Destroy on both deleting branches; the order has to stay the same in
          // both.
          Module1.PDFExportOptionsRelease(pOwnedObject2);
          Module1.PDFExportOptionsDestroy(pOwnedObject2);
        }
        else if (Module1.GetDiscardedObjectsHospice() != null)
        {
          // With a hospice present the object is handed over and neither release call runs here.
          DiscardedObjectsHospice* instance = Module1.GetHospiceObject(Module1.GetDiscardedObjectsHospice());
          PDFExportOptions* pOwnedObject = this.m_pOwnedObject;
          Module1.DiscardedObjectsHospiceTrackPDFExportOptions(instance, pOwnedObject);
        }
        else if (Module1.CanReleaseNativeObject())
        {
          PDFExportOptions* pOwnedObject = this.m_pOwnedObject;
          if (pOwnedObject != null)
          {
            Module1.PDFExportOptionsRelease(pOwnedObject);
            Module1.PDFExportOptionsDestroy(pOwnedObject);
          }
        }
        // After clearing, IsValidObject and getValidObject depend only on the weak reference.
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Example: once the owned pointer is cleared, the answer is whatever the weak reference's
    /// isValid returns.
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
          Autodesk.Revit.PdfExportOptionsWeakRef wpRefObject = this.m_wpRefObject;
          flag = wpRefObject.isValid();
        }
        GC.KeepAlive((object) this);
        return flag;
      }
    }

    protected unsafe PDFExportOptions* getValidObject()
    {
      PDFExportOptions* validObject;
      if (this.m_pOwnedObject != null)
      {
        validObject = this.m_pOwnedObject;
      }
      else
      {
        Autodesk.Revit.PdfExportOptionsWeakRef wpRefObject = this.m_wpRefObject;
        validObject = wpRefObject.getValidPtr();
      }
      // Throws for a null result from either path.
      if (validObject == null)
      {
        string msg = "Cannot access disposed object of type PDFExportOptions.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIPDFExportOptionsProxy.cpp", 970, "Autodesk::Revit::Proxy::DB::PDFExportOptionsProxy::getValidObject"), msg);
      }
      GC.KeepAlive((object) this);
      return validObject;
    }

    internal unsafe PDFExportOptions* getNativeObjectAsPDFExportOptions()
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
          // Runs even if releasing the owned object throws, so the weak link handle is still
          // freed.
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
