/*
 * Owns a native external-service options object, which is created natively by the parameterless
 * constructor rather than adopted from a pointer. Access goes through getValidObject, which throws
 * once the object is released. Release runs once, through Dispose or the finalizer path.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.ExternalService;

internal unsafe class ExternalServiceOptionsProxy : IDisposable
{
    protected ExternalServiceOptions* m_pOwnedObject;

    internal ExternalServiceOptionsProxy()
    {
        m_pOwnedObject = _ExternalServiceOptionsProxy._CreateNewExternalServiceOptionsProxy();
        GC.KeepAlive(this);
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
        // No native delete helper runs before the free. On the finalizer path, the pointer goes to
        // the process hospice when one exists; otherwise it is freed only on the element disposal
        // thread.
        if (m_pOwnedObject != null)
        {
            if (disposing)
                _Module.delete(m_pOwnedObject, 4ul);
            else if (_DiscardedObjectsHospice.GetProcessHospice() != null)
                _DiscardedObjectsHospice.PostObject(
                    _DiscardedObjectsHospice.GetHospice(_DiscardedObjectsHospice.GetProcessHospice()),
                    m_pOwnedObject);
            else if (_Module.IsElementDisposalThread())
                _Module.delete(m_pOwnedObject, 4ul);

            // Nulling the field makes any second release skip this block and makes getValidObject
            // throw.
            m_pOwnedObject = null;
        }
    }

    protected ExternalServiceOptions* getValidObject()
    {
        var result = m_pOwnedObject;
        if (result == null)
        {
            const string errorMessage = "Cannot access disposed object of type ExternalServiceOptions.";
            throw new InvalidObjectExceptionProxy(
                new FunctionIdProxy(
                    "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalServiceProxy.cpp",
                    231,
                    "Autodesk::Revit::Proxy::DB::ExternalService::ExternalServiceOptionsProxy::getValidObject"),
                errorMessage);
        }

        return result;
    }

    internal ExternalServiceOptions* getNativeObjectAsExternalServiceOptions()
    {
        return getValidObject();
    }

    protected virtual void Dispose(
        [MarshalAs(UnmanagedType.U1)] bool param1)
    {
        if (param1)
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        else
        {
            ReleaseUnmanagedResources(false);
        }
    }

    /// <summary>
    /// Public entry point for deterministic release. After it returns, every
    /// getNativeObjectAsExternalServiceOptions call throws InvalidObjectExceptionProxy.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
