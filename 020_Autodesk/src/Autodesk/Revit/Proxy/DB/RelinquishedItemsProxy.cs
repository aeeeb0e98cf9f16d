/*
 * Wraps a native RelinquishedItems pointer that the proxy owns and releases at most once. The
 * constructor adopts an existing non-null pointer, and getValidObject and
 * getNativeObjectAsRelinquishedItems return it to callers until release. Every release path
 * (Dispose, the finalizer, DisposeOwnedObject, FinalizeOwnedObject) ends in
 * ReleaseUnmanagedResources. Its disposing flag chooses between destroying the object now and the
 * finalizer handling.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class RelinquishedItemsProxy : IDisposable
{
    protected unsafe global::RelinquishedItems* m_pOwnedObject;

    internal unsafe RelinquishedItemsProxy(global::RelinquishedItems* @object)
    {
        // The field is set before the null check, so a null argument throws
        // ArgumentNullExceptionProxy with the field already null, and the later finalizer finds
        // nothing to release.
        m_pOwnedObject = @object;
        if (@object == null)
        {
            string text = "object";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIRelinquishedItemsProxy.cpp", 27, "Autodesk::Revit::Proxy::DB::RelinquishedItemsProxy::RelinquishedItemsProxy"), text);
        }
    }

    ~RelinquishedItemsProxy()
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
        global::RelinquishedItems* ptr = m_pOwnedObject;
        if (ptr != null)
        {
            if (disposing)
            {
                // Explicit disposal: Module1.bneb runs on the object before Module1.delete frees
                // its 16-byte block.
                global::RelinquishedItems* ptr2 = ptr;
                global::Module1.bneb(ptr2);
                global::Module1.delete((void*)ptr2, 16uL);
            }
            else
            {
                // Finalizer path: if bhsd returns a hospice, the object goes to it through bhjk
                // and bfbr instead of being freed here. With no hospice it is destroyed inline
                // only when bhpy returns true; otherwise it is left unreleased.
                global::DiscardedObjectsHospice* ptr3 = global::Module1.bhsd();
                if (ptr3 != null)
                {
                    global::DiscardedObjectsHospice* ptr4 = global::Module1.bhjk(ptr3);
                    global::RelinquishedItems* ptr5 = m_pOwnedObject;
                    global::Module1.bfbr(ptr4, ptr5);
                }
                else if (global::Module1.bhpy())
                {
                    global::RelinquishedItems* ptr6 = m_pOwnedObject;
                    if (ptr6 != null)
                    {
                        global::RelinquishedItems* ptr7 = ptr6;
                        global::Module1.bneb(ptr7);
                        global::Module1.delete((void*)ptr7, 16uL);
                    }
                }
            }
            // Cleared on every branch, so any later release call finds null and does nothing.
            m_pOwnedObject = null;
        }
    }

    protected unsafe global::RelinquishedItems* getValidObject()
    {
        global::RelinquishedItems* ptr = m_pOwnedObject;
        if (ptr == null)
        {
            string text = "Cannot access disposed object of type RelinquishedItems.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIRelinquishedItemsProxy.cpp", 103, "Autodesk::Revit::Proxy::DB::RelinquishedItemsProxy::getValidObject"), text);
        }
        return ptr;
    }

    internal unsafe global::RelinquishedItems* getNativeObjectAsRelinquishedItems()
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

    /// <summary>
    /// KeepAlive keeps the proxy reachable until the release has completed, so the finalizer cannot
    /// run in the middle of it.
    /// </summary>
    public void Dispose()
    {
        Dispose(A_0: true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
