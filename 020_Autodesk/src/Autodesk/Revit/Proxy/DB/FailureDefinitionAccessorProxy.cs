/*
 * Owns a native FailureDefinitionAccessor through m_pOwnedObject and releases it at most once.
 * getValidObject and getNativeObjectAsFailureDefinitionAccessor return the pointer only while it
 * is set. After ReleaseUnmanagedResources clears it, both throw InvalidObjectExceptionProxy.
 * Dispose picks the release path from its flag.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class FailureDefinitionAccessorProxy : IDisposable
{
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
    /// On the disposing path the object is freed with Module1.delete alone, with no call before it.
    /// On the other path, the pointer is passed through Module1.azzi to the hospice from
    /// Module1.bhjk when Module1.bhsd() is non-null. Otherwise it is freed only if Module1.bhpy()
    /// is true. The field is nulled in every case, so repeated calls do nothing.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        FailureDefinitionAccessor* ptr = this.m_pOwnedObject;
        if (ptr != null)
        {
            if (disposing)
            {
                Module1.delete(ptr, 8UL);
            }
            else if (Module1.bhsd() != null)
            {
                Module1.azzi(Module1.bhjk(Module1.bhsd()), this.m_pOwnedObject);
            }
            else if (Module1.bhpy())
            {
                Module1.delete(this.m_pOwnedObject, 8UL);
            }
            this.m_pOwnedObject = null;
        }
    }

    protected unsafe FailureDefinitionAccessor* getValidObject()
    {
        FailureDefinitionAccessor* ptr = this.m_pOwnedObject;
        if (ptr == null)
        {
            string text = "Cannot access disposed object of type FailureDefinitionAccessor.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFailureDefinitionProxy.cpp", 547, "Autodesk::Revit::Proxy::DB::FailureDefinitionAccessorProxy::getValidObject"), text);
        }
        return ptr;
    }

    internal unsafe FailureDefinitionAccessor* getNativeObjectAsFailureDefinitionAccessor()
    {
        return this.getValidObject();
    }

    /// <summary>
    /// A_0 true releases the object and suppresses finalization. A_0 false takes only the
    /// non-disposing release path.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
            return;
        }
        this.ReleaseUnmanagedResources(false);
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

    protected unsafe FailureDefinitionAccessor* m_pOwnedObject;
}
