/*
 * Owns a native IFCPropertySetMappingInfo through m_pOwnedObject and exposes it via
 * getValidObject, which throws InvalidObjectExceptionProxy once the pointer has been released.
 * ReleaseUnmanagedResources frees the object according to how it was reached. On Dispose it frees
 * it directly; on the finalizer path it goes through the application's discarded-objects hospice,
 * or, with no application context, is freed directly only if native cleanup is allowed.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class IFCPropertySetMappingInfoProxy : IDisposable
{
    /// <summary>
    /// ReleaseUnmanagedResources sets this to null on every path past its null check, and that is
    /// what makes later getValidObject calls throw.
    /// </summary>
    protected unsafe IFCPropertySetMappingInfo* m_pOwnedObject;

    private void ReleaseOnDispose()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    private void ReleaseOnFinalize()
    {
        ReleaseUnmanagedResources(false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        IFCPropertySetMappingInfo* owned = m_pOwnedObject;
        if (owned == null)
        {
            return;
        }
        if (disposing)
        {
            // When disposing, the object is destructed first and its memory freed afterwards, in
            // that order.
            Module1.DestructIFCPropertySetMappingInfo(owned);
            Module1.FreeIFCPropertySetMappingInfo((void*)owned);
        }
        else if (Module1.GetApplicationContext() != null)
        {
            // The hospice is fetched from the current application context and takes over the
            // object.
            DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetApplicationContext());
            Module1.DiscardIFCPropertySetMappingInfo(hospice, m_pOwnedObject);
        }
        else if (Module1.IsNativeCleanupAllowed())
        {
            IFCPropertySetMappingInfo* current = m_pOwnedObject;
            if (current != null)
            {
                Module1.DestructIFCPropertySetMappingInfo(current);
                Module1.FreeIFCPropertySetMappingInfo((void*)current);
            }
        }
        // The field is cleared even when IsNativeCleanupAllowed is false and nothing was freed.
        m_pOwnedObject = null;
    }

    protected unsafe IFCPropertySetMappingInfo* getValidObject()
    {
        IFCPropertySetMappingInfo* result = m_pOwnedObject;
        if (result == null)
        {
            string message = "Cannot access disposed object of type IFCPropertySetMappingInfo.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIFCParameterTemplateProxy.cpp", 972, "Autodesk::Revit::Proxy::DB::IFCPropertySetMappingInfoProxy::getValidObject"), message);
        }
        return result;
    }

    internal unsafe IFCPropertySetMappingInfo* getNativeObjectAsIFCPropertySetMappingInfo()
    {
        return getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            // Dispose(false) skips SuppressFinalize and only runs the release hook.
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        else
        {
            ReleaseUnmanagedResources(false);
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
