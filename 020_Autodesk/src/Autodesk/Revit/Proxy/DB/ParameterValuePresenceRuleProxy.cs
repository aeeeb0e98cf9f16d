/*
 * Wraps a native ParameterValuePresenceRule pointer as a FilterRuleProxy by upcasting it to
 * FilterRule and passing it, with the optional owned flag, to the base. HasValueFilterRuleProxy
 * and HasNoValueFilterRuleProxy derive from this class and put their own disposal layers on top of
 * it. Each layer runs its hook and then calls down with the same flag, ending at FilterRuleProxy.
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
  internal class ParameterValuePresenceRuleProxy : global::Autodesk.Revit.Proxy.DB.FilterRuleProxy
  {
    /// <summary>
    /// Ownership is decided by the caller and recorded by FilterRuleProxy, not by this class.
    /// </summary>
    internal unsafe ParameterValuePresenceRuleProxy(global::ParameterValuePresenceRule* @object, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
      : base((global::FilterRule*)@object, owned)
    {
    }

    internal unsafe ParameterValuePresenceRuleProxy(global::ParameterValuePresenceRule* @object)
      : base((global::FilterRule*)@object)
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
    /// A_0 selects the explicit or finalizer path; the finally blocks make sure
    /// FilterRuleProxy.Dispose runs with the same value even if the hook throws.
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
