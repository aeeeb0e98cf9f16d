/*
 * Wraps a native ATFXMLImportOptions pointer as an ATFImportOptionsProxy, casting it to
 * ATFImportOptions for the base. Disposal chains this class's empty release hook to the base
 * Dispose through a finally, so the base always runs its cleanup with the same disposing flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class ATFXMLImportOptionsProxy : ATFImportOptionsProxy
{
    internal unsafe ATFXMLImportOptionsProxy(global::ATFXMLImportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::ATFImportOptions*)@object, owned)
    {
    }

    internal unsafe ATFXMLImportOptionsProxy(global::ATFXMLImportOptions* @object)
        : base((global::ATFImportOptions*)@object)
    {
    }

    /// <summary>
    /// The pointer returned by Module1.armj goes to the base with owned: true.
    /// </summary>
    internal unsafe ATFXMLImportOptionsProxy()
        : base((global::ATFImportOptions*)global::Module1.armj(), owned: true)
    {
    }

    private void GeneratedDispose()
    {
        // The hook below has no body here, so this step only suppresses finalization unless a
        // derived class overrides it.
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

        // Even if the hook throws, the finally still passes disposing false to the base.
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
