/*
 * Keeps a link handle to a native ImageExportOptions object without owning that object. assign
 * frees any earlier handle, allocates a new one and binds it with Module1.AssignProxyLink to the
 * object's referenceable part. getValidPtr reads the linked object back through the handle and
 * runs Module1's checks on both the handle and the result. Dispose(true) and Dispose(false) both
 * end in deleteWeakPointer.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit
{
  internal class ImageExportOptionsWeakRef : IDisposable
  {
    /// <summary>
    /// Null before the first assign and after every deleteWeakPointer.
    /// </summary>
    private unsafe ImageExportOptionsHandle* m_weakPtr;

    private void DisposeImpl() => this.deleteWeakPointer();

    private void FinalizeImpl() => this.deleteWeakPointer();

    /// <summary>
    /// The field is cleared in finally, so even if the delete call throws, no later call frees the
    /// same handle twice.
    /// </summary>
    private unsafe void deleteWeakPointer()
    {
      try
      {
        ImageExportOptionsHandle* weakPtr = this.m_weakPtr;
        if (weakPtr != null)
        {
          Module1.DeleteImageExportOptionsHandle(weakPtr, 1U);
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

    internal unsafe ImageExportOptionsWeakRef() => this.m_weakPtr = null;

    internal unsafe void assign(ImageExportOptions* pObject)
    {
      // The previous handle is freed first, so calling assign again does not leak it.
      this.deleteWeakPointer();
      ImageExportOptionsHandle* p = (ImageExportOptionsHandle*) Module1.@new(8UL);
      // flag is set only once the try block has run to its end; otherwise the finally block
      // deletes the new allocation.
      bool flag = false;
      ImageExportOptionsHandle* m_weakPtr;
      try
      {
        if (p != null)
        {
          // A null pObject still goes through AssignProxyLink, which binds the link to null.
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
      // The field is written only after the try block, so an exception leaves it null, as
      // deleteWeakPointer set it.
      this.m_weakPtr = m_weakPtr;
      GC.KeepAlive((object) this);
    }

    internal unsafe ImageExportOptions* getValidPtr()
    {
      Module1.validateManagedInstance(this.m_weakPtr);
      ImageExportOptions* linkedObject = (ImageExportOptions*) Module1.GetProxyLinkObject((ProxyLink*) this.m_weakPtr);
      Module1.validateNativeInstance(linkedObject);
      // Keeps this wrapper reachable, and so its handle unfreed, until the native pointer has been
      // read.
      GC.KeepAlive((object) this);
      return linkedObject;
    }
  }
}
