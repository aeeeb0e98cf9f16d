/*
 * Wraps a native ATFXImportOptions pointer as an ATFImportOptionsProxy, casting it to
 * ATFImportOptions for the base that holds it. Dispose runs this class's empty release hook and
 * then, in a finally, the base Dispose with the same flag, so the base cleanup always follows.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class ATFXImportOptionsProxy : ATFImportOptionsProxy
{
    internal unsafe ATFXImportOptionsProxy(global::ATFXImportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::ATFImportOptions*)@object, owned)
    {
    }

    internal unsafe ATFXImportOptionsProxy(global::ATFXImportOptions* @object)
        : base((global::ATFImportOptions*)@object)
    {
    }

    /// <summary>
    /// The pointer returned by Module1.armk is handed to the base with owned: true.
    /// </summary>
    internal unsafe ATFXImportOptionsProxy()
        : base((global::ATFImportOptions*)global::Module1.armk(), owned: true)
    {
    }

    private void GeneratedDispose()
    {
        // The hook declared below is empty, so in this class this step only suppresses
        // finalization.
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

        // The finally gives the base its disposing-false call even if the hook throws.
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
