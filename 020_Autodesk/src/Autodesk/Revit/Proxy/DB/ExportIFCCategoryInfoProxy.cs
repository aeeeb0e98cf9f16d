/*
 * Owns one native ExportIFCCategoryInfo, created by NativeMethods either from an export flag plus
 * four IFC strings or with no arguments. getValidObject throws InvalidObjectExceptionProxy once
 * the pointer is gone. Explicit dispose destroys and then deletes the object. The false path hands
 * it to the discarded-objects hospice when an app-domain manager exists, or deletes it only while
 * a sub-process is running.
 */
namespace Autodesk.Revit.Proxy.DB;

using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

internal unsafe class ExportIFCCategoryInfoProxy : IDisposable
{
  protected ExportIFCCategoryInfo* m_pOwnedObject;

  /// <summary>
  /// All five values are passed unchanged to native creation, with ifcExportFlag marshalled as one
  /// byte. No null or empty string check happens here.
  /// </summary>
  internal ExportIFCCategoryInfoProxy(
    [MarshalAs(UnmanagedType.U1)] bool ifcExportFlag,
    string ifcEntityName,
    string ifcPredefinedType,
    string ifcUserDefinedType,
    string ifcPresentationLayerName)
  {
    this.m_pOwnedObject = NativeMethods.createExportIFCCategoryInfo(ifcExportFlag, ifcEntityName, ifcPredefinedType, ifcUserDefinedType, ifcPresentationLayerName);
    // Keeps this proxy reachable until the native create call returns.
    GC.KeepAlive((object) this);
  }

  internal ExportIFCCategoryInfoProxy()
  {
    this.m_pOwnedObject = NativeMethods.createExportIFCCategoryInfo();
    GC.KeepAlive((object) this);
  }

  private void releaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void releaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  /// <summary>
  /// Does nothing when the pointer is already null, so a repeated call frees nothing.
  /// </summary>
  internal virtual void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    ExportIFCCategoryInfo* mOwnedObject1 = this.m_pOwnedObject;
    if (mOwnedObject1 != null)
    {
      if (disposing)
      {
        ExportIFCCategoryInfo* mOwnedObject2 = mOwnedObject1;
        NativeMethods.destroyExportIFCCategoryInfo(mOwnedObject2);
        NativeMethods.deleteExportIFCCategoryInfo((void*) mOwnedObject2);
      }
      else
      {
        // With neither an app-domain manager nor a running sub-process, nothing is freed, but the
        // field is still cleared below.
        if (NativeMethods.getCurrentAppDomainManager() != null)
        {
          DiscardedObjectsHospice* discardedObjectsHospice = NativeMethods.getDiscardedObjectsHospice(NativeMethods.getCurrentAppDomainManager());
          ExportIFCCategoryInfo* mOwnedObject3 = this.m_pOwnedObject;
          NativeMethods.discardExportIFCCategoryInfo(discardedObjectsHospice, mOwnedObject3);
        }
        else if (NativeMethods.isSubProcessRunning())
        {
          ExportIFCCategoryInfo* mOwnedObject4 = this.m_pOwnedObject;
          if (mOwnedObject4 != null)
          {
            NativeMethods.destroyExportIFCCategoryInfo(mOwnedObject4);
            NativeMethods.deleteExportIFCCategoryInfo((void*) mOwnedObject4);
          }
        }
      }
      this.m_pOwnedObject = null;
    }
  }

  /// <summary>
  /// Callers get either the pointer or an exception, never null.
  /// </summary>
  protected ExportIFCCategoryInfo* getValidObject()
  {
    ExportIFCCategoryInfo* mOwnedObject = this.m_pOwnedObject;
    if (mOwnedObject == null)
    {
      string message = "Cannot access disposed object of type ExportIFCCategoryInfo.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIFCCategoryTemplateProxy.cpp", 963, "Autodesk::Revit::Proxy::DB::ExportIFCCategoryInfoProxy::getValidObject"), message);
    }
    return mOwnedObject;
  }

  internal ExportIFCCategoryInfo*
  getNativeObjectAsExportIFCCategoryInfo()
  {
    return this.getValidObject();
  }

  /// <summary>
  /// When disposing is true, this releases and suppresses finalization. When it is false, it
  /// releases only, taking the deferred path.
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
