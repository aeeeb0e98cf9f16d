/*
 * Presents a native IAXMImporterServer pointer as IAXMImporterServerBase. It upcasts the pointer
 * to IExternalServer and stores it through the IExternalServerNativeWrapper base, forwarding the
 * owned flag when given. Disposal calls this class's empty ReleaseUnmanagedResources hook. It then
 * calls base.Dispose with the same flag from a finally block, so the base's release is not skipped
 * by an exception in the hook.
 */
using global::System;
using global::System.Linq;
using global::System.Text;
using global::System.Diagnostics;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::System.Reflection;
using global::Autodesk.Revit.Proxy;
using global::Autodesk.Revit.Proxy.Internal;
using global::Autodesk.Revit.Proxy.CPPDelegates;
using global::Autodesk.Revit.Proxy.Exceptions;
using iBridgeHelpers = global::Autodesk.Revit.Proxy.Internal.InterfaceBridgeHelpers;

namespace Autodesk.Revit.Proxy.DB
{
  internal class IAXMImporterServerNativeWrapper : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IAXMImporterServerBase
  {
    /// <summary>
    /// The owned flag is passed as-is; the other overload leaves ownership to the base
    /// constructor's default.
    /// </summary>
    internal unsafe IAXMImporterServerNativeWrapper(global::IAXMImporterServer* @object, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
      : base((global::IExternalServer*)@object, owned)
    {
    }

    internal unsafe IAXMImporterServerNativeWrapper(global::IAXMImporterServer* @object)
      : base((global::IExternalServer*)@object)
    {
    }

    private void DisposeCore()
    {
      this.ReleaseUnmanagedResources(true);
      global::System.GC.SuppressFinalize(this);
    }

    private void FinalizeCore()
    {
      this.ReleaseUnmanagedResources(false);
    }

    protected virtual void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// True goes through DisposeCore, which also suppresses finalization; false calls the hook
    /// directly. Both then reach base.Dispose.
    /// </summary>
    protected override void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        try
        {
          this.DisposeCore();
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
