/*
 * Wraps a native AssemblyDifferenceNone as an AssemblyDifferenceProxy. The constructors cast the
 * pointer to AssemblyDifference and pass it, with or without the owned flag, to the base
 * constructor, which stores it and checks it on each use. Dispose runs this level's release and
 * then the base disposal in finally, so base cleanup is not skipped if the derived step throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit.Proxy.DB
{
  internal class AssemblyDifferenceNoneProxy : AssemblyDifferenceProxy
  {
    internal unsafe AssemblyDifferenceNoneProxy(AssemblyDifferenceNone* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((AssemblyDifference*) @object, owned)
    {
    }

    internal unsafe AssemblyDifferenceNoneProxy(AssemblyDifferenceNone* @object)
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
    /// No work at this level. The new virtual declaration hides the base method of the same name.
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
          // Finalizer path releases this level, then calls base.Dispose(false).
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
