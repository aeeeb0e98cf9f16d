/*
 * Exposes a native FormulaEditingEventArgs pointer as a RevitAPIPreEventArgsProxy, casting it to
 * RevitAPIPreEventArgs and forwarding the owned flag when one is supplied. The local
 * ReleaseUnmanagedResources is empty, so disposal only chains to the base class.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.UI.Events;

internal class FormulaEditingEventArgsProxy : RevitAPIPreEventArgsProxy
{
  internal unsafe FormulaEditingEventArgsProxy(FormulaEditingEventArgs* @object,
    [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((RevitAPIPreEventArgs*) @object, owned)
  {
  }

  internal unsafe FormulaEditingEventArgsProxy(FormulaEditingEventArgs* @object)
    : base((RevitAPIPreEventArgs*) @object)
  {
  }

  private void Destroy()
  {
    ReleaseUnmanagedResources(true);
    GC.SuppressFinalize(this);
  }

  private void FinalizeObject()
  {
    ReleaseUnmanagedResources(false);
  }

  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// True runs Destroy and false runs FinalizeObject. Both reach the empty local release, and the
  /// finally block still calls base.Dispose with the same flag if that throws.
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      try
      {
        Destroy();
      }
      finally
      {
        base.Dispose(true);
      }

      return;
    }

    try
    {
      FinalizeObject();
    }
    finally
    {
      base.Dispose(false);
    }
  }
}
