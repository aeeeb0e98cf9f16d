/*
 * Wraps a native AssemblyCodeTable as a KeyBasedTreeEntryTableProxy. The constructors cast the
 * pointer to KeyBasedTreeEntryTable and hand it, with or without the owned flag, to the base
 * constructor. Disposal runs this class's own release step first and then the base disposal inside
 * finally, so base cleanup still happens if the derived step throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit.Proxy.DB
{
  internal class AssemblyCodeTableProxy : KeyBasedTreeEntryTableProxy
  {
    internal unsafe AssemblyCodeTableProxy(AssemblyCodeTable* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((KeyBasedTreeEntryTable*) @object, owned)
    {
    }

    internal unsafe AssemblyCodeTableProxy(AssemblyCodeTable* @object)
      : base((KeyBasedTreeEntryTable*) @object)
    {
    }

    private unsafe void OnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private unsafe void OnFinalize() => this.ReleaseUnmanagedResources(false);

    /// <summary>
    /// Empty here. Because it is declared virtual again rather than override, it hides the base
    /// method, and this class's OnDispose reaches only this version.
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
          // Finalizer path: release this level's resources, then let the base release its own.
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
