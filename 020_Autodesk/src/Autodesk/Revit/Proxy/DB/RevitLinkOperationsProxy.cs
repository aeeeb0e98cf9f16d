/*
 * Wraps a native link-operations object as a LinkOperationsProxy, casting the pointer to the base
 * type and forwarding the ownership flag. This class adds no release work of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal unsafe class RevitLinkOperationsProxy : LinkOperationsProxy
{
    internal RevitLinkOperationsProxy(
        RevitLinkOperations* @object,
        [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::LinkOperations*)@object, owned)
    {
    }

    internal RevitLinkOperationsProxy(
        RevitLinkOperations* @object)
        : base((global::LinkOperations*)@object)
    {
    }

    private void _Dispose()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    private void _Finalize()
    {
        ReleaseUnmanagedResources(false);
    }

    internal virtual void ReleaseUnmanagedResources(
        [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// This class's own release runs first, then base.Dispose with the same flag inside finally.
    /// That way the base still releases its object even if the first step throws.
    /// </summary>
    protected override void Dispose(
        [MarshalAs(UnmanagedType.U1)] bool param1)
    {
        if (param1)
            try
            {
                _Dispose();
                return;
            }
            finally
            {
                base.Dispose(true);
            }

        try
        {
            _Finalize();
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
