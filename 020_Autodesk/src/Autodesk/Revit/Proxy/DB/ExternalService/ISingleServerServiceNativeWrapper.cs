/*
 * Wraps a native ISingleServerService pointer by passing it, cast to IExternalService, to the
 * IExternalServiceNativeWrapper base. It adds its own release step to the base disposal.
 * Dispose(A_0) runs OnDestroy or OnFinalize first. It then calls the base Dispose with the same
 * flag in a finally block, so the base cleanup still runs if the local step throws.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.ExternalService;

internal class ISingleServerServiceNativeWrapper : IExternalServiceNativeWrapper, ISingleServerServiceBase
{
    internal unsafe ISingleServerServiceNativeWrapper(ISingleServerService* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((IExternalService*)@object, owned)
    {
    }

    internal unsafe ISingleServerServiceNativeWrapper(ISingleServerService* @object) : base((IExternalService*)@object)
    {
    }

    private void OnDestroy()
    {
        this.ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    private void OnFinalize()
    {
        this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// This method is empty, so the local part of disposal releases nothing unless a subclass
    /// overrides it.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                this.OnDestroy();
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
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
