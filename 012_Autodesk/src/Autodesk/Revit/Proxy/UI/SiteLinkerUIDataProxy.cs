/*
 * Gives managed code access to a native SiteLinkerUIData object, either owned directly through a
 * pointer or reached through a handle to an object held elsewhere. IsValidObject and
 * getValidObject check the owned pointer first and only then the handle. getValidObject raises an
 * invalid-object exception when both come up empty. Dispose and ReleaseUnmanagedResources share
 * the owned pointer, which is cleared after release.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.UI;

internal unsafe class SiteLinkerUIDataProxy : IDisposable
{
    protected readonly SiteLinkerUIDataHandle m_wpRefObject;

    protected SiteLinkerUIData* m_pOwnedObject;

    private void DisposeCore()
    {
        ReleaseUnmanagedResources(disposing: true);
        GC.SuppressFinalize(this);
    }

    private void FinalizeCore()
    {
        ReleaseUnmanagedResources(disposing: false);
    }

    /// <summary>
    /// Clearing the field at the end makes the null check stop a second release. Disposing destroys
    /// and frees the object now. On the non-disposing path, an open document receives it in its
    /// hospice for later freeing. With no document, it is freed now only if a Revit session is
    /// running.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        SiteLinkerUIData* ptr = m_pOwnedObject;
        if (ptr == null)
        {
            return;
        }
        if (disposing)
        {
            SiteLinkerUIData* pOwnedObject = ptr;
            Module1.SiteLinkerUIDataDestructor(pOwnedObject);
            Module1.delete((void*)pOwnedObject, 48uL);
        }
        else if (Module1.CurrentDocument() != null)
        {
            DiscardedObjectsHospice* key = Module1.GetHospice(Module1.CurrentDocument());
            SiteLinkerUIData* pOwnedObject2 = m_pOwnedObject;
            Module1.FreeSiteLinkerUIDataLater(key, pOwnedObject2);
        }
        else if (Module1.InRevitSession())
        {
            SiteLinkerUIData* pOwnedObject3 = m_pOwnedObject;
            if (pOwnedObject3 != null)
            {
                Module1.SiteLinkerUIDataDestructor(pOwnedObject3);
                Module1.delete((void*)pOwnedObject3, 48uL);
            }
        }
        m_pOwnedObject = null;
    }

    public bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            bool result = ((!(m_pOwnedObject != null)) ? m_wpRefObject.isValid() : true);
            GC.KeepAlive(this);
            return result;
        }
    }

    protected SiteLinkerUIData* getValidObject()
    {
        SiteLinkerUIData* owned = m_pOwnedObject;
        SiteLinkerUIData* result = owned != null ? owned : m_wpRefObject.getValidPtr();
        if (result == null)
        {
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APISiteLinkerUIDataProxy.cpp", 181, "Autodesk::Revit::Proxy::UI::SiteLinkerUIDataProxy::getValidObject"), "Cannot access disposed object of type SiteLinkerUIData.");
        }
        GC.KeepAlive(this);
        return result;
    }

    internal SiteLinkerUIData* getNativeObjectAsSiteLinkerUIData()
    {
        return getValidObject();
    }

    /// <summary>
    /// With A_0 true, the owned object is freed immediately and the handle is disposed in the
    /// finally block even if freeing throws. With false, only the non-disposing release path runs
    /// and the handle is left alone.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                DisposeCore();
                return;
            }
            finally
            {
                ((IDisposable)m_wpRefObject).Dispose();
            }
        }
        ReleaseUnmanagedResources(disposing: false);
    }

    public void Dispose()
    {
        Dispose(A_0: true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
