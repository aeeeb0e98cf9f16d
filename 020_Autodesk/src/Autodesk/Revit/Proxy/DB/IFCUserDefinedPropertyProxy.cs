/*
 * Owns a native IFCUserDefinedProperty, created either empty or from an IFC property name, a Revit
 * property id and name, a data type, a property type and a defined data type. Callers reach it
 * through getNativeObjectAsIFCUserDefinedProperty, which throws InvalidObjectExceptionProxy after
 * release. ReleaseUnmanagedResources destructs and frees the object on Dispose. On the finalizer
 * path the object goes to the discarded-objects hospice when an application context exists, or is
 * destructed only when native cleanup is allowed.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class IFCUserDefinedPropertyProxy : IDisposable
{
    protected unsafe IFCUserDefinedProperty* m_pOwnedObject;

    internal unsafe IFCUserDefinedPropertyProxy(string ifcPropertyName, ElementIdProxy revitPropertyId, string revitPropertyName, string dataType, IFCUserDefinedPropertyTypeProxy propertyType, string dataTypeDefined)
    {
        // All six arguments go to Module1.CreateIFCUserDefinedProperty, and the returned pointer
        // becomes owned by this proxy.
        m_pOwnedObject = Module1.CreateIFCUserDefinedProperty(ifcPropertyName, revitPropertyId, revitPropertyName, dataType, propertyType, dataTypeDefined);
        GC.KeepAlive(this);
    }

    internal unsafe IFCUserDefinedPropertyProxy()
    {
        m_pOwnedObject = Module1.CreateIFCUserDefinedProperty();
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
        // Copying the field first and returning on null makes a second release call do nothing.
        IFCUserDefinedProperty* owned = m_pOwnedObject;
        if (owned == null)
        {
            return;
        }
        if (disposing)
        {
            Module1.DestructIFCUserDefinedProperty(owned);
            Module1.FreeIFCUserDefinedProperty((void*)owned);
        }
        else if (Module1.GetApplicationContext() != null)
        {
            // On the finalizer path with a live application context, ownership passes to the
            // context's hospice rather than the object being destructed here.
            DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetApplicationContext());
            Module1.DiscardIFCUserDefinedProperty(hospice, m_pOwnedObject);
        }
        else if (Module1.IsNativeCleanupAllowed())
        {
            // The field is read again before destructing, and the object is freed only when
            // IsNativeCleanupAllowed returns true.
            IFCUserDefinedProperty* current = m_pOwnedObject;
            if (current != null)
            {
                Module1.DestructIFCUserDefinedProperty(current);
                Module1.FreeIFCUserDefinedProperty((void*)current);
            }
        }
        // Clearing happens on all paths, including when nothing was freed, so the proxy never
        // releases the same object twice.
        m_pOwnedObject = null;
    }

    protected unsafe IFCUserDefinedProperty* getValidObject()
    {
        IFCUserDefinedProperty* result = m_pOwnedObject;
        if (result == null)
        {
            string message = "Cannot access disposed object of type IFCUserDefinedProperty.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIFCUserDefinedPropertySetProxy.cpp", 664, "Autodesk::Revit::Proxy::DB::IFCUserDefinedPropertyProxy::getValidObject"), message);
        }
        return result;
    }

    internal unsafe IFCUserDefinedProperty* getNativeObjectAsIFCUserDefinedProperty()
    {
        return getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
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
