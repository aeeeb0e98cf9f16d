/*
 * Owns one native GBXMLExportOptions object for managed callers. The object is either adopted from
 * a pointer that must not be null or created by Module1.NewGBXMLExportOptions. getValidObject
 * hands the pointer out until it is released, and after that it throws. Dispose(bool) leads to
 * ReleaseUnmanagedResources, where true deletes the object at once. With false the object goes to
 * the discarded-objects hospice if one exists, or is deleted only when
 * Module1.CanReleaseNativeObject allows it.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  internal class GBXMLExportOptionsProxy : IDisposable
  {
    /// <summary>
    /// Null means released; getValidObject turns that state into an InvalidObjectExceptionProxy.
    /// </summary>
    protected unsafe GBXMLExportOptions* m_pOwnedObject;

    /// <summary>
    /// The proxy takes ownership of the pointer, so ReleaseUnmanagedResources deletes it later.
    /// </summary>
    internal unsafe GBXMLExportOptionsProxy(GBXMLExportOptions* @object)
    {
      this.m_pOwnedObject = @object;
      // A null argument throws ArgumentNullExceptionProxy with the parameter name "object".
      if (@object == null)
      {
        string msg = "object";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIGBXMLExportOptionsProxy.cpp", 25, "Autodesk::Revit::Proxy::DB::GBXMLExportOptionsProxy::GBXMLExportOptionsProxy"), msg);
      }
    }

    internal unsafe GBXMLExportOptionsProxy()
    {
      GBXMLExportOptions* gbxmlExportOptionsPtr = Module1.NewGBXMLExportOptions();
      this.m_pOwnedObject = gbxmlExportOptionsPtr;
      GC.KeepAlive((object) this);
    }

    private void DisposeImpl()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void FinalizeImpl() => this.ReleaseUnmanagedResources(false);

    /// <summary>
    /// disposing is true when called from Dispose() and false from Dispose(false). With false and
    /// no hospice, the object is deleted only if CanReleaseNativeObject returns true; otherwise
    /// only the pointer is cleared.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      GBXMLExportOptions* pOwnedObject1 = this.m_pOwnedObject;
      if (pOwnedObject1 != null)
      {
        if (disposing)
        {
          Module1.delete(pOwnedObject1, 8UL);
        }
        else if (Module1.GetDiscardedObjectsHospice() != null)
        {
          Module1.DiscardedObjectsHospiceTrackGBXMLExportOptions(Module1.GetHospiceObject(Module1.GetDiscardedObjectsHospice()), this.m_pOwnedObject);
        }
        else if (Module1.CanReleaseNativeObject())
        {
          Module1.delete(this.m_pOwnedObject, 8UL);
        }
        // Clearing the pointer on every branch turns a second release into a no-op and makes
        // getValidObject throw from now on.
        this.m_pOwnedObject = null;
      }
    }

    protected unsafe GBXMLExportOptions* getValidObject()
    {
      GBXMLExportOptions* pOwnedObject = this.m_pOwnedObject;
      if (pOwnedObject == null)
      {
        string msg = "Cannot access disposed object of type GBXMLExportOptions.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIGBXMLExportOptionsProxy.cpp", 151, "Autodesk::Revit::Proxy::DB::GBXMLExportOptionsProxy::getValidObject"), msg);
      }
      return pOwnedObject;
    }

    internal unsafe GBXMLExportOptions* getNativeObjectAsGBXMLExportOptions()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.DisposeImpl();
      }
      else
      {
        this.FinalizeImpl();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      // Keeps this proxy reachable until the native release has finished.
      GC.KeepAlive((object) this);
    }
  }
}
