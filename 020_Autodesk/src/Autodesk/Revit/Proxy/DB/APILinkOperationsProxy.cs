/*
 * Wraps native link operation objects and CAD link options for managed code. LinkOperationsProxy
 * resolves its LinkOperations through an owned pointer first and a WeakPointerOwner second, and
 * throws InvalidObjectExceptionProxy when neither gives one. CADLinkOperationsProxy only casts its
 * CADLinkOperations pointer to the base type and passes disposal on to LinkOperationsProxy.
 * CADLinkOptionsProxy owns a CADLinkOptions built through Module1.awao and frees it in
 * ReleaseUnmanagedResources, choosing how by whether the release comes from Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{

/// <summary>
/// This type is not intended to be used directly in your code.
/// </summary>
internal partial class LinkOperationsProxy : IDisposable
{
  protected readonly Autodesk.Revit.WeakPointerOwner m_wpRefObject;
  protected unsafe global::LinkOperations* m_pOwnedObject;

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void ReleaseOnFinalize()
  {
    this.ReleaseUnmanagedResources(false);
  }

      /// <summary>
      /// This type is not intended to be used directly in your code.
      /// </summary>
      public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        // Returns true when an owned pointer exists; otherwise it returns whatever the weak
        // owner's isValid returns.
        bool index = this.m_pOwnedObject != null || this.m_wpRefObject.isValid();
        GC.KeepAlive((object) this);
        return index;
      }
    }

  protected unsafe global::LinkOperations* getValidObject()
  {
    // When m_pOwnedObject is null, the pointer comes from m_wpRefObject.getValidPtr, and a null
    // result from either source raises the exception below.
    global::LinkOperations* validPtr = this.m_pOwnedObject != null ? this.m_pOwnedObject : this.m_wpRefObject.getValidPtr();
    if (validPtr == null)
    {
      string strErrorMsg = "Cannot access disposed object of type LinkOperations.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APILinkOperationsProxy.cpp", 92, "Autodesk::Revit::Proxy::DB::LinkOperationsProxy::getValidObject"), strErrorMsg);
    }
    GC.KeepAlive((object) this);
    return validPtr;
  }

    internal unsafe global::LinkOperations* getNativeObjectAsLinkOperations() => this.getValidObject();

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
        // The weak owner is disposed in finally, after the owned object, so it is still released
        // if ReleaseOnDispose throws.
        this.m_wpRefObject.Dispose();
      }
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
/// <summary>
/// This type is not intended to be used directly in your code.
/// </summary>
internal class CADLinkOperationsProxy : LinkOperationsProxy
{

    /// <summary>
    /// Both constructors only cast the pointer to LinkOperations and pass it to the base
    /// constructor, together with the owned flag where one is given.
    /// </summary>
    internal unsafe CADLinkOperationsProxy(global::CADLinkOperations* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((global::LinkOperations*) @object, owned)
    {
    }

    internal unsafe CADLinkOperationsProxy(global::CADLinkOperations* @object)
      : base((global::LinkOperations*) @object)
    {
    }

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      // This class frees nothing itself, so its own step is empty and the work happens in
      // base.Dispose, which the finally runs even if the step throws.
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseUnmanagedResources(false);
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
/// <summary>
/// This type is not intended to be used directly in your code.
/// </summary>
internal class CADLinkOptionsProxy : IDisposable
{
    protected unsafe global::CADLinkOptions* m_pOwnedObject;

    internal unsafe CADLinkOptionsProxy([MarshalAs(UnmanagedType.U1)] bool preserveOverrides, ElementIdProxy viewId)
    {
        // Module1.awao creates a new native options object from the flag and the view id, and this
        // proxy owns it.
        this.m_pOwnedObject = Module1.awao(preserveOverrides, viewId);
        GC.KeepAlive((object) this);
    }

    internal unsafe CADLinkOptionsProxy(CADLinkOptionsProxy other)
    {
        // Module1.awao builds this proxy's object from the other proxy; the result is held in this
        // proxy's own field and freed by its own release.
        this.m_pOwnedObject = Module1.awao(other);
        GC.KeepAlive((object) this);
  }

  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (this.m_pOwnedObject == null)
      return;
    // Disposing deletes the object at once. Otherwise it goes to Module1.awdt when Module1.bhsd
    // returns non-null, or it is deleted when Module1.bhpy is true. In every case the field is
    // nulled, so a second release returns early.
    if (disposing)
    {
        Module1.delete((void*) this.m_pOwnedObject, 16UL);
    }
    else
    {
      if (Module1.bhsd() != null)
        Module1.awdt(Module1.bhjk(Module1.bhsd()), this.m_pOwnedObject);
      else if (Module1.bhpy())
          Module1.delete((void*) this.m_pOwnedObject, 16UL);
    }
    this.m_pOwnedObject = null;
  }

  protected unsafe global::CADLinkOptions* getValidObject()
  {
    global::CADLinkOptions* mpOwnedObject = this.m_pOwnedObject;
    if (mpOwnedObject == null)
    {
      string strErrorMsg = "Cannot access disposed object of type CADLinkOptions.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICADLinkOptionsProxy.cpp", 176, "Autodesk::Revit::Proxy::DB::CADLinkOptionsProxy::getValidObject"), strErrorMsg);
    }
    return mpOwnedObject;
  }

    internal unsafe global::CADLinkOptions* getNativeObjectAsCADLinkOptions() => this.getValidObject();

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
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
}
