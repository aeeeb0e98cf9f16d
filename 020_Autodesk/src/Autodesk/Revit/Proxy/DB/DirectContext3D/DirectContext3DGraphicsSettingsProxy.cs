/*
 * Owns one native DirectContext3DGraphicsSettings through a raw pointer, either created by
 * NativeMethods or adopted from the caller. Reads go through getValidObject, which throws
 * InvalidObjectExceptionProxy after release. Unlike the graphics-data proxy, every release path
 * here only deletes the object, with no separate destroy call.
 */
namespace Autodesk.Revit.Proxy.DB.DirectContext3D;

using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

internal unsafe class DirectContext3DGraphicsSettingsProxy : IDisposable
{
  protected DirectContext3DGraphicsSettings* m_pOwnedObject;

  /// <summary>
  /// Stores the pointer first and then rejects null with ArgumentNullExceptionProxy, so a null
  /// argument never becomes a held object.
  /// </summary>
  internal DirectContext3DGraphicsSettingsProxy(
    DirectContext3DGraphicsSettings* @object)
  {
    this.m_pOwnedObject = @object;
    if (@object != null)
      return;
    string message = "object";
    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectContext3DOverridesProxy.cpp", 254, "Autodesk::Revit::Proxy::DB::DirectContext3D::DirectContext3DGraphicsSettingsProxy::DirectContext3DGraphicsSettingsProxy"), message);
  }

  internal DirectContext3DGraphicsSettingsProxy(
    DirectContext3DGraphicsSettingsProxy other)
  {
    // Requests the native object from NativeMethods using the other proxy. GC.KeepAlive holds this
    // proxy alive until that call returns.
    this.m_pOwnedObject = NativeMethods.createDirectContext3DGraphicsSettings(other);
    GC.KeepAlive((object) this);
  }

  internal DirectContext3DGraphicsSettingsProxy()
  {
    this.m_pOwnedObject = NativeMethods.createDirectContext3DGraphicsSettings();
    GC.KeepAlive((object) this);
  }

  private void releaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void releaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  internal virtual void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    DirectContext3DGraphicsSettings* mOwnedObject1 = this.m_pOwnedObject;
    if (mOwnedObject1 != null)
    {
      if (disposing)
      {
        NativeMethods.deleteDirectContext3DGraphicsSettings((void*) this.m_pOwnedObject);
      }
      else
      {
        // On the finalization side, when an app-domain manager exists, the object is passed to the
        // manager's discarded-objects hospice instead of being deleted here. Without a manager it
        // is deleted only if a sub-process is running, and otherwise it is left as is.
        if (NativeMethods.getCurrentAppDomainManager() != null)
        {
          DiscardedObjectsHospice* discardedObjectsHospice = NativeMethods.getDiscardedObjectsHospice(NativeMethods.getCurrentAppDomainManager());
          DirectContext3DGraphicsSettings* mOwnedObject2 = this.m_pOwnedObject;
          NativeMethods.discardDirectContext3DGraphicsSettings(discardedObjectsHospice, mOwnedObject2);
        }
        else if (NativeMethods.isSubProcessRunning())
        {
          DirectContext3DGraphicsSettings* mOwnedObject3 = this.m_pOwnedObject;
          NativeMethods.deleteDirectContext3DGraphicsSettings((void*) mOwnedObject3);
        }
      }
      // Nulling the field on every branch makes later releases no-ops and makes getValidObject
      // throw.
      this.m_pOwnedObject = null;
    }
  }

  protected DirectContext3DGraphicsSettings* getValidObject()
  {
    DirectContext3DGraphicsSettings* mOwnedObject = this.m_pOwnedObject;
    if (mOwnedObject == null)
    {
      string message = "Cannot access disposed object of type DirectContext3DGraphicsSettings.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectContext3DOverridesProxy.cpp", 437, "Autodesk::Revit::Proxy::DB::DirectContext3D::DirectContext3DGraphicsSettingsProxy::getValidObject"), message);
    }
    return mOwnedObject;
  }

  internal DirectContext3DGraphicsSettings*
  getNativeObjectAsDirectContext3DGraphicsSettings()
  {
    return this.getValidObject();
  }

  /// <summary>
  /// Both branches route to ReleaseUnmanagedResources. The true branch also calls
  /// GC.SuppressFinalize through releaseOnDispose.
  /// </summary>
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

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
