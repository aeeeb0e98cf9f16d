/*
 * Wraps a native TransferredProjectStandardsEventArgs pointer by casting it to
 * RevitAPISingleEventArgs and passing it, with the owned flag where given, to the base proxy. The
 * class adds no state of its own, so its release hook is empty and Dispose chains to the base with
 * the same flag.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;


namespace Autodesk.Revit.Proxy.UI.Events
{
  // PROXY ENTRY - FOR INTERNAL USE ONLY
  /// <summary>
  /// Provides data for the event raised after project standards are transferred.
  /// </summary>
  internal class TransferredProjectStandardsEventArgsProxy : Autodesk.Revit.Proxy.DB.Events.RevitAPISingleEventArgsProxy
  {
    internal unsafe TransferredProjectStandardsEventArgsProxy (TransferredProjectStandardsEventArgs* @object, [MarshalAsAttribute(UnmanagedType.U1)] bool owned)
      : base ((RevitAPISingleEventArgs*)@object, owned)
    {
    }

    internal unsafe TransferredProjectStandardsEventArgsProxy (TransferredProjectStandardsEventArgs* @object)
      : base ((RevitAPISingleEventArgs*)@object)
    {
    }

    private void ReleaseOnDispose
      ()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object)this);
    }

    private void ReleaseOnFinalize
      ()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Empty because this class keeps no native pointer of its own.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// The try/finally makes base.Dispose run even if the local release throws. The return in the
    /// true branch keeps the finalizer path from also running.
    /// </summary>
    protected  override void Dispose ([MarshalAsAttribute(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        try
        {
          this.ReleaseOnDispose();
          return;
        }
        finally
        {
          base.Dispose(true);
        }
      }
      try
      {
        this.ReleaseOnFinalize();
      }
      finally
      {
        base.Dispose(false);
      }
      return;
    }
  }

}
