/*
 * Presents a native IDirectContext3DServer pointer as an IDirectContext3DServerBase. It upcasts
 * the pointer to IExternalServer and gives it to the IExternalServerNativeWrapper base, which
 * holds it. Disposal first runs this class's own ReleaseUnmanagedResources hook, which has no body
 * here. It then hands off to the base Dispose with the same flag, so the base's cleanup runs even
 * if the hook throws.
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

namespace Autodesk.Revit.Proxy.DB.DirectContext3D
{
  internal class IDirectContext3DServerNativeWrapper : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IDirectContext3DServerBase
  {
    /// <summary>
    /// The owned flag goes to the base unchanged; the single-argument overload below relies on
    /// whatever default the base constructor applies.
    /// </summary>
    internal unsafe IDirectContext3DServerNativeWrapper(global::IDirectContext3DServer* @object, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
      : base((global::IExternalServer*)@object, owned)
    {
    }

    internal unsafe IDirectContext3DServerNativeWrapper(global::IDirectContext3DServer* @object)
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
    /// True means explicit disposal: DisposeCore runs the hook and suppresses finalization. False
    /// means the finalizer path and only runs the hook. Each finally block makes sure base.Dispose
    /// is still reached.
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
