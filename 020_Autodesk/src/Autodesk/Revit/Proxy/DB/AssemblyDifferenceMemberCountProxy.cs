/*
 * Wraps a native AssemblyDifferenceMemberCount as an AssemblyDifferenceProxy. Its constructors
 * cast the pointer to AssemblyDifference and forward it, with or without the owned flag, to the
 * base constructor, which holds the pointer and checks it on each use. Disposal releases this
 * level first and calls the base disposal from finally, so the base still cleans up if this step
 * throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit.Proxy.DB
{
  internal class AssemblyDifferenceMemberCountProxy : AssemblyDifferenceProxy
  {
    internal unsafe AssemblyDifferenceMemberCountProxy(
      AssemblyDifferenceMemberCount* @object,
      [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((AssemblyDifference*) @object, owned)
    {
    }

    internal unsafe AssemblyDifferenceMemberCountProxy(AssemblyDifferenceMemberCount* @object)
      : base((AssemblyDifference*) @object)
    {
    }

    private unsafe void OnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private unsafe void OnFinalize() => this.ReleaseUnmanagedResources(false);

    /// <summary>
    /// Empty. Declared virtual again, so it hides the base method of the same name rather than
    /// overriding it.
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
          // Finalizer path: this level first, then the base with disposing false.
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
