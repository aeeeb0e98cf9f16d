/*
 * Owns a native RevitLinkOptions object that it always obtains through a Module1.bfbb overload:
 * from a relative flag, from that flag plus a WorksetConfigurationProxy, or from another
 * RevitLinkOptionsProxy. The pointer is returned by getValidObject and
 * getNativeObjectAsRevitLinkOptions until ReleaseUnmanagedResources clears it. Explicit disposal
 * destroys the object at once; finalization prefers handing it to a DiscardedObjectsHospice.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class RevitLinkOptionsProxy : IDisposable
{
    protected unsafe global::RevitLinkOptions* m_pOwnedObject;

    internal unsafe RevitLinkOptionsProxy([MarshalAs(UnmanagedType.U1)] bool relative)
    {
        m_pOwnedObject = global::Module1.bfbb(relative);
        // KeepAlive keeps the proxy reachable until the returned pointer is stored in the field.
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The config proxy is passed to bfbb as is; this class keeps no field referring to it.
    /// </summary>
    internal unsafe RevitLinkOptionsProxy([MarshalAs(UnmanagedType.U1)] bool relative, WorksetConfigurationProxy config)
    {
        m_pOwnedObject = global::Module1.bfbb(relative, config);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Passes other to bfbb and owns whatever pointer it returns.
    /// </summary>
    internal unsafe RevitLinkOptionsProxy(RevitLinkOptionsProxy other)
    {
        m_pOwnedObject = global::Module1.bfbb(other);
        GC.KeepAlive(this);
    }

    ~RevitLinkOptionsProxy()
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
        global::RevitLinkOptions* ptr = m_pOwnedObject;
        if (ptr != null)
        {
            if (disposing)
            {
                // Explicit disposal: bnev runs on the object, then Module1.delete frees its
                // 40-byte block.
                global::RevitLinkOptions* ptr2 = ptr;
                global::Module1.bnev(ptr2);
                global::Module1.delete((void*)ptr2, 40uL);
            }
            else
            {
                // Finalization: a hospice from bhsd receives the object through bhjk and bfcu;
                // without one, it is destroyed inline only when bhpy returns true.
                global::DiscardedObjectsHospice* ptr3 = global::Module1.bhsd();
                if (ptr3 != null)
                {
                    global::DiscardedObjectsHospice* ptr4 = global::Module1.bhjk(ptr3);
                    global::RevitLinkOptions* ptr5 = m_pOwnedObject;
                    global::Module1.bfcu(ptr4, ptr5);
                }
                else if (global::Module1.bhpy())
                {
                    global::RevitLinkOptions* ptr6 = m_pOwnedObject;
                    if (ptr6 != null)
                    {
                        global::RevitLinkOptions* ptr7 = ptr6;
                        global::Module1.bnev(ptr7);
                        global::Module1.delete((void*)ptr7, 40uL);
                    }
                }
            }
            // Cleared on every branch, so a later release or getValidObject sees the object as
            // gone.
            m_pOwnedObject = null;
        }
    }

    protected unsafe global::RevitLinkOptions* getValidObject()
    {
        global::RevitLinkOptions* ptr = m_pOwnedObject;
        if (ptr == null)
        {
            string text = "Cannot access disposed object of type RevitLinkOptions.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIRevitLinkOptionsProxy.cpp", 196, "Autodesk::Revit::Proxy::DB::RevitLinkOptionsProxy::getValidObject"), text);
        }
        return ptr;
    }

    internal unsafe global::RevitLinkOptions* getNativeObjectAsRevitLinkOptions()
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
