/*
 * Owns one native DirectContext3DGraphicsData through a raw pointer. Constructors either adopt a
 * given pointer or obtain one from NativeMethods, and getValidObject guards every access, throwing
 * once the pointer is gone. Dispose(true) destroys and deletes the object at once. The false path
 * hands it to the discarded-objects hospice or, failing that, deletes it only while a sub-process
 * is running.
 */
namespace Autodesk.Revit.Proxy.DB.DirectContext3D;

using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

internal unsafe class DirectContext3DGraphicsDataProxy : IDisposable
{
  /// <summary>
  /// Null means no native object is held, and getValidObject relies on that to refuse use after
  /// release.
  /// </summary>
  protected DirectContext3DGraphicsData* m_pOwnedObject;

  /// <summary>
  /// Adopts the given pointer as owned. The field is set before the null check, so a null argument
  /// throws ArgumentNullExceptionProxy with the message "object".
  /// </summary>
  internal DirectContext3DGraphicsDataProxy(DirectContext3DGraphicsData* @object)
  {
    this.m_pOwnedObject = @object;
    if (@object != null)
      return;
    string message = "object";
    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectContext3DOverridesProxy.cpp", 35, "Autodesk::Revit::Proxy::DB::DirectContext3D::DirectContext3DGraphicsDataProxy::DirectContext3DGraphicsDataProxy"), message);
  }

  /// <summary>
  /// Builds from another proxy by handing it to createDirectContext3DGraphicsData, and this
  /// instance then owns whatever pointer comes back.
  /// </summary>
  internal DirectContext3DGraphicsDataProxy(DirectContext3DGraphicsDataProxy other)
  {
    this.m_pOwnedObject = NativeMethods.createDirectContext3DGraphicsData(other);
    // GC.KeepAlive keeps this proxy reachable until the native call has returned.
    GC.KeepAlive((object) this);
  }

  internal DirectContext3DGraphicsDataProxy(
    DirectContext3DGraphicsTypeProxy graphicsType,
    string graphicsId)
  {
    this.m_pOwnedObject = NativeMethods.createDirectContext3DGraphicsData(graphicsType, graphicsId);
    GC.KeepAlive((object) this);
  }

  internal DirectContext3DGraphicsDataProxy()
  {
    this.m_pOwnedObject = NativeMethods.createDirectContext3DGraphicsData();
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
    DirectContext3DGraphicsData* mOwnedObject1 = this.m_pOwnedObject;
    if (mOwnedObject1 != null)
    {
      if (disposing)
      {
        DirectContext3DGraphicsData* mOwnedObject2 = mOwnedObject1;
        NativeMethods.destroyDirectContext3DGraphicsData(mOwnedObject2);
        NativeMethods.deleteDirectContext3DGraphicsData((void*) mOwnedObject2);
      }
      else
      {
        // This is the false path of the dispose pattern. When an app-domain manager is present,
        // the object goes to its discarded-objects hospice rather than being deleted here.
        if (NativeMethods.getCurrentAppDomainManager() != null)
        {
          DiscardedObjectsHospice* discardedObjectsHospice = NativeMethods.getDiscardedObjectsHospice(NativeMethods.getCurrentAppDomainManager());
          DirectContext3DGraphicsData* mOwnedObject3 = this.m_pOwnedObject;
          NativeMethods.discardDirectContext3DGraphicsData(discardedObjectsHospice, mOwnedObject3);
        }
        else if (NativeMethods.isSubProcessRunning())
        {
          DirectContext3DGraphicsData* mOwnedObject4 = this.m_pOwnedObject;
          if (mOwnedObject4 != null)
          {
            NativeMethods.destroyDirectContext3DGraphicsData(mOwnedObject4);
            NativeMethods.deleteDirectContext3DGraphicsData((void*) mOwnedObject4);
          }
        }
      }
      // The field is cleared on every branch, including when neither a manager nor a sub-process
      // exists and nothing is freed, so a second release returns at once.
      this.m_pOwnedObject = null;
    }
  }

  protected DirectContext3DGraphicsData* getValidObject()
  {
    DirectContext3DGraphicsData* mOwnedObject = this.m_pOwnedObject;
    if (mOwnedObject == null)
    {
      string message = "Cannot access disposed object of type DirectContext3DGraphicsData.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDirectContext3DOverridesProxy.cpp", 238, "Autodesk::Revit::Proxy::DB::DirectContext3D::DirectContext3DGraphicsDataProxy::getValidObject"), message);
    }
    return mOwnedObject;
  }

  internal DirectContext3DGraphicsData*
  getNativeObjectAsDirectContext3DGraphicsData()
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

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
