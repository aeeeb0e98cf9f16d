/*
 * Specializes BIMExportOptionsProxy for OBJExportOptions. Every constructor casts its native
 * pointer to ATFBaseExportOptions* and hands it to the base. The two that create the object
 * through Module1.NewOBJExportOptions pass owned as true. This class frees nothing itself:
 * Dispose(bool) runs its empty release step and then, in a finally block, the base Dispose with
 * the same flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
  internal class OBJExportOptionsProxy : BIMExportOptionsProxy
  {
    internal unsafe OBJExportOptionsProxy(OBJExportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((ATFBaseExportOptions*) @object, owned)
    {
    }

    internal unsafe OBJExportOptionsProxy(OBJExportOptions* @object)
      : base((ATFBaseExportOptions*) @object)
    {
    }

    /// <summary>
    /// Creates the native object from resolutionType and marks it owned.
    /// </summary>
    internal unsafe OBJExportOptionsProxy(ExportResolutionProxy resolutionType)
      : base((ATFBaseExportOptions*) Module1.NewOBJExportOptions(resolutionType), true)
    {
    }

    internal unsafe OBJExportOptionsProxy()
      : base((ATFBaseExportOptions*) Module1.NewOBJExportOptions(), true)
    {
    }

    private void DisposeImpl()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void FinalizeImpl() => this.ReleaseUnmanagedResources(false);

    /// <summary>
    /// Empty, yet still called by both dispose paths before base cleanup, so an override runs
    /// first.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        try
        {
          this.DisposeImpl();
        }
        finally
        {
          // In finally, so the base cleanup still runs if the release step above throws.
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          this.FinalizeImpl();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
