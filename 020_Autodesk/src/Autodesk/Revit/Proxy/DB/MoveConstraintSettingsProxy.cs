/*
 * Gives managed code access to a native MoveConstraintSettings object that the proxy either owns
 * outright or reaches through a WeakPointerHolder. getValidObject prefers the owned pointer and
 * falls back to the weak one. If neither yields an object, it throws InvalidObjectExceptionProxy;
 * IsValidObject applies the same test without throwing. Dispose(true) frees the owned object and
 * then disposes the weak holder, while the finalizer path hands the object off or frees it,
 * depending on the native state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
#nullable disable
  internal class MoveConstraintSettingsProxy : IDisposable
  {
    protected readonly WeakPointerHolder m_wpRefObject;
    protected unsafe MoveConstraintSettings* m_pOwnedObject;

    private void ReleaseOnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void ReleaseOnFinalize() => this.ReleaseUnmanagedResources(false);

    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (this.m_pOwnedObject == null)
        return;
      // Explicit disposal destroys and deletes the object at once. On the finalizer path the
      // object goes to the discarded-objects hospice when a hospice source exists, is freed only
      // if CanFreeNativeObjects allows it, and is otherwise left alone.
      if (disposing)
      {
        Module1.DestructMoveConstraintSettings(this.m_pOwnedObject);
        Module1.delete((void*) this.m_pOwnedObject, 88UL);
      }
      else if (Module1.GetHospiceSource() != null)
        Module1.AddToHospice(Module1.GetDiscardedObjectsHospice(Module1.GetHospiceSource()), this.m_pOwnedObject);
      else if (Module1.CanFreeNativeObjects())
      {
        MoveConstraintSettings* moveConstraintSettingsPtr = this.m_pOwnedObject;
        if (moveConstraintSettingsPtr != null)
        {
          Module1.DestructMoveConstraintSettings(moveConstraintSettingsPtr);
          Module1.delete((void*) moveConstraintSettingsPtr, 88UL);
        }
      }
      // Clearing the pointer on every path past the null check makes a second call return early,
      // so the owned object is never released twice.
      this.m_pOwnedObject = null;
    }

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        int num = this.m_pOwnedObject != null ? 1 : (this.m_wpRefObject.isValid() ? 1 : 0);
        // KeepAlive stops the proxy from being finalized, and its owned pointer released, before
        // the check has finished reading it.
        GC.KeepAlive((object) this);
        return num != 0;
      }
    }

    protected unsafe MoveConstraintSettings* getValidObject()
    {
      MoveConstraintSettings* validPtr = this.m_pOwnedObject;
      if (validPtr == null)
        validPtr = this.m_wpRefObject.getValidPtr();
      if (validPtr == null)
      {
        string message = "Cannot access disposed object of type MoveConstraintSettings.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIMoveConstrainOptionsProxy.cpp", 116, "Autodesk::Revit::Proxy::DB::MoveConstraintSettingsProxy::getValidObject"), message);
      }
      GC.KeepAlive((object) this);
      return validPtr;
    }

    internal unsafe MoveConstraintSettings* getNativeObjectAsMoveConstraintSettings()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.ReleaseOnDispose();
        }
        finally
        {
          this.m_wpRefObject.Dispose();
        }
      }
      else
      {
        this.ReleaseOnFinalize();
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
