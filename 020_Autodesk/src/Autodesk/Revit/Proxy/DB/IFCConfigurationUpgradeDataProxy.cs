/*
 * Gives managed access to a native IFCConfigurationUpgradeData that the proxy either owns or only
 * observes through a WeakObjectHandle. getValidObject returns the owned pointer when there is one,
 * otherwise the weak handle's validated target, and throws InvalidObjectExceptionProxy when
 * neither gives a pointer. ReleaseUnmanagedResources destroys an owned object on Dispose; on the
 * finalizer path it hands the object to the application's discarded-objects hospice instead.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class IFCConfigurationUpgradeDataProxy : IDisposable
{
    protected readonly Autodesk.Revit.WeakObjectHandle m_wpRefObject;
    /// <summary>
    /// This field is non-null only while the proxy owns the native object. It is reset to null
    /// after release, so a second release returns at once.
    /// </summary>
    protected unsafe IFCConfigurationUpgradeData* m_pOwnedObject;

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
        IFCConfigurationUpgradeData* owned = m_pOwnedObject;
        if (owned == null)
        {
            return;
        }
        if (disposing)
        {
            Module1.DestructIFCConfigurationUpgradeData(owned);
            Module1.delete((void*)owned, 24ul);
        }
        else if (Module1.GetApplicationContext() != null)
        {
            // On the finalizer path, when an application context exists, the object goes to that
            // context's discarded-objects hospice instead of being destructed here.
            DiscardedObjectsHospice* hospice = Module1.GetDiscardedObjectsHospice(Module1.GetApplicationContext());
            Module1.DiscardIFCConfigurationUpgradeData(hospice, m_pOwnedObject);
        }
        else if (Module1.IsNativeCleanupAllowed())
        {
            // With no application context, the object is destructed and freed here only if
            // IsNativeCleanupAllowed returns true; otherwise the pointer is simply cleared below.
            IFCConfigurationUpgradeData* current = m_pOwnedObject;
            if (current != null)
            {
                Module1.DestructIFCConfigurationUpgradeData(current);
                Module1.delete((void*)current, 24ul);
            }
        }
        m_pOwnedObject = null;
    }

    public unsafe bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // The object counts as valid while the proxy owns it or the weak handle still
            // resolves. GC.KeepAlive keeps the proxy reachable until the check has finished.
            bool valid = m_pOwnedObject != null || m_wpRefObject.isValid();
            GC.KeepAlive(this);
            return valid;
        }
    }

    protected unsafe IFCConfigurationUpgradeData* getValidObject()
    {
        IFCConfigurationUpgradeData* result = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        if (result == null)
        {
            string message = "Cannot access disposed object of type IFCConfigurationUpgradeData.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIIFCConfigurationUpgradeDataProxy.cpp", 88, "Autodesk::Revit::Proxy::DB::IFCConfigurationUpgradeDataProxy::getValidObject"), message);
        }
        GC.KeepAlive(this);
        return result;
    }

    internal unsafe IFCConfigurationUpgradeData* getNativeObjectAsIFCConfigurationUpgradeData()
    {
        return getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            try
            {
                // The weak handle is disposed in finally, so it is released even if freeing the
                // owned object throws. The non-disposing path leaves the weak handle alone.
                ReleaseOnDispose();
            }
            finally
            {
                ((IDisposable)m_wpRefObject).Dispose();
            }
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
