/*
 * Enumerates an element set through a native iterator that derived classes create, advance, read
 * and free through abstract hooks. MoveNext creates the iterator on first use when the container
 * has elements, and advances it after that. Current reads the element from the iterator, and Reset
 * frees the iterator so the next MoveNext starts over. The forward variant holds the native
 * iterator pointer and frees it in deleteIterator. In both classes, Dispose runs managed cleanup
 * before the base disposal.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB {
  internal abstract partial class ElementSetIteratorProxy : APIObjectProxy, IEnumerator {
    [return: MarshalAs(UnmanagedType.U1)]
    private protected abstract bool hasIterator();

    private protected abstract void newIterator();

    private protected abstract void deleteIterator();

    [return: MarshalAs(UnmanagedType.U1)]
    private protected abstract bool incrementIterator();

    private protected abstract ElementProxy fromIterator();

    public virtual object Current
    {
      get {
        string sMethodSignature =
          "Autodesk::Revit::Proxy::DB::ElementSetIteratorProxy::Current::get";
        // No iterator exists before the first MoveNext or after a Reset, so reading Current at
        // those times throws instead of dereferencing nothing.
        if (!hasIterator())
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy(
                                                     "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIElementSetProxy.cpp",
                                                     27, sMethodSignature), string.Empty);
        return fromIterator();
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool MoveNext() {
      // A new iterator is built only when none exists and the container is non-empty. Otherwise,
      // for example on the second call, the existing iterator is advanced.
      if (!(hasIterator()
            || Module1.isEmpty((CoreRuntime.NativeContainer*)container()))) {
        newIterator();
        return hasIterator();
      }

      return incrementIterator();
    }

    /// <summary>
    /// Freeing the iterator here returns the enumerator to its state before the first MoveNext.
    /// </summary>
    public virtual void Reset() {
      if (hasIterator())
        deleteIterator();
    }

    private protected unsafe crs_impl.NativeElementSetContainer* container() {
      crs_impl.NativeElementSetContainer* ptr = m_pContainer.container();
      // Keeps this object alive while the native container pointer is fetched through it.
      GC.KeepAlive(this);
      return ptr;
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0) {
      if (A_0)
        try {
          disposeManaged();
        }
        finally {
          // Placing this in finally means base disposal still happens if the managed cleanup
          // throws.
          base.Dispose(true);
        }
      else
        base.Dispose(false);
    }

    private void disposeManaged() {
    }

    private ElementSetProxy m_pContainer;
  }

  internal partial class ElementSetIteratorForwardProxy : ElementSetIteratorProxy {
    internal unsafe ElementSetIteratorForwardProxy(ElementSetProxy pContainer)
      : base(pContainer) {
      m_pIterator = null;
    }

    private protected override unsafe void deleteIterator() {
      if (hasIterator()) {
        CoreRuntime.NativeElementSetIterator* pIterator = m_pIterator;
        if (pIterator != null)
          Module1.delete((void*)pIterator, 16uL);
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

    private unsafe CoreRuntime.NativeElementSetIterator* m_pIterator;
  }
}
