/*
 * Wraps a native Navisworks exporter pointer as a managed external-server object that also
 * implements INavisworksExporterBase. The constructors cast the pointer to IExternalServer* for
 * the base wrapper, and one of them also forwards the owned flag. Disposal runs this class's
 * release hook, which has no body here, before the base class disposes.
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
  internal class INavisworksExporterNativeWrapper : ExternalService.IExternalServerNativeWrapper, 
    INavisworksExporterBase
  {
    internal unsafe INavisworksExporterNativeWrapper(
      INavisworksExporter* @object,
      [MarshalAs(UnmanagedType.U1)] Boolean owned)
      : base((IExternalServer*) @object, owned: owned)
    {
    }

    internal unsafe INavisworksExporterNativeWrapper(INavisworksExporter* @object)
      : base((IExternalServer*) @object)
    {
    }

    private void ReleaseOnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void ReleaseOnFinalize() => this.ReleaseUnmanagedResources(false);

    protected virtual void ReleaseUnmanagedResources(
      [MarshalAs(UnmanagedType.U1)] Boolean disposing)
    {
    }

    /// <summary>
    /// Each branch uses finally so the base Dispose still runs with the same flag when the release
    /// hook throws; only explicit disposal suppresses finalization.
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
