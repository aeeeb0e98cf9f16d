/*
 * Wraps a native IFCUserDefinedPropertySet as an Element via ElementProxy, which receives the
 * pointer and, in the two-argument constructor, the ownership flag. Dispose runs an empty,
 * overridable release hook before the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class IFCUserDefinedPropertySetProxy : ElementProxy
{
    internal unsafe IFCUserDefinedPropertySetProxy(IFCUserDefinedPropertySet* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((Element*)@object, owned)
    {
    }

    internal unsafe IFCUserDefinedPropertySetProxy(IFCUserDefinedPropertySet* @object)
        : base((Element*)@object)
    {
    }

    private void ReleaseOnDispose()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseUnmanagedResources(false);
    }

    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Disposing goes through ReleaseOnDispose, which also suppresses finalization; finally
        // makes base.Dispose(true) run even if that throws.
        if (disposing)
        {
            try
            {
                ReleaseOnDispose();
            }
            finally
            {
                base.Dispose(true);
            }
        }
        else
        {
            try
            {
                ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
