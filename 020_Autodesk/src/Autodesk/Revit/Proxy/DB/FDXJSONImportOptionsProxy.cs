/*
 * Wraps a native FDXJSONImportOptions pointer as an ATFImportOptionsProxy, casting it to
 * ATFImportOptions for the base. Dispose runs this class's empty release hook first and then, in a
 * finally, the base Dispose with the same flag, so base cleanup always happens.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class FDXJSONImportOptionsProxy : ATFImportOptionsProxy
{
    internal unsafe FDXJSONImportOptionsProxy(global::FDXJSONImportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::ATFImportOptions*)@object, owned)
    {
    }

    internal unsafe FDXJSONImportOptionsProxy(global::FDXJSONImportOptions* @object)
        : base((global::ATFImportOptions*)@object)
    {
    }

    /// <summary>
    /// Whatever Module1.armn returns is passed to the base with owned: true.
    /// </summary>
    internal unsafe FDXJSONImportOptionsProxy()
        : base((global::ATFImportOptions*)global::Module1.armn(), owned: true)
    {
    }

    private void GeneratedDispose()
    {
        // With the hook below empty, this step only suppresses finalization unless a subclass
        // overrides it.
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

        // The base still receives disposing false through the finally if the hook throws.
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
