/*
 * Wraps a native load-context object in a managed proxy that owns the pointer. The constructor
 * rejects null, and every access goes through getValidObject. Dispose or the finalizer path
 * releases the native object once and then clears the field. After that, further Dispose calls do
 * nothing because the field is null.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal unsafe class ExternalResourceLoadContextProxy : IDisposable
{
    protected ExternalResourceLoadContext* m_pOwnedObject;

    internal ExternalResourceLoadContextProxy(
        ExternalResourceLoadContext* @object)
    {
        // The field is set before the null test, so a rejected null leaves it null and a later
        // release finds nothing to free.
        m_pOwnedObject = @object;
        if (@object == null)
        {
            const string argName = "object";
            throw new ArgumentNullExceptionProxy(
                new FunctionIdProxy(
                    "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalResourceLoadContextProxy.cpp",
                    31,
                    "Autodesk::Revit::Proxy::DB::ExternalResourceLoadContextProxy::ExternalResourceLoadContextProxy"),
                argName);
        }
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
        var unmanagedObject = m_pOwnedObject;
        if (unmanagedObject != null)
        {
            // With disposing true, the native delete helper runs and then the memory is freed. On
            // the finalizer path, the pointer is handed to the process hospice if one exists. If
            // there is no hospice, it is freed only when the current thread is the element
            // disposal thread, and otherwise it is left as is.
            if (disposing)
            {
                var managedObject = unmanagedObject;
                _ExternalResourceLoadContextProxy._DeleteExternalResourceLoadContextProxy(managedObject);
                _Module.delete((void*)managedObject);
            }
            else if (_DiscardedObjectsHospice.GetProcessHospice() != null)
                _DiscardedObjectsHospice.PostObject(
                    _DiscardedObjectsHospice.GetHospice(_DiscardedObjectsHospice.GetProcessHospice()),
                    m_pOwnedObject);
            else if (_Module.IsElementDisposalThread())
            {
                var managedObject = m_pOwnedObject;
                if (managedObject != null)
                {
                    _ExternalResourceLoadContextProxy._DeleteExternalResourceLoadContextProxy(managedObject);
                    _Module.delete((void*)managedObject);
                }
            }

            // Cleared on every path, so a second release skips this block and a later
            // getValidObject sees a disposed object.
            m_pOwnedObject = null;
        }
    }

    protected ExternalResourceLoadContext* getValidObject()
    {
        var result = m_pOwnedObject;
        if (result == null)
        {
            const string errorMessage = "Cannot access disposed object of type ExternalResourceLoadContext.";
            throw new InvalidObjectExceptionProxy(
                new FunctionIdProxy(
                    "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalResourceLoadContextProxy.cpp",
                    143,
                    "Autodesk::Revit::Proxy::DB::ExternalResourceLoadContextProxy::getValidObject"),
                errorMessage);
        }

        return result;
    }

    internal ExternalResourceLoadContext* getNativeObjectAsExternalResourceLoadContext()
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
    /// KeepAlive keeps the proxy from being collected, and its finalizer from running, until the
    /// native release has finished.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
