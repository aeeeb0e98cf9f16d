/*
 * Owns one native DirectContext3DHandleSettings, obtained from NativeMethods using visibility and
 * transparency values, another proxy, or no arguments, or else adopted from a caller-supplied
 * pointer. Every access goes through getValidObject, which throws InvalidObjectExceptionProxy once
 * the pointer is null. On explicit dispose, release destroys and then deletes the object. On the
 * false path it defers the object to the discarded-objects hospice, or deletes it only while a
 * sub-process is running.
 */
namespace Autodesk.Revit.Proxy.DB.DirectContext3D;

using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

internal unsafe class DirectContext3DHandleSettingsProxy : IDisposable
{
  /// <summary>
  /// Owned raw pointer, where null marks a released proxy.
  /// </summary>
  protected DirectContext3DHandleSettings* m_pOwnedObject;

  /// <summary>
  /// Assigns before checking, so a null pointer leaves the field null and throws
  /// ArgumentNullExceptionProxy naming "object".
  /// </summary>
  internal DirectContext3DHandleSettingsProxy(
    DirectContext3DHandleSettings* @object)
  {
    this.m_pOwnedObject = @object;
    if (@object != null)
      return;
    string message = "object";
    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectContext3DOverridesProxy.cpp", 453, "Autodesk::Revit::Proxy::DB::DirectContext3D::DirectContext3DHandleSettingsProxy::DirectContext3DHandleSettingsProxy"), message);
  }

  internal DirectContext3DHandleSettingsProxy(
    DirectContext3DHandleSettingsProxy other)
  {
    this.m_pOwnedObject = NativeMethods.createDirectContext3DHandleSettings(other);
    GC.KeepAlive((object) this);
  }

  /// <summary>
  /// visibility is marshalled as a one-byte value (UnmanagedType.U1). Both values go straight to
  /// native creation with no range check here.
  /// </summary>
  internal DirectContext3DHandleSettingsProxy(
    [MarshalAs(UnmanagedType.U1)] bool visibility,
    int transparency)
  {
    this.m_pOwnedObject = NativeMethods.createDirectContext3DHandleSettings(visibility, transparency);
    GC.KeepAlive((object) this);
  }

  internal DirectContext3DHandleSettingsProxy()
  {
    this.m_pOwnedObject = NativeMethods.createDirectContext3DHandleSettings();
    GC.KeepAlive((object) this);
  }

  /// <summary>
  /// Used by Dispose(true), this releases with disposing = true and then suppresses finalization.
  /// </summary>
  private void releaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void releaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  internal virtual void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    DirectContext3DHandleSettings* mOwnedObject1 = this.m_pOwnedObject;
    if (mOwnedObject1 != null)
    {
      if (disposing)
      {
        DirectContext3DHandleSettings* mOwnedObject2 = mOwnedObject1;
        NativeMethods.destroyDirectContext3DHandleSettings(mOwnedObject2);
        NativeMethods.deleteDirectContext3DHandleSettings((void*) mOwnedObject2);
      }
      else
      {
        if (NativeMethods.getCurrentAppDomainManager() != null)
        {
          DiscardedObjectsHospice* discardedObjectsHospice = NativeMethods.getDiscardedObjectsHospice(NativeMethods.getCurrentAppDomainManager());
          DirectContext3DHandleSettings* mOwnedObject3 = this.m_pOwnedObject;
          NativeMethods.discardDirectContext3DHandleSettings(discardedObjectsHospice, mOwnedObject3);
        }
        else if (NativeMethods.isSubProcessRunning())
        {
          // The field is re-read and null-checked again before destroy and delete on this branch.
          DirectContext3DHandleSettings* mOwnedObject4 = this.m_pOwnedObject;
          if (mOwnedObject4 != null)
          {
            NativeMethods.destroyDirectContext3DHandleSettings(mOwnedObject4);
            NativeMethods.deleteDirectContext3DHandleSettings((void*) mOwnedObject4);
          }
        }
      }
      // The field is cleared on every branch, even when nothing was freed, so a second release or
      // a later getValidObject sees null.
      this.m_pOwnedObject = null;
    }
  }

  /// <summary>
  /// This is the only route to the native pointer, so callers such as
  /// getNativeObjectAsDirectContext3DHandleSettings get an exception rather than null after
  /// release.
  /// </summary>
  protected DirectContext3DHandleSettings* getValidObject()
  {
    DirectContext3DHandleSettings* mOwnedObject = this.m_pOwnedObject;
    if (mOwnedObject == null)
    {
      string message = "Cannot access disposed object of type DirectContext3DHandleSettings.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectContext3DOverridesProxy.cpp", 750, "Autodesk::Revit::Proxy::DB::DirectContext3D::DirectContext3DHandleSettingsProxy::getValidObject"), message);
    }
    return mOwnedObject;
  }

  internal DirectContext3DHandleSettings*
  getNativeObjectAsDirectContext3DHandleSettings()
  {
    return this.getValidObject();
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      this.releaseOnDispose();
    }
    else
    {
      this.releaseOnFinalize();
    }
  }

  /// <summary>
  /// A second call finds the pointer null and frees nothing.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
