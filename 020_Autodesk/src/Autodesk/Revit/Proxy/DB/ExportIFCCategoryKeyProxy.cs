/*
 * Owns one native ExportIFCCategoryKey, created from a category name, a sub-category name and a
 * CustomSubCategoryIdProxy, or with no arguments. The pointer is reached only through
 * getValidObject, which throws after release. ReleaseUnmanagedResources destroys and deletes it on
 * explicit dispose. Otherwise it defers the object to the discarded-objects hospice when an
 * app-domain manager exists, or deletes it only while a sub-process is running.
 */
namespace Autodesk.Revit.Proxy.DB;

using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

internal unsafe class ExportIFCCategoryKeyProxy : IDisposable
{
  /// <summary>
  /// Null after release, so every reader must go through getValidObject.
  /// </summary>
  protected ExportIFCCategoryKey* m_pOwnedObject;

  /// <summary>
  /// The strings and the id proxy go to native creation as given, and this constructor adds no
  /// checks.
  /// </summary>
  internal ExportIFCCategoryKeyProxy(
    string categoryName,
    string subCategoryName,
    CustomSubCategoryIdProxy customSubCategoryId)
  {
    this.m_pOwnedObject = NativeMethods.createExportIFCCategoryKey(categoryName, subCategoryName, customSubCategoryId);
    GC.KeepAlive((object) this);
  }

  internal ExportIFCCategoryKeyProxy()
  {
    this.m_pOwnedObject = NativeMethods.createExportIFCCategoryKey();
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
    ExportIFCCategoryKey* mOwnedObject1 = this.m_pOwnedObject;
    if (mOwnedObject1 != null)
    {
      if (disposing)
      {
        // Destroy is called before delete on the same pointer.
        ExportIFCCategoryKey* mOwnedObject2 = mOwnedObject1;
        NativeMethods.destroyExportIFCCategoryKey(mOwnedObject2);
        NativeMethods.deleteExportIFCCategoryKey((void*) mOwnedObject2);
      }
      else
      {
        if (NativeMethods.getCurrentAppDomainManager() != null)
        {
          DiscardedObjectsHospice* discardedObjectsHospice = NativeMethods.getDiscardedObjectsHospice(NativeMethods.getCurrentAppDomainManager());
          ExportIFCCategoryKey* mOwnedObject3 = this.m_pOwnedObject;
          NativeMethods.discardExportIFCCategoryKey(discardedObjectsHospice, mOwnedObject3);
        }
        else if (NativeMethods.isSubProcessRunning())
        {
          // The field is read and null-checked again before destroy and delete on this branch.
          ExportIFCCategoryKey* mOwnedObject4 = this.m_pOwnedObject;
          if (mOwnedObject4 != null)
          {
            NativeMethods.destroyExportIFCCategoryKey(mOwnedObject4);
            NativeMethods.deleteExportIFCCategoryKey((void*) mOwnedObject4);
          }
        }
      }
      // Cleared whichever branch ran, so a later Dispose finds null and returns, and
      // getValidObject throws.
      this.m_pOwnedObject = null;
    }
  }

  protected ExportIFCCategoryKey* getValidObject()
  {
    ExportIFCCategoryKey* mOwnedObject = this.m_pOwnedObject;
    if (mOwnedObject == null)
    {
      string message = "Cannot access disposed object of type ExportIFCCategoryKey.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIFCCategoryTemplateProxy.cpp", 671, "Autodesk::Revit::Proxy::DB::ExportIFCCategoryKeyProxy::getValidObject"), message);
    }
    return mOwnedObject;
  }

  internal ExportIFCCategoryKey*
  getNativeObjectAsExportIFCCategoryKey()
  {
    return this.getValidObject();
  }

  /// <summary>
  /// Both routes end in ReleaseUnmanagedResources: true goes through releaseOnDispose and false
  /// through releaseOnFinalize.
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

  /// <summary>
  /// Calling Dispose more than once frees the native object only on the first call.
  /// </summary>
  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
