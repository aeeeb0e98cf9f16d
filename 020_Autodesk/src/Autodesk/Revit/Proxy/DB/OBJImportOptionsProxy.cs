/*
 * Wraps a native OBJImportOptions pointer as a BaseImportOptionsProxy, casting it to
 * BaseImportOptions. Constructors take a pointer with or without an owned flag, another proxy or
 * nothing; the last two wrap the pointer returned by Module1.awsc with owned: true. Dispose chains
 * this class's empty release hook to the base Dispose through a finally.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class OBJImportOptionsProxy : BaseImportOptionsProxy
{
    internal unsafe OBJImportOptionsProxy(global::OBJImportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::BaseImportOptions*)@object, owned)
    {
    }

    internal unsafe OBJImportOptionsProxy(global::OBJImportOptions* @object)
        : base((global::BaseImportOptions*)@object)
    {
    }

    /// <summary>
    /// Passes the other proxy to Module1.awsc and wraps the resulting pointer as owned; the
    /// argument is not stored here.
    /// </summary>
    internal unsafe OBJImportOptionsProxy(OBJImportOptionsProxy option)
        : base((global::BaseImportOptions*)global::Module1.awsc(option), owned: true)
    {
    }

    internal unsafe OBJImportOptionsProxy()
        : base((global::BaseImportOptions*)global::Module1.awsc(), owned: true)
    {
    }

    private void GeneratedDispose()
    {
        // The hook declared below is empty, so this step only suppresses finalization.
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

        // The hook runs first with disposing false, and the finally still lets the base run its
        // disposing-false cleanup.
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
