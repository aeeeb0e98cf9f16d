/*
 * Wraps a native IFC configuration upgrade server pointer as a managed external-server object that
 * also implements IIFCConfigurationUpgradeServerBase. Both constructors cast the pointer to
 * IExternalServer* and pass it to the base wrapper, and the first also passes whether the wrapper
 * owns it. Disposal first runs this class's release hook, which has no body here, and then the
 * base Dispose.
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
  internal class IIFCConfigurationUpgradeServerNativeWrapper : ExternalService.IExternalServerNativeWrapper, IIFCConfigurationUpgradeServerBase
  {
    internal unsafe IIFCConfigurationUpgradeServerNativeWrapper(
      IIFCConfigurationUpgradeServer* @object,
      [MarshalAs(UnmanagedType.U1)] Boolean owned)
      : base((IExternalServer*) @object, owned: owned)
    {
    }

    internal unsafe IIFCConfigurationUpgradeServerNativeWrapper(
      IIFCConfigurationUpgradeServer* @object)
      : base((IExternalServer*) @object)
    {
    }

    private void ReleaseOnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void ReleaseOnFinalize() => this.ReleaseUnmanagedResources(false);

    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] Boolean disposing)
    {
    }

    /// <summary>
    /// The finally guarantees that base.Dispose receives the same flag even if the release hook
    /// throws; only the disposing branch suppresses finalization.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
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
