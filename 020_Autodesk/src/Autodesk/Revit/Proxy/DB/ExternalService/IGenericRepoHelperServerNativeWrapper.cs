/*
 * Lets a native IGenericRepoHelperServer pointer be used as IGenericRepoHelperServerBase. The
 * pointer is upcast to IExternalServer and stored by the IExternalServerNativeWrapper base,
 * together with the optional owned flag. This class adds only a disposal layer. Its empty
 * ReleaseUnmanagedResources hook runs first, and then base.Dispose runs from a finally block with
 * the same flag.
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

namespace Autodesk.Revit.Proxy.DB.ExternalService
{
  internal class IGenericRepoHelperServerNativeWrapper : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IGenericRepoHelperServerBase
  {
    /// <summary>
    /// Ownership decides whether the base frees the native server; this constructor passes the
    /// caller's choice straight through.
    /// </summary>
    internal unsafe IGenericRepoHelperServerNativeWrapper(global::IGenericRepoHelperServer* @object, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
      : base((global::IExternalServer*)@object, owned)
    {
    }

    internal unsafe IGenericRepoHelperServerNativeWrapper(global::IGenericRepoHelperServer* @object)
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
    /// On true, DisposeCore calls the hook with true and calls GC.SuppressFinalize. On false, the
    /// hook is called directly with false. Either way base.Dispose(A_0) follows, even when the hook
    /// throws.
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
