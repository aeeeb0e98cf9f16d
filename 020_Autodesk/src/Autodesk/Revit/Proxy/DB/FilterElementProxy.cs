/*
 * Presents a native FilterElement pointer as an ElementProxy by casting it to Element and
 * forwarding it, with the owned flag when the caller gives one. This class's own release step is
 * empty, so the real cleanup lies in the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  internal class FilterElementProxy : ElementProxy
  {
    internal unsafe FilterElementProxy(FilterElement* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((Element*) @object, owned)
    {
    }
    
    internal unsafe FilterElementProxy(FilterElement* @object)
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
    /// Each branch wraps the empty local release in try/finally, so base.Dispose still runs with
    /// the same flag if that step throws.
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
