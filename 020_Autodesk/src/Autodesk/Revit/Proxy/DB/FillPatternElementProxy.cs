/*
 * Types a native FillPatternElement pointer as an ElementProxy, passing it on as an Element
 * pointer, along with the owned flag when one is given. ReleaseUnmanagedResources adds nothing, so
 * all native cleanup happens in ElementProxy.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  internal class FillPatternElementProxy : ElementProxy
  {
    internal unsafe FillPatternElementProxy(FillPatternElement* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((Element*) @object, owned)
    {
    }
    
    internal unsafe FillPatternElementProxy(FillPatternElement* @object)
      : base((Element*) @object)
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
    /// The try/finally makes base.Dispose run even if the release step here throws. Explicit
    /// disposal goes through Destroy, which also suppresses finalization.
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
        ReleaseUnmanagedResources(false);
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
