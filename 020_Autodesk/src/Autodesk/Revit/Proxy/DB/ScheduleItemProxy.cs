/*
 * Gives managed code access to a native ScheduleItem, either through a pointer it owns or through
 * a WeakNativeHandle that refers to one it does not own. IsValidObject and getValidObject check
 * the owned pointer first and fall back to the weak handle. Explicit disposal frees the owned
 * object and then disposes the weak handle; finalization releases only the owned object.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class ScheduleItemProxy : IDisposable
{
    /// <summary>
    /// Weak reference consulted only when m_pOwnedObject is null; readonly, so it is never replaced
    /// after construction.
    /// </summary>
    protected readonly WeakNativeHandle m_wpRefObject;

    protected unsafe global::ScheduleItem* m_pOwnedObject;

    ~ScheduleItemProxy()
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
        global::ScheduleItem* ptr = m_pOwnedObject;
        if (ptr != null)
        {
            if (disposing)
            {
                // Explicit disposal: bnvn runs on the object, then Module1.delete frees its
                // 56-byte block.
                global::ScheduleItem* ptr2 = ptr;
                global::Module1.bnvn(ptr2);
                global::Module1.delete((void*)ptr2, 56uL);
            }
            else
            {
                // Finalization: a hospice from bhsd takes the object through bhjk and bfmv;
                // otherwise it is freed inline only if bhpy returns true.
                global::DiscardedObjectsHospice* ptr3 = global::Module1.bhsd();
                if (ptr3 != null)
                {
                    global::DiscardedObjectsHospice* ptr4 = global::Module1.bhjk(ptr3);
                    global::ScheduleItem* ptr5 = m_pOwnedObject;
                    global::Module1.bfmv(ptr4, ptr5);
                }
                else if (global::Module1.bhpy())
                {
                    global::ScheduleItem* ptr6 = m_pOwnedObject;
                    if (ptr6 != null)
                    {
                        global::ScheduleItem* ptr7 = ptr6;
                        global::Module1.bnvn(ptr7);
                        global::Module1.delete((void*)ptr7, 56uL);
                    }
                }
            }
            m_pOwnedObject = null;
        }
    }

    /// <summary>
    /// True immediately when an owned object is held; otherwise the answer comes from the weak
    /// handle's isValid.
    /// </summary>
    public unsafe bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            if (m_pOwnedObject != null)
            {
                return true;
            }
            bool result = m_wpRefObject.isValid();
            GC.KeepAlive(this);
            return result;
        }
    }

    protected unsafe global::ScheduleItem* getValidObject()
    {
        global::ScheduleItem* ptr = m_pOwnedObject;
        // Prefers the owned pointer; only when it is null is the weak handle resolved. A null from
        // either path throws InvalidObjectExceptionProxy.
        global::ScheduleItem* ptr2 = ((ptr == null) ? m_wpRefObject.getValidPtr() : ptr);
        if (ptr2 == null)
        {
            string text = "Cannot access disposed object of type ScheduleItem.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIScheduleItemProxy.cpp", 120, "Autodesk::Revit::Proxy::DB::ScheduleItemProxy::getValidObject"), text);
        }
        GC.KeepAlive(this);
        return ptr2;
    }

    internal unsafe global::ScheduleItem* getNativeObjectAsScheduleItem()
    {
        return getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            try
            {
                // The finally disposes the weak handle even if releasing the owned object throws.
                DisposeOwnedObject();
            }
            finally
            {
                ((IDisposable)m_wpRefObject).Dispose();
            }
            return;
        }
        // The weak handle is not touched on this path; WeakNativeHandle has its own finalizer.
        ReleaseUnmanagedResources(disposing: false);
    }

    public void Dispose()
    {
        Dispose(A_0: true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
