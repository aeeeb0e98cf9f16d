/*
 * Gives managed access to a native DirectContext3DHandleOverrides through one of two routes: an
 * owned pointer, or, when that is null, a weak reference resolved on each access. getValidObject
 * and IsValidObject both try the owned pointer first. Explicit Dispose releases the owned object
 * and then the weak reference. The false path releases only the owned object.
 */
namespace Autodesk.Revit.Proxy.DB.DirectContext3D;

using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

internal unsafe class DirectContext3DHandleOverridesProxy : IDisposable
{
  /// <summary>
  /// This is the fallback route, used only when m_pOwnedObject is null. It is disposed together
  /// with this proxy in Dispose(true).
  /// </summary>
  protected readonly DirectContext3DHandleOverridesWeakRef m_wpRefObject;
  protected DirectContext3DHandleOverrides* m_pOwnedObject;

  private void releaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  internal virtual void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    DirectContext3DHandleOverrides* mOwnedObject1 = this.m_pOwnedObject;
    if (mOwnedObject1 != null)
    {
      if (disposing)
      {
        DirectContext3DHandleOverrides* mOwnedObject2 = mOwnedObject1;
        NativeMethods.destroyDirectContext3DHandleOverrides(mOwnedObject2);
        NativeMethods.deleteDirectContext3DHandleOverrides((void*) mOwnedObject2);
      }
      else
      {
        // When an app-domain manager exists, the object goes to its discarded-objects hospice.
        // Otherwise it is destroyed and deleted only if a sub-process is running.
        if (NativeMethods.getCurrentAppDomainManager() != null)
        {
          DiscardedObjectsHospice* discardedObjectsHospice = NativeMethods.getDiscardedObjectsHospice(NativeMethods.getCurrentAppDomainManager());
          DirectContext3DHandleOverrides* mOwnedObject3 = this.m_pOwnedObject;
          NativeMethods.discardDirectContext3DHandleOverrides(discardedObjectsHospice, mOwnedObject3);
        }
        else if (NativeMethods.isSubProcessRunning())
        {
          DirectContext3DHandleOverrides* mOwnedObject4 = this.m_pOwnedObject;
          if (mOwnedObject4 != null)
          {
            NativeMethods.destroyDirectContext3DHandleOverrides(mOwnedObject4);
            NativeMethods.deleteDirectContext3DHandleOverrides((void*) mOwnedObject4);
          }
        }
      }
      this.m_pOwnedObject = null;
    }
  }

  /// <summary>
  /// Returns true whenever an owned pointer is held. Otherwise the answer comes from the weak
  /// reference's isValid.
  /// </summary>
  public bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)] get
    {
      bool flag;
      if (this.m_pOwnedObject != null)
      {
        flag = true;
      }
      else
      {
        DirectContext3DHandleOverridesWeakRef wpRefObject = this.m_wpRefObject;
        flag = wpRefObject.isValid();
      }
      GC.KeepAlive((object) this);
      return flag;
    }
  }

  protected DirectContext3DHandleOverrides* getValidObject()
  {
    DirectContext3DHandleOverrides* validPtr;
    if (this.m_pOwnedObject != null)
    {
      validPtr = this.m_pOwnedObject;
    }
    else
    {
      DirectContext3DHandleOverridesWeakRef wpRefObject = this.m_wpRefObject;
      // On the weak-reference route, the pointer is resolved from the link on each call rather
      // than stored.
      validPtr = wpRefObject.getValidPtr();
    }
    // A null from either route ends in InvalidObjectExceptionProxy.
    if (validPtr == null)
    {
      string message = "Cannot access disposed object of type DirectContext3DHandleOverrides.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectContext3DOverridesProxy.cpp", 902, "Autodesk::Revit::Proxy::DB::DirectContext3D::DirectContext3DHandleOverridesProxy::getValidObject"), message);
    }
    GC.KeepAlive((object) this);
    return validPtr;
  }

  internal DirectContext3DHandleOverrides*
  getNativeObjectAsDirectContext3DHandleOverrides()
  {
    return this.getValidObject();
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        this.releaseOnDispose();
      }
      finally
      {
        // The weak reference is disposed in finally, so it is freed even if releasing the owned
        // object throws.
        this.m_wpRefObject.Dispose();
      }
    }
    else
    {
      // The false path calls ReleaseUnmanagedResources directly and does not touch the weak
      // reference.
      this.ReleaseUnmanagedResources(false);
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
