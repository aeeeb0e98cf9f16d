/*
 * Wraps a native AssemblyMemberDifferentGeometry as an AssemblyMemberDifferenceProxy. Each
 * constructor casts the pointer to AssemblyMemberDifference and forwards it to the base
 * constructor, with the owned flag in the two-argument form, and the base stores the pointer and
 * checks it on use. Dispose releases this level first and runs the base disposal in finally, so
 * the base is still cleaned up if this level throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit.Proxy.DB
{
  internal class AssemblyMemberDifferentGeometryProxy : AssemblyMemberDifferenceProxy
  {
    internal unsafe AssemblyMemberDifferentGeometryProxy(
      AssemblyMemberDifferentGeometry* @object,
      [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((AssemblyMemberDifference*) @object, owned)
    {
    }

    internal unsafe AssemblyMemberDifferentGeometryProxy(AssemblyMemberDifferentGeometry* @object)
      : base((AssemblyMemberDifference*) @object)
    {
    }

    private unsafe void OnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private unsafe void OnFinalize() => this.ReleaseUnmanagedResources(false);

    /// <summary>
    /// No work at this level. Declared virtual again, so it hides the base method of the same name
    /// rather than overriding it.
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
          // Finalizer path runs this level's release, then base.Dispose(false).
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
