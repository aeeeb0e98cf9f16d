/*
 * Wraps a native ATFGBXMLExportOptions pointer as a BIMExportOptionsProxy, casting it to
 * ATFBaseExportOptions for the base. Dispose runs this class's own release step first and then,
 * inside a finally, hands over to the base Dispose with the same flag, so the base still does its
 * cleanup if the step here throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class ATFGBXMLExportOptionsProxy : BIMExportOptionsProxy
{
    internal unsafe ATFGBXMLExportOptionsProxy(global::ATFGBXMLExportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::ATFBaseExportOptions*)@object, owned)
    {
    }

    internal unsafe ATFGBXMLExportOptionsProxy(global::ATFGBXMLExportOptions* @object)
        : base((global::ATFBaseExportOptions*)@object)
    {
    }

    /// <summary>
    /// Whatever pointer Module1.arlf returns is passed to the base with owned: true.
    /// </summary>
    internal unsafe ATFGBXMLExportOptionsProxy()
        : base((global::ATFBaseExportOptions*)global::Module1.arlf(), owned: true)
    {
    }

    private void GeneratedDispose()
    {
        // The ReleaseUnmanagedResources declared in this class is empty, so this call has an
        // effect only in a further derived class that overrides it.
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

        // On the disposing-false path the release hook runs first, and the finally still lets the
        // base run its own disposing-false cleanup.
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


#pragma warning restore 1591
