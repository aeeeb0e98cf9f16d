/*
 * Wraps a native ModScope object for managed code, holding it either as an owned pointer or
 * through a weak handle to an object owned elsewhere. Accessors use the owned pointer first and
 * fall back to the handle, throwing when neither yields an object. Disposal frees the owned object
 * at once and then disposes the handle. The finalizer-style path defers or skips the freeing
 * depending on whether a document or session is active.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.UI.Selection;

internal unsafe class SelectionProxy : IDisposable
{
    protected readonly GenericWeakHandle m_wpRefObject;

    protected ModScope* m_pOwnedObject;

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
    /// The early return plus clearing the field at the end means repeat calls do nothing. When
    /// disposing, the object is destroyed and freed at once. Otherwise, if there is a current
    /// document, it goes to that document's hospice to be freed later. With no document, it is
    /// freed immediately only inside a Revit session.
    /// </summary>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        ModScope* ptr = m_pOwnedObject;
        if (ptr == null)
        {
            return;
        }
        if (disposing)
        {
            ModScope* pOwnedObject = ptr;
            Module1.ModScopeDestructor(pOwnedObject);
            Module1.delete((void*)pOwnedObject, 104uL);
        }
        else if (Module1.CurrentDocument() != null)
        {
            DiscardedObjectsHospice* key = Module1.GetHospice(Module1.CurrentDocument());
            ModScope* pOwnedObject2 = m_pOwnedObject;
            Module1.FreeModScopeLater(key, pOwnedObject2);
        }
        else if (Module1.InRevitSession())
        {
            ModScope* pOwnedObject3 = m_pOwnedObject;
            if (pOwnedObject3 != null)
            {
                Module1.ModScopeDestructor(pOwnedObject3);
                Module1.delete((void*)pOwnedObject3, 104uL);
            }
        }
        m_pOwnedObject = null;
    }

    public bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // An owned pointer always counts as valid; only when there is none is the weak handle
            // asked.
            bool result = ((!(m_pOwnedObject != null)) ? m_wpRefObject.isValid() : true);
            GC.KeepAlive(this);
            return result;
        }
    }

    protected ModScope* getValidObject()
    {
        ModScope* owned = m_pOwnedObject;
        ModScope* result = owned != null ? owned : m_wpRefObject.getValidPtr();
        if (result == null)
        {
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIModScopeProxy.cpp", 146, "Autodesk::Revit::Proxy::UI::Selection::SelectionProxy::getValidObject"), "Cannot access disposed object of type ModScope.");
        }
        // KeepAlive stops this wrapper from being finalized, and its native object released,
        // before the caller gets the pointer.
        GC.KeepAlive(this);
        return result;
    }

    internal ModScope* getNativeObjectAsModScope()
    {
        return getValidObject();
    }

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
