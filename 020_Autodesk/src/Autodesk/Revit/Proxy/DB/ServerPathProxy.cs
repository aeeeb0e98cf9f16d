/*
 * Wraps a native ServerPath as a ModelPathProxy. It can adopt an existing pointer or build a new
 * native object from a server location and a path. Disposal runs this level's release first and
 * then the ModelPathProxy disposal in finally, so base cleanup happens even if this level throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit.Proxy.DB
{
  internal class ServerPathProxy : ModelPathProxy
  {
    internal unsafe ServerPathProxy(ServerPath* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((ModelPath*) @object, owned)
    {
    }

    internal unsafe ServerPathProxy(ServerPath* @object)
      : base((ModelPath*) @object)
    {
    }

    /// <summary>
    /// Module1.beey builds the native object from both strings, and passing owned as true makes the
    /// base keep it as m_pOwnedObject.
    /// </summary>
    internal unsafe ServerPathProxy(string centralServerLocation, string path)
      : base((ModelPath*) global::Module1.beey(centralServerLocation, path), true)
    {
    }

    private unsafe void OnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private unsafe void OnFinalize() => this.ReleaseUnmanagedResources(false);

    /// <summary>
    /// Empty here. Declared virtual again, it hides the ModelPathProxy method rather than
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
