/*
 * Owns a native RepeaterCoordinates object, either adopted from a non-null pointer or created by
 * one of the Module1.bezl overloads from two coordinates, one, or none. Callers read it through
 * getValidObject or getNativeObjectAsRepeaterCoordinates until it is released. Release goes
 * through ReleaseUnmanagedResources, which on explicit disposal frees with bnee and on
 * finalization first tries a DiscardedObjectsHospice.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB;

internal class RepeaterCoordinatesProxy : IDisposable
{
    protected unsafe global::RepeaterCoordinates* m_pOwnedObject;

    internal unsafe RepeaterCoordinatesProxy(global::RepeaterCoordinates* @object)
    {
        // Set before the null test, so a thrown ArgumentNullExceptionProxy leaves a null field
        // that release ignores.
        m_pOwnedObject = @object;
        if (@object == null)
        {
            string text = "object";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIRepeaterCoordinatesProxy.cpp", 23, "Autodesk::Revit::Proxy::DB::RepeaterCoordinatesProxy::RepeaterCoordinatesProxy"), text);
        }
    }

    /// <summary>
    /// KeepAlive in each creating constructor keeps the proxy reachable until bezl has returned and
    /// the pointer is stored.
    /// </summary>
    internal unsafe RepeaterCoordinatesProxy(int x, int y)
    {
        m_pOwnedObject = global::Module1.bezl(x, y);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Same as the two-value form, but bezl receives only x.
    /// </summary>
    internal unsafe RepeaterCoordinatesProxy(int x)
    {
        m_pOwnedObject = global::Module1.bezl(x);
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Parameterless form; bezl is called with no arguments.
    /// </summary>
    internal unsafe RepeaterCoordinatesProxy()
    {
        m_pOwnedObject = global::Module1.bezl();
        GC.KeepAlive(this);
    }

    ~RepeaterCoordinatesProxy()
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
        global::RepeaterCoordinates* ptr = m_pOwnedObject;
        if (ptr != null)
        {
            if (disposing)
            {
                global::Module1.bnee((void*)ptr);
            }
            else if (global::Module1.bhsd() != null)
            {
                global::Module1.bfby(global::Module1.bhjk(global::Module1.bhsd()), m_pOwnedObject);
            }
            else if (global::Module1.bhpy())
            {
                global::Module1.bnee((void*)m_pOwnedObject);
            }
            m_pOwnedObject = null;
        }
    }

    /// <summary>
    /// Throws InvalidObjectExceptionProxy after release rather than returning null.
    /// </summary>
    protected unsafe global::RepeaterCoordinates* getValidObject()
    {
        global::RepeaterCoordinates* ptr = m_pOwnedObject;
        if (ptr == null)
        {
            string text = "Cannot access disposed object of type RepeaterCoordinates.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIRepeaterCoordinatesProxy.cpp", 155, "Autodesk::Revit::Proxy::DB::RepeaterCoordinatesProxy::getValidObject"), text);
        }
        return ptr;
    }

    internal unsafe global::RepeaterCoordinates* getNativeObjectAsRepeaterCoordinates()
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
