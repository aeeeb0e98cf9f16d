/*
 * Holds a ScheduleItemHandle pointer and resolves it to a native ScheduleItem on demand.
 * getValidPtr passes the handle and the resolved pointer through Module1's validate calls.
 * deleteWeakPointer releases the handle once and is reached from Dispose and the finalizer alike.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit;

internal class WeakNativeHandle : IDisposable
{
    private unsafe ScheduleItemHandle* m_weakPtr;

    ~WeakNativeHandle()
    {
        FinalizeWeakPointer();
    }

    private void FinalizeWeakPointer()
    {
        deleteWeakPointer();
    }

    private void DisposeWeakPointer()
    {
        deleteWeakPointer();
    }

    internal unsafe global::ScheduleItem* getValidPtr()
    {
        global::Module1.validateManagedInstance((void*)m_weakPtr);
        // The handle is viewed as a ProxyLink for bhmf, and the result is cast to ScheduleItem*.
        global::ScheduleItem* ptr = (global::ScheduleItem*)global::Module1.bhmf((global::ProxyLink*)m_weakPtr);
        global::Module1.validateNativeInstance((void*)ptr);
        GC.KeepAlive(this);
        return ptr;
    }

    private unsafe void deleteWeakPointer()
    {
        try
        {
            ScheduleItemHandle* ptr = m_weakPtr;
            if (ptr != null)
            {
                global::Module1.ReleaseScheduleItemHandle(ptr, 1u);
            }
        }
        finally
        {
            // Cleared in finally, so even if ReleaseScheduleItemHandle throws, a later call finds
            // null and does not release the handle again.
            m_weakPtr = null;
        }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
        if (A_0)
        {
            deleteWeakPointer();
            return;
        }
        deleteWeakPointer();
    }

    public void Dispose()
    {
        Dispose(A_0: true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
