/*
 * Owns a native RepeaterBounds pointer handed in by the constructor, returns it through
 * getValidObject and getNativeObjectAsRepeaterBounds, and frees it once through
 * ReleaseUnmanagedResources. Dispose takes the immediate path; the finalizer takes the path that
 * prefers a DiscardedObjectsHospice.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class RepeaterBoundsProxy : IDisposable
{
    protected unsafe global::RepeaterBounds* m_pOwnedObject;

    internal unsafe RepeaterBoundsProxy(global::RepeaterBounds* @object)
    {
        // Assigned before the check, so a null argument throws ArgumentNullExceptionProxy and
        // leaves nothing for the finalizer to release.
        m_pOwnedObject = @object;
        if (@object == null)
        {
            string text = "object";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIRepeaterBoundsProxy.cpp", 26, "Autodesk::Revit::Proxy::DB::RepeaterBoundsProxy::RepeaterBoundsProxy"), text);
        }
    }

    ~RepeaterBoundsProxy()
    {
        ReleaseUnmanagedResources(disposing: false);
    }

    private void DisposeOwnedObject()
    {
        ReleaseUnmanagedResources(disposing: true);
        GC.SuppressFinalize(this);
    }

    private void FinalizeOwnedObject()
    {
        ReleaseUnmanagedResources(disposing: false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        global::RepeaterBounds* ptr = m_pOwnedObject;
        if (ptr != null)
        {
            if (disposing)
            {
                // Immediate release passes the whole object to Module1.bnef; no separate
                // Module1.delete call with a block size is made here.
                global::Module1.bnef((void*)ptr);
            }
            else if (global::Module1.bhsd() != null)
            {
                global::Module1.bfbu(global::Module1.bhjk(global::Module1.bhsd()), m_pOwnedObject);
            }
            else if (global::Module1.bhpy())
            {
                global::Module1.bnef((void*)m_pOwnedObject);
            }
            // Nulling the field makes repeated release calls no-ops.
            m_pOwnedObject = null;
        }
    }

    /// <summary>
    /// Throws InvalidObjectExceptionProxy once the pointer has been released, so callers never
    /// receive a released pointer from this proxy.
    /// </summary>
    protected unsafe global::RepeaterBounds* getValidObject()
    {
        global::RepeaterBounds* ptr = m_pOwnedObject;
        if (ptr == null)
        {
            string text = "Cannot access disposed object of type RepeaterBounds.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIRepeaterBoundsProxy.cpp", 188, "Autodesk::Revit::Proxy::DB::RepeaterBoundsProxy::getValidObject"), text);
        }
        return ptr;
    }

    internal unsafe global::RepeaterBounds* getNativeObjectAsRepeaterBounds()
    {
        return getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
            return;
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
