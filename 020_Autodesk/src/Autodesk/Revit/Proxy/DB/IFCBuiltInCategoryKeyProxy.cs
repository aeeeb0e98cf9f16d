/*
 * Owns one native IFCBuiltInCategoryKey through a raw pointer, read only via getValidObject, which
 * throws InvalidObjectExceptionProxy after release. Explicit dispose deletes the object at once
 * with no separate destroy call. The false path passes it to the discarded-objects hospice when an
 * app-domain manager exists, or deletes it only while a sub-process is running.
 */
namespace Autodesk.Revit.Proxy.DB;

using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

internal unsafe class IFCBuiltInCategoryKeyProxy : IDisposable
{
  protected IFCBuiltInCategoryKey* m_pOwnedObject;

  private void releaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void releaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  internal virtual void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    IFCBuiltInCategoryKey* mOwnedObject = this.m_pOwnedObject;
    if (mOwnedObject != null)
    {
      if (disposing)
      {
        NativeMethods.deleteIFCBuiltInCategoryKey((void*) mOwnedObject);
      }
      else
      {
        // If neither an app-domain manager nor a running sub-process exists, the object is not
        // freed, yet the field is still cleared.
        if (NativeMethods.getCurrentAppDomainManager() != null)
          NativeMethods.discardIFCBuiltInCategoryKey(NativeMethods.getDiscardedObjectsHospice(NativeMethods.getCurrentAppDomainManager()), this.m_pOwnedObject);
        else if (NativeMethods.isSubProcessRunning())
          NativeMethods.deleteIFCBuiltInCategoryKey((void*) this.m_pOwnedObject);
      }
      // Clearing the field makes every later release a no-op and every later access throw.
      this.m_pOwnedObject = null;
    }
  }

  protected IFCBuiltInCategoryKey* getValidObject()
  {
    IFCBuiltInCategoryKey* mOwnedObject = this.m_pOwnedObject;
    if (mOwnedObject == null)
    {
      string message = "Cannot access disposed object of type IFCBuiltInCategoryKey.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIFCCategoryTemplateProxy.cpp", 471, "Autodesk::Revit::Proxy::DB::IFCBuiltInCategoryKeyProxy::getValidObject"), message);
    }
    return mOwnedObject;
  }

  internal IFCBuiltInCategoryKey* getNativeObjectAsIFCBuiltInCategoryKey()
  {
    return this.getValidObject();
  }

  /// <summary>
  /// disposing selects either releaseOnDispose, which also suppresses finalization, or
  /// releaseOnFinalize.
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
