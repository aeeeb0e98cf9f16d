/*
 * Reverse iterator over a category set that holds a native iterator pointer, which starts as null.
 * deleteIterator frees the pointer and clears the field, and Dispose runs managed cleanup before
 * handing off to the base disposal.
 */
using System.Runtime.InteropServices;

using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB {
  internal partial class CategorySetIteratorReverseProxy : CategorySetIteratorProxy {
    internal unsafe CategorySetIteratorReverseProxy(CategorySetProxy pContainer)
      : base(pContainer) {
      m_pIterator = null;
    }

    private protected override unsafe void deleteIterator() {
      if (hasIterator()) {
        NativeLayouts.NativeCategorySetIterator* pIterator = m_pIterator;
        if (pIterator != null)
          Module1.delete((void*)pIterator, 16uL);
        // Clearing the pointer stops a later delete from freeing the same memory twice.
        m_pIterator = null;
      }
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
      if (A_0)
        try {
          disposeManaged();
        }
        finally {
          base.Dispose(true);
        }
      else
        base.Dispose(false);
    }

    private void disposeManaged() {
    }

    private unsafe NativeLayouts.NativeCategorySetIterator* m_pIterator;
  }
}
