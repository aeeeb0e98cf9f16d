/*
 * Wraps a native DGNImportOptions pointer as a BaseImportOptionsProxy, casting it to
 * BaseImportOptions. The four constructors take a pointer with an owned flag, a pointer alone,
 * another proxy or nothing; the last two wrap the pointer from Module1.awrz as owned: true.
 * Dispose chains this class's empty release hook to the base Dispose through a finally.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class DGNImportOptionsProxy : BaseImportOptionsProxy
{
    internal unsafe DGNImportOptionsProxy(global::DGNImportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::BaseImportOptions*)@object, owned)
    {
    }

    internal unsafe DGNImportOptionsProxy(global::DGNImportOptions* @object)
        : base((global::BaseImportOptions*)@object)
    {
    }

    /// <summary>
    /// Passes the other proxy to Module1.awrz and wraps the returned pointer as owned; this
    /// constructor does not keep the argument.
    /// </summary>
    internal unsafe DGNImportOptionsProxy(DGNImportOptionsProxy option)
        : base((global::BaseImportOptions*)global::Module1.awrz(option), owned: true)
    {
    }

    internal unsafe DGNImportOptionsProxy()
        : base((global::BaseImportOptions*)global::Module1.awrz(), owned: true)
    {
    }

    private void GeneratedDispose()
    {
        // The hook declared below is empty here, so this step only suppresses finalization.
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

        // On the disposing-false path the hook runs first, and the base still gets its
        // disposing-false call if the hook throws.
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
