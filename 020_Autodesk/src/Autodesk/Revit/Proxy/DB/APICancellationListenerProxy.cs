/*
 * Wraps two native object types for managed callers. CancellationListenerProxy reaches its
 * CancellationListener through an owned pointer or, when that is null, through a
 * CancellationWeakOwner, and getValidObject throws InvalidObjectExceptionProxy when neither yields
 * a pointer. TableMergedCellProxy owns its TableMergedCell outright: its constructors create or
 * adopt it, getValidObject hands it out, and ReleaseUnmanagedResources frees it and nulls the
 * field, after which getValidObject throws. Both use Dispose(bool), where true comes from the
 * public Dispose and false takes the release path that does not come from Dispose.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{

/// <summary>
/// This type is not intended to be used directly in your code.
/// </summary>
internal partial class CancellationListenerProxy : IDisposable
{
  protected readonly Autodesk.Revit.CancellationWeakOwner m_wpRefObject;
  protected unsafe global::CancellationListener* m_pOwnedObject;

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

      /// <summary>
      /// This type is not intended to be used directly in your code.
      /// </summary>
      public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        // The proxy is valid when it owns a native object, or otherwise when the weak owner's
        // isValid says so. KeepAlive keeps the proxy reachable until both checks have read its
        // fields.
        bool index = this.m_pOwnedObject != null || this.m_wpRefObject.isValid();
        GC.KeepAlive((object) this);
        return index;
      }
    }

  protected unsafe global::CancellationListener* getValidObject()
  {
    // The owned pointer is used first, and the weak owner is asked only when nothing is owned; its
    // getValidPtr validates the pointer before returning it.
    global::CancellationListener* validPtr = this.m_pOwnedObject != null ? this.m_pOwnedObject : this.m_wpRefObject.getValidPtr();
    if (validPtr == null)
    {
      string strErrorMsg = "Cannot access disposed object of type CancellationListener.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICancellationListenerProxy.cpp", 90, "Autodesk::Revit::Proxy::DB::CancellationListenerProxy::getValidObject"), strErrorMsg);
    }
    GC.KeepAlive((object) this);
    return validPtr;
  }

    internal unsafe global::CancellationListener* getNativeObjectAsCancellationListener() => this.getValidObject();

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        // This runs in finally, so the weak owner is disposed even when releasing the owned object
        // throws.
        this.m_wpRefObject.Dispose();
      }
    }
    else
    {
      this.ReleaseUnmanagedResources(false);
    }
  }

      /// <summary>
      /// This type is not intended to be used directly in your code.
      /// </summary>
      public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
/// <summary>
/// This type is not intended to be used directly in your code.
/// </summary>
internal class TableMergedCellProxy : IDisposable
{
    protected unsafe global::TableMergedCell* m_pOwnedObject;

    internal unsafe TableMergedCellProxy(global::TableMergedCell* @object)
    {
        this.m_pOwnedObject = @object;
        // A null pointer is rejected with ArgumentNullExceptionProxy naming the object parameter;
        // a non-null pointer is kept as the owned object.
        if (@object != null)
            return;
    string strName = "object";
    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APITableDataProxy.cpp", 47, "Autodesk::Revit::Proxy::DB::TableMergedCellProxy::TableMergedCellProxy"), strName);
    }

    internal unsafe TableMergedCellProxy(int top, int left, int bottom, int right)
    {
        // Module1.bfua builds a new native object from the four bounds, and this proxy frees it on
        // release.
        this.m_pOwnedObject = Module1.bfua(top, left, bottom, right);
        GC.KeepAlive((object) this);
    }

    internal unsafe TableMergedCellProxy()
    {
        this.m_pOwnedObject = Module1.bfua();
        GC.KeepAlive((object) this);
    }

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    global::TableMergedCell* pOwnedObject = this.m_pOwnedObject;
    if (pOwnedObject == null)
      return;
    // An explicit Dispose frees at once with Module1.bohv and then Module1.delete. Otherwise the
    // pointer goes to Module1.bfwa when Module1.bhsd returns non-null, or it is freed as above
    // when Module1.bhpy is true; if neither holds, the field is only cleared.
    if (disposing)
    {
      global::TableMergedCell* obj = pOwnedObject;
      Module1.bohv(obj);
        Module1.delete((void*) obj, 24UL);
    }
    else if (Module1.bhsd() != null)
    {
      Module1.bfwa(Module1.bhjk(Module1.bhsd()), this.m_pOwnedObject);
    }
    else if (Module1.bhpy())
    {
      global::TableMergedCell* tableMergedCellPtr = this.m_pOwnedObject;
      if (tableMergedCellPtr != null)
      {
        Module1.bohv(tableMergedCellPtr);
        Module1.delete((void*) tableMergedCellPtr, 24UL);
      }
    }
    // Nulling the field makes a second release return early at the null check and makes
    // getValidObject throw.
    this.m_pOwnedObject = null;
  }

  protected unsafe global::TableMergedCell* getValidObject()
  {
    global::TableMergedCell* mpOwnedObject = this.m_pOwnedObject;
    if (mpOwnedObject == null)
    {
      string strErrorMsg = "Cannot access disposed object of type TableMergedCell.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APITableDataProxy.cpp", 267, "Autodesk::Revit::Proxy::DB::TableMergedCellProxy::getValidObject"), strErrorMsg);
    }
    return mpOwnedObject;
  }

    internal unsafe global::TableMergedCell* getNativeObjectAsTableMergedCell() => this.getValidObject();

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      this.ReleaseOnDispose();
    }
    else
    {
      this.ReleaseOnFinalize();
    }
  }

      /// <summary>
      /// This type is not intended to be used directly in your code.
      /// </summary>
      public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
}
