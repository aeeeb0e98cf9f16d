/*
 * Wraps a native FDXImportOptions pointer as an ATFImportOptionsProxy, casting it to
 * ATFImportOptions for the base. Disposal runs this class's empty release hook and then, through a
 * finally, the base Dispose with the same flag, so the base cleanup is never skipped.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class FDXImportOptionsProxy : ATFImportOptionsProxy
{
    internal unsafe FDXImportOptionsProxy(global::FDXImportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::ATFImportOptions*)@object, owned)
    {
    }

    internal unsafe FDXImportOptionsProxy(global::FDXImportOptions* @object)
        : base((global::ATFImportOptions*)@object)
    {
    }

    /// <summary>
    /// The pointer from Module1.arml is given to the base with owned: true.
    /// </summary>
    internal unsafe FDXImportOptionsProxy()
        : base((global::ATFImportOptions*)global::Module1.arml(), owned: true)
    {
    }

    private void GeneratedDispose()
    {
        // The hook declared below does nothing, so this step only suppresses finalization.
        ReleaseUnmanagedResources(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    ///A derived class should implement this method
    ///that releases unmanaged
    ///objects held by the derived class.
    ///</summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// The actual implementation of Dispose in the subclass.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                GeneratedDispose();
            }
            finally
            {
                base.Dispose(disposing: true);
            }
            return;
        }

        // The finally passes disposing false to the base even when the hook throws.
        try
        {
            ReleaseUnmanagedResources(disposing: false);
        }
        finally
        {
            base.Dispose(disposing: false);
        }
    }
}
