/*
 * Wraps a native ParameterFilterElement pointer as a FilterElementProxy. It upcasts the pointer to
 * FilterElement and leaves storage and ownership to the base class. This class contributes only a
 * disposal layer whose ReleaseUnmanagedResources has no body. Dispose always finishes by calling
 * base.Dispose with the same flag from a finally block, so the base frees its native object even
 * when this level throws.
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
  internal class ParameterFilterElementProxy : global::Autodesk.Revit.Proxy.DB.FilterElementProxy
  {
    /// <summary>
    /// The owned flag goes straight to FilterElementProxy; the pointer is upcast without any check
    /// here.
    /// </summary>
    internal unsafe ParameterFilterElementProxy(global::ParameterFilterElement* @object, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
      : base((global::FilterElement*)@object, owned)
    {
    }

    internal unsafe ParameterFilterElementProxy(global::ParameterFilterElement* @object)
      : base((global::FilterElement*)@object)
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

    internal virtual void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Explicit disposal (true) uses DisposeCore, which suppresses finalization; the finalizer path
    /// (false) only calls the hook. Either way the base is disposed last.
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
