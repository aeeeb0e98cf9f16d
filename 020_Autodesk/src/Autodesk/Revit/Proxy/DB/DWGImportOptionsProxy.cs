/*
 * Wraps a native DWGImportOptions pointer as a BaseImportOptionsProxy, casting it to
 * BaseImportOptions. Constructors accept a pointer with or without an owned flag, another proxy or
 * nothing; the last two wrap whatever Module1.awrx returns with owned: true. Dispose runs this
 * class's empty release hook and then the base Dispose inside a finally.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class DWGImportOptionsProxy : BaseImportOptionsProxy
{
    internal unsafe DWGImportOptionsProxy(global::DWGImportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::BaseImportOptions*)@object, owned)
    {
    }

    internal unsafe DWGImportOptionsProxy(global::DWGImportOptions* @object)
        : base((global::BaseImportOptions*)@object)
    {
    }

    /// <summary>
    /// Hands the other proxy to Module1.awrx and wraps the returned pointer as owned; the argument
    /// is not kept by this constructor.
    /// </summary>
    internal unsafe DWGImportOptionsProxy(DWGImportOptionsProxy option)
        : base((global::BaseImportOptions*)global::Module1.awrx(option), owned: true)
    {
    }

    internal unsafe DWGImportOptionsProxy()
        : base((global::BaseImportOptions*)global::Module1.awrx(), owned: true)
    {
    }

    private void GeneratedDispose()
    {
        // The hook below is empty in this class, so only finalization is suppressed here.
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

        // If the hook throws, the finally still gives the base its disposing-false call.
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
