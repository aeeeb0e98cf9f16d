/*
 * Wraps a native IFCParameterTemplate as an Element, passing the pointer and its ownership to
 * ElementProxy. Dispose adds only an empty, overridable release hook before the base cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB;

internal class IFCParameterTemplateProxy : ElementProxy
{
    internal unsafe IFCParameterTemplateProxy(IFCParameterTemplate* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((Element*)@object, owned)
    {
    }

    internal unsafe IFCParameterTemplateProxy(IFCParameterTemplate* @object)
        : base((Element*)@object)
    {
    }

    /// <summary>
    /// Creates a new native template for the document through Module1.CreateIFCParameterTemplate
    /// and passes owned as true to the base.
    /// </summary>
    internal unsafe IFCParameterTemplateProxy(DocumentProxy document)
        : base((Element*)Module1.CreateIFCParameterTemplate(document), true)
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
        // The hook runs first, and finally makes base.Dispose run with the same flag even when the
        // hook throws.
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
