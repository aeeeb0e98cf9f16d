/*
 * Wraps a native SharedParameterApplicableRule as a FilterRuleProxy. It either adopts an existing
 * pointer or builds a new rule from a parameter name. The pointer is upcast to FilterRule and
 * stored by the base. The name-based constructor always marks the result as owned, so the base is
 * responsible for freeing it. Disposal runs this class's empty hook and then calls base.Dispose
 * with the same flag from a finally block.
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
  internal class SharedParameterApplicableRuleProxy : global::Autodesk.Revit.Proxy.DB.FilterRuleProxy
  {
    /// <summary>
    /// Adopts an existing native rule; the owned flag tells the base whether to free it.
    /// </summary>
    internal unsafe SharedParameterApplicableRuleProxy(global::SharedParameterApplicableRule* @object, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
      : base((global::FilterRule*)@object, owned)
    {
    }

    internal unsafe SharedParameterApplicableRuleProxy(global::SharedParameterApplicableRule* @object)
      : base((global::FilterRule*)@object)
    {
    }

    /// <summary>
    /// Module1.belc produces the native rule from parameterName. Because owned is true, disposing
    /// this proxy through the base releases that rule.
    /// </summary>
    internal unsafe SharedParameterApplicableRuleProxy(string parameterName)
      : base((global::FilterRule*)global::Module1.belc(parameterName), owned: true)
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
    /// True disposes explicitly through DisposeCore and suppresses finalization; false only runs
    /// the hook. Each path still reaches base.Dispose with the same flag.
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
