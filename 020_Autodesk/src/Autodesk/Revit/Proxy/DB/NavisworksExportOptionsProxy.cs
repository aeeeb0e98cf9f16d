/*
 * Owns one native NavisworksExportOptions object for managed callers, either adopted from a
 * non-null pointer or created by Module1.NewNavisworksExportOptions. getValidObject returns the
 * pointer until it has been released, and after that it throws InvalidObjectExceptionProxy.
 * Dispose(bool) leads to ReleaseUnmanagedResources. With true it calls
 * NavisworksExportOptionsFinalize and then delete. With false it gives the object to the
 * discarded-objects hospice when one exists, and otherwise finalizes and deletes it only if
 * CanReleaseNativeObject returns true.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  internal class NavisworksExportOptionsProxy : IDisposable
  {
    /// <summary>
    /// Null means released; the class never hands out a null pointer, because getValidObject throws
    /// instead.
    /// </summary>
    protected unsafe NavisworksExportOptions* m_pOwnedObject;

    /// <summary>
    /// The adopted pointer becomes owned and is freed when this proxy is released.
    /// </summary>
    internal unsafe NavisworksExportOptionsProxy(NavisworksExportOptions* @object)
    {
      this.m_pOwnedObject = @object;
      // Null input throws ArgumentNullExceptionProxy with parameter name "object".
      if (@object == null)
      {
        string msg = "object";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APINavisworksExportOptionsProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::NavisworksExportOptionsProxy::NavisworksExportOptionsProxy"), msg);
      }
    }

    internal unsafe NavisworksExportOptionsProxy()
    {
      // The freshly created object is owned by this proxy from here on.
      NavisworksExportOptions* navisworksExportOptionsPtr = Module1.NewNavisworksExportOptions();
      this.m_pOwnedObject = navisworksExportOptionsPtr;
      GC.KeepAlive((object) this);
    }

    private void DisposeImpl()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void FinalizeImpl() => this.ReleaseUnmanagedResources(false);

    /// <summary>
    /// Example: Dispose(false) with no hospice and CanReleaseNativeObject false clears the pointer
    /// without finalizing or deleting the object.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      NavisworksExportOptions* pOwnedObject1 = this.m_pOwnedObject;
      if (pOwnedObject1 != null)
      {
        if (disposing)
        {
          NavisworksExportOptions* pOwnedObject2 = pOwnedObject1;
          // The finalize call comes before delete on both deleting branches.
          Module1.NavisworksExportOptionsFinalize(pOwnedObject2);
          Module1.delete(pOwnedObject2, 64UL);
        }
        else if (Module1.GetDiscardedObjectsHospice() != null)
        {
          DiscardedObjectsHospice* instance = Module1.GetHospiceObject(Module1.GetDiscardedObjectsHospice());
          NavisworksExportOptions* pOwnedObject = this.m_pOwnedObject;
          Module1.DiscardedObjectsHospiceTrackNavisworksExportOptions(instance, pOwnedObject);
        }
        else if (Module1.CanReleaseNativeObject())
        {
          NavisworksExportOptions* pOwnedObject = this.m_pOwnedObject;
          if (pOwnedObject != null)
          {
            Module1.NavisworksExportOptionsFinalize(pOwnedObject);
            Module1.delete(pOwnedObject, 64UL);
          }
        }
        // Setting null on every branch makes release idempotent and later access throw.
        this.m_pOwnedObject = null;
      }
    }

    protected unsafe NavisworksExportOptions* getValidObject()
    {
      NavisworksExportOptions* pOwnedObject = this.m_pOwnedObject;
      if (pOwnedObject == null)
      {
        string msg = "Cannot access disposed object of type NavisworksExportOptions.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APINavisworksExportOptionsProxy.cpp", 680, "Autodesk::Revit::Proxy::DB::NavisworksExportOptionsProxy::getValidObject"), msg);
      }
      return pOwnedObject;
    }

    internal unsafe NavisworksExportOptions* getNativeObjectAsNavisworksExportOptions()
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
      GC.KeepAlive((object) this);
    }
  }
}
