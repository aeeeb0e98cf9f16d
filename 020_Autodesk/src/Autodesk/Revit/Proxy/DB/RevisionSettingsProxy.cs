/*
 * Thin ElementProxy subclass for a native RevisionSettings: each constructor casts the pointer to
 * Element* and forwards it, optionally with an owned flag. ReleaseUnmanagedResources has no body,
 * so disposal ends up in ElementProxy.Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class RevisionSettingsProxy : ElementProxy
{
    internal unsafe RevisionSettingsProxy(global::RevisionSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::Element*)@object, owned)
    {
    }

    internal unsafe RevisionSettingsProxy(global::RevisionSettings* @object)
        : base((global::Element*)@object)
    {
    }

    ~RevisionSettingsProxy()
    {
        ReleaseUnmanagedResources(disposing: false);
    }

    private void DisposeOwnedObject()
    {
        ReleaseUnmanagedResources(disposing: true);
        GC.SuppressFinalize(this);
    }

    private void FinalizeOwnedObject()
    {
        ReleaseUnmanagedResources(disposing: false);
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                DisposeOwnedObject();
                return;
            }
            finally
            {
                base.Dispose(true);
            }
        }
        // Finalizer-path disposal: the empty local release runs first, then base.Dispose(false)
        // runs in finally, so the base release happens even if the local step throws.
        try
        {
            ReleaseUnmanagedResources(disposing: false);
        }
        finally
        {
            base.Dispose(false);
        }
    }
}
