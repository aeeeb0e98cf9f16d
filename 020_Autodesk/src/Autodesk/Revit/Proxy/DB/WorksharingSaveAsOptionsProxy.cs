/*
 * Owns a native WorksharingSaveAsOptions object, either adopted from a non-null pointer or created
 * by Module1.bgqj. The finalizer and Dispose(bool) route through FinalizeOwnedObject and
 * DisposeOwnedObject, which both end in ReleaseUnmanagedResources. That method frees the object at
 * once on explicit disposal and prefers a DiscardedObjectsHospice on finalization. It also clears
 * the pointer, so getValidObject throws afterwards.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class WorksharingSaveAsOptionsProxy : IDisposable
{
    protected unsafe global::WorksharingSaveAsOptions* m_pOwnedObject;

    internal unsafe WorksharingSaveAsOptionsProxy(global::WorksharingSaveAsOptions* @object)
    {
        // Assigned before the check, so a null argument throws with the field null and nothing to
        // release.
        m_pOwnedObject = @object;
        if (@object == null)
        {
            string text = "object";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIWorksharingSaveAsOptionsProxy.cpp", 26, "Autodesk::Revit::Proxy::DB::WorksharingSaveAsOptionsProxy::WorksharingSaveAsOptionsProxy"), text);
        }
    }

    /// <summary>
    /// KeepAlive holds the proxy reachable until the pointer returned by bgqj is stored.
    /// </summary>
    internal unsafe WorksharingSaveAsOptionsProxy()
    {
        m_pOwnedObject = global::Module1.bgqj();
        GC.KeepAlive(this);
    }

    ~WorksharingSaveAsOptionsProxy()
    {
        FinalizeOwnedObject();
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
        global::WorksharingSaveAsOptions* ptr = m_pOwnedObject;
        if (ptr != null)
        {
            if (disposing)
            {
                // Explicit disposal: bnns runs on the object, then Module1.delete frees its
                // 12-byte block.
                global::WorksharingSaveAsOptions* ptr2 = ptr;
                global::Module1.bnns(ptr2);
                global::Module1.delete((void*)ptr2, 12uL);
            }
            else
            {
                // Finalization: a hospice from bhsd receives the object through bhjk and bgrv.
                // Without one, it is destroyed inline only when bhpy returns true; otherwise it is
                // just dropped.
                global::DiscardedObjectsHospice* ptr3 = global::Module1.bhsd();
                if (ptr3 != null)
                {
                    global::DiscardedObjectsHospice* ptr4 = global::Module1.bhjk(ptr3);
                    global::WorksharingSaveAsOptions* ptr5 = m_pOwnedObject;
                    global::Module1.bgrv(ptr4, ptr5);
                }
                else if (global::Module1.bhpy())
                {
                    global::WorksharingSaveAsOptions* ptr6 = m_pOwnedObject;
                    if (ptr6 != null)
                    {
                        global::WorksharingSaveAsOptions* ptr7 = ptr6;
                        global::Module1.bnns(ptr7);
                        global::Module1.delete((void*)ptr7, 12uL);
                    }
                }
            }
            // Nulling the field turns repeated release calls into no-ops.
            m_pOwnedObject = null;
        }
    }

    protected unsafe global::WorksharingSaveAsOptions* getValidObject()
    {
        global::WorksharingSaveAsOptions* ptr = m_pOwnedObject;
        if (ptr == null)
        {
            string text = "Cannot access disposed object of type WorksharingSaveAsOptions.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIWorksharingSaveAsOptionsProxy.cpp", 187, "Autodesk::Revit::Proxy::DB::WorksharingSaveAsOptionsProxy::getValidObject"), text);
        }
        return ptr;
    }

    internal unsafe global::WorksharingSaveAsOptions* getNativeObjectAsWorksharingSaveAsOptions()
    {
        return getValidObject();
    }

    /// <summary>
    /// DisposeOwnedObject also suppresses finalization, so after Dispose(true) the finalizer does
    /// not run.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            DisposeOwnedObject();
            return;
        }
        FinalizeOwnedObject();
    }

    /// <summary>
    /// KeepAlive keeps the proxy reachable until release has finished.
    /// </summary>
    public void Dispose()
    {
        Dispose(A_0: true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
