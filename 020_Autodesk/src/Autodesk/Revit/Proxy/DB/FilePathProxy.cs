/*
 * Wraps a native FilePath as a ModelPathProxy. It can adopt an existing pointer or build a new
 * native object from a path string. Disposal runs this level's release step first and the
 * ModelPathProxy disposal in finally, so base cleanup happens even when the derived step throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit.Proxy.DB
{
  internal class FilePathProxy : ModelPathProxy
  {
    internal unsafe FilePathProxy(FilePath* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((ModelPath*) @object, owned)
    {
    }

    internal unsafe FilePathProxy(FilePath* @object)
      : base((ModelPath*) @object)
    {
    }

    /// <summary>
    /// Creates the native object from the string with Module1.beex and passes owned as true, so the
    /// base holds it as m_pOwnedObject rather than through the weak reference.
    /// </summary>
    internal unsafe FilePathProxy(string path) : base((ModelPath*) global::Module1.beex(path), true)
    {
    }

    private unsafe void OnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private unsafe void OnFinalize() => this.ReleaseUnmanagedResources(false);

    /// <summary>
    /// Empty here. Declared virtual again, so it hides the ModelPathProxy method rather than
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
          // OnFinalize calls ReleaseUnmanagedResources(false), the same step the other proxies
          // call directly.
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
