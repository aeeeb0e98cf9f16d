/*
 * Proxy for a native RevisionNumberingSequence treated as an Element: both constructors cast the
 * pointer to Element* and hand it, with or without an owned flag, to ElementProxy. Its own
 * ReleaseUnmanagedResources is empty, so the real release work is the ElementProxy.Dispose call.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class RevisionNumberingSequenceProxy : ElementProxy
{
    internal unsafe RevisionNumberingSequenceProxy(global::RevisionNumberingSequence* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::Element*)@object, owned)
    {
    }

    internal unsafe RevisionNumberingSequenceProxy(global::RevisionNumberingSequence* @object)
        : base((global::Element*)@object)
    {
    }

    ~RevisionNumberingSequenceProxy()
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
        // The finally blocks make base.Dispose run with the same flag even if the local release
        // throws; the return inside try still runs the finally.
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
