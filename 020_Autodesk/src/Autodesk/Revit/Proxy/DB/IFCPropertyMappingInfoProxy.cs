/*
 * Owns a native IFCPropertyMappingInfo that either constructor creates, empty or from an export
 * flag, IFC and Revit property names and a Revit property id. getValidObject hands out the pointer
 * until ReleaseUnmanagedResources clears it, and after that it throws InvalidObjectExceptionProxy.
 * Release destructs and frees the object on Dispose. On the finalizer path it passes the object to
 * the application's discarded-objects hospice, and falls back to direct cleanup only when that is
 * allowed.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class IFCPropertyMappingInfoProxy : IDisposable
{
    protected unsafe IFCPropertyMappingInfo* m_pOwnedObject;

    internal unsafe IFCPropertyMappingInfoProxy([MarshalAs(UnmanagedType.U1)] bool exportFlag, string ifcPropertyName, ElementIdProxy revitPropertyId, string revitPropertyName)
    {
        m_pOwnedObject = Module1.CreateIFCPropertyMappingInfo(exportFlag, ifcPropertyName, revitPropertyId, revitPropertyName);
        // KeepAlive keeps this proxy reachable until after the native pointer has been stored.
        GC.KeepAlive(this);
    }

    internal unsafe IFCPropertyMappingInfoProxy()
    {
        m_pOwnedObject = Module1.CreateIFCPropertyMappingInfo();
        GC.KeepAlive(this);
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

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // Returning on null makes a repeated release, such as a second Dispose call, do nothing.
        IFCPropertyMappingInfo* owned = m_pOwnedObject;
        if (owned == null)
        {
            return;
        }
        if (disposing)
        {
            Module1.DestructIFCPropertyMappingInfo(owned);
            Module1.FreeIFCPropertyMappingInfo((void*)owned);
        }
        else if (Module1.GetApplicationContext() != null)
        {
            // On the finalizer path, when an application context exists, the hospice takes the
            // object instead of it being destructed here.
            DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetApplicationContext());
            Module1.DiscardIFCPropertyMappingInfo(hospice, m_pOwnedObject);
        }
        else if (Module1.IsNativeCleanupAllowed())
        {
            // Without a context, cleanup happens here only if IsNativeCleanupAllowed is true;
            // either way the field is cleared afterwards.
            IFCPropertyMappingInfo* current = m_pOwnedObject;
            if (current != null)
            {
                Module1.DestructIFCPropertyMappingInfo(current);
                Module1.FreeIFCPropertyMappingInfo((void*)current);
            }
        }
        m_pOwnedObject = null;
    }

    protected unsafe IFCPropertyMappingInfo* getValidObject()
    {
        IFCPropertyMappingInfo* result = m_pOwnedObject;
        if (result == null)
        {
            string message = "Cannot access disposed object of type IFCPropertyMappingInfo.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIFCParameterTemplateProxy.cpp", 1225, "Autodesk::Revit::Proxy::DB::IFCPropertyMappingInfoProxy::getValidObject"), message);
        }
        return result;
    }

    internal unsafe IFCPropertyMappingInfo* getNativeObjectAsIFCPropertyMappingInfo()
    {
        return getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // There is no weak handle to release here, so both paths only call the hook.
        if (disposing)
        {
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
