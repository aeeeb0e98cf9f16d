/*
 * Wraps a native KeyBasedTreeEntryTable as an ElementProxy. The constructors cast the pointer to
 * Element and forward it, with or without the owned flag, to the ElementProxy constructor.
 * Disposal runs this level's release and then the ElementProxy disposal inside finally, so base
 * cleanup is not lost if this level throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit.Proxy.DB
{
  internal class KeyBasedTreeEntryTableProxy : ElementProxy
  {
    internal unsafe KeyBasedTreeEntryTableProxy(KeyBasedTreeEntryTable* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((Element*) @object, owned)
    {
    }

    internal unsafe KeyBasedTreeEntryTableProxy(KeyBasedTreeEntryTable* @object)
      : base((Element*) @object)
    {
    }

    private unsafe void OnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private unsafe void OnFinalize() => this.ReleaseUnmanagedResources(false);

    /// <summary>
    /// No work at this level. Declared virtual anew, so it hides the ElementProxy method and this
    /// class's OnDispose reaches only this version.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.OnDispose();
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
          // Finalizer path: OnFinalize for this level, then base.Dispose(false).
          this.OnFinalize();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
