/*
 * Registers a bridge creator for the geometry augmentation server interface and wraps a native
 * server pointer as a managed external-server object. Calling create() builds the creator. Its
 * private constructor adds it to MapOfBridgeCreators under IGeometryAugmentationServerBase, and
 * the static field keeps that instance referenced. The wrapper hands its pointer to the
 * external-server base wrapper and runs its own release step before the base Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.UI.Events;
using UIApplication = Autodesk.Revit.Proxy.UI.UIApplicationProxy;
using UIDocument = Autodesk.Revit.Proxy.UI.UIDocumentProxy;
using Autodesk.Revit.Proxy.Enums;


namespace Autodesk.Revit.Proxy.DB
{
#nullable disable
  internal class IGeometryAugmentationServerBridgeCreator : InterfaceBridgeCreator
  {
    static IGeometryAugmentationServerBridgeCreator()
    {
    }

    private static IGeometryAugmentationServerBridgeCreator s_bridgeCreator;

    public static void create()
    {
      IGeometryAugmentationServerBridgeCreator.s_bridgeCreator = new IGeometryAugmentationServerBridgeCreator();
    }

    private IGeometryAugmentationServerBridgeCreator()
    {
      MapOfBridgeCreators.add(typeof (IGeometryAugmentationServerBase), (InterfaceBridgeCreator) this);
    }
  }
}

namespace Autodesk.Revit.Proxy.DB
{
#nullable disable
  internal class IGeometryAugmentationServerNativeWrapper : ExternalService.IExternalServerNativeWrapper, IGeometryAugmentationServerBase
  {
    /// <summary>
    /// Casts the server pointer to IExternalServer* for the base wrapper and forwards whether the
    /// wrapper owns it; the second constructor passes only the pointer.
    /// </summary>
    internal unsafe IGeometryAugmentationServerNativeWrapper(
      IGeometryAugmentationServer* @object,
      [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((IExternalServer*) @object, owned)
    {
    }

    internal unsafe IGeometryAugmentationServerNativeWrapper(IGeometryAugmentationServer* @object)
      : base((IExternalServer*) @object)
    {
    }

    private void ReleaseOnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void ReleaseOnFinalize() => this.ReleaseUnmanagedResources(false);

    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// In both branches the finally makes base.Dispose run with the same flag even if the release
    /// step throws; only the disposing branch also suppresses finalization, through
    /// ReleaseOnDispose.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.ReleaseOnDispose();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          this.ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
