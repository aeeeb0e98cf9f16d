/*
 * Keeps a link handle to a native PDFExportOptions object without owning that object. assign drops
 * any earlier handle, allocates a new one and binds it to the object's referenceable part through
 * Module1.AssignProxyLink. getValidPtr resolves the link back to the object and runs Module1's
 * validation on both the handle and the result. Both Dispose paths free the handle through
 * deleteWeakPointer.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit
{
  internal class PdfExportOptionsWeakRef : IDisposable
  {
    /// <summary>
    /// Null until assign binds a handle, and null again after every release.
    /// </summary>
    private unsafe PdfExportOptionsHandle* m_weakPtr;

    private void DisposeImpl() => this.deleteWeakPointer();

    private void FinalizeImpl() => this.deleteWeakPointer();

    private unsafe void deleteWeakPointer()
    {
      try
      {
        PdfExportOptionsHandle* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
        {
          Module1.DeletePdfExportOptionsHandle(weakPtr, 1U);
        }
      }
      finally
      {
        // Clearing in finally means a throwing delete call still leaves the field null, so a
        // second Dispose does nothing.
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

    internal unsafe PdfExportOptionsWeakRef() => this.m_weakPtr = null;

    internal unsafe void assign(PDFExportOptions* pObject)
    {
      // The old handle is released before the new allocation, so reassigning never holds two.
      this.deleteWeakPointer();
      PdfExportOptionsHandle* p = (PdfExportOptionsHandle*) Module1.@new(8UL);
      // Stays false only if the try block throws; the finally block then deletes the new
      // allocation.
      bool flag = false;
      PdfExportOptionsHandle* m_weakPtr;
      try
      {
        if (p != null)
        {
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
      // The field is assigned after the try block, so a failure leaves it null rather than set to
      // deleted memory.
      this.m_weakPtr = m_weakPtr;
      GC.KeepAlive((object) this);
    }

    internal unsafe PDFExportOptions* getValidPtr()
    {
      Module1.validateManagedInstance(this.m_weakPtr);
      PDFExportOptions* linkedObject = (PDFExportOptions*) Module1.GetProxyLinkObject((ProxyLink*) this.m_weakPtr);
      Module1.validateNativeInstance(linkedObject);
      // Stops this wrapper from being finalized, which would free the handle, while the pointer is
      // being resolved.
      GC.KeepAlive((object) this);
      return linkedObject;
    }
  }
}
