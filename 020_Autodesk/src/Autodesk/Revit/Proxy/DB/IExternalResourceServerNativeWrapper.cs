/*
 * Wraps a native external resource server as an IExternalResourceServerBase. The pointer is cast
 * to the server type and passed, with the optional ownership flag, to the
 * IExternalServerNativeWrapper base. This class's own release step is empty.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB;

internal unsafe class IExternalResourceServerNativeWrapper : IExternalServerNativeWrapper,
    IExternalResourceServerBase
{
    internal IExternalResourceServerNativeWrapper(
        IExternalResourceServer* @object,
        [MarshalAs(UnmanagedType.U1)] bool owned)
        : base((global::IExternalServer*)@object, owned)
    {
    }

    internal IExternalResourceServerNativeWrapper(
        IExternalResourceServer* @object)
        : base((global::IExternalServer*)@object)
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

    protected virtual void ReleaseUnmanagedResources(
        [MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// The try/finally makes the base release run even if this class's release step throws. With
    /// true, the deterministic path runs and returns; otherwise the finalizer path runs.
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
