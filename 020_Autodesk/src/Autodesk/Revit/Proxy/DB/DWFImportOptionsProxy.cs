/*
 * Manages the lifetime of a native DWFImportOptions object that the proxy either owns through
 * m_pOwnedObject or reaches through a DwfImportWeakRef. getValidObject prefers the owned pointer,
 * falls back to the weak reference and throws when both give null. Dispose(true) releases the
 * owned object and then disposes the weak reference. The disposing-false path deals only with the
 * owned object, either deleting it or passing it to a DiscardedObjectsHospice.
 */
using System;
using System.Runtime.InteropServices;
using InvalidObjectExceptionProxy = Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy;
using FunctionIdProxy = Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy;

namespace Autodesk.Revit.Proxy.DB;

internal class DWFImportOptionsProxy : IDisposable
{
    /// A weak pointer that references a native object.
    protected readonly DwfImportWeakRef m_wpRefObject;

    /// An owned pointer to the native object.
    protected unsafe global::DWFImportOptions* m_pOwnedObject;

    private void GeneratedDispose()
    {
        ReleaseUnmanagedResources(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The virtual Dispose method of the proxy class which implements IDisposable.
    /// This method is called when the user calls the <see cref="IDisposable.Dispose"/> method.
    /// The application calls dispose to free resources explicitly.
    /// </summary>
    /// <remarks>
    ///When disposing == true, all IDisposable resource should be disposed in addition
    ///to releasing unmanaged resources.
    ///</remarks>
    /// <param name="disposing">Internal use.</param>
    /// <inheritdoc/>
    protected virtual void Dispose(bool disposing)
    {
        // The finally makes sure the weak pointer is deleted even if releasing the owned object
        // throws.
        if (disposing)
        {
            try
            {
                GeneratedDispose();
            }
            finally
            {
                m_wpRefObject.Dispose();
            }
            return;
        }
        // With disposing false the weak reference is not disposed; only the owned pointer is
        // handled.
        ReleaseUnmanagedResources(disposing: false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        global::DWFImportOptions* pOwnedObject = m_pOwnedObject;
        // Null means there is nothing owned to free, either because the object was only weakly
        // referenced or because an earlier call already cleared the field.
        if (pOwnedObject != null)
        {
            if (disposing)
            {
                global::DWFImportOptions* ptr = pOwnedObject;
                // Direct release calls Module1.bjbw before Module1.delete; the bhpy branch below
                // repeats the same pair.
                global::Module1.bjbw(ptr);
                global::Module1.delete(ptr, 32uL);
            }
            else if (global::Module1.bhsd() != null)
            {
                // When Module1.bhsd() is non-null, the object is handed through Module1.axff to
                // the DiscardedObjectsHospice obtained from it instead of being deleted here.
                global::DiscardedObjectsHospice* discardedObjHospice = global::Module1.bhjk(global::Module1.bhsd());
                global::DWFImportOptions* objToDiscard = m_pOwnedObject;
                global::Module1.axff(discardedObjHospice, objToDiscard);
            }
            else if (global::Module1.bhpy())
            {
                global::DWFImportOptions* ptr2 = m_pOwnedObject;
                if (ptr2 != null)
                {
                    global::Module1.bjbw(ptr2);
                    global::Module1.delete(ptr2, 32uL);
                }
            }
            // Cleared on every branch, even when no branch released anything, so repeated calls
            // are no-ops.
            m_pOwnedObject = (global::DWFImportOptions*)0L;
        }
    }

    public unsafe bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // Does not throw for a disposed proxy; it is false only when nothing is owned and the
            // weak reference's isValid() returns false.
            bool result = m_pOwnedObject != null || m_wpRefObject.isValid();
            GC.KeepAlive(this);
            return result;
        }
    }

    protected unsafe global::DWFImportOptions* getValidObject()
    {
        // Example: once Dispose(true) has nulled m_pOwnedObject, the weak reference is consulted;
        // a null result there leads to the exception below.
        global::DWFImportOptions* result = ((m_pOwnedObject == null) ? m_wpRefObject.getValidPtr() : m_pOwnedObject);
        if (result == null)
        {
            string text = "Cannot access disposed object of type DWFImportOptions.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDWGImportOptionsProxy.cpp", 404, "Autodesk::Revit::Proxy::DB::DWFImportOptionsProxy::getValidObject"), text);
        }
        // Keeps the proxy reachable until the native pointer is in hand, so a finalizer cannot
        // free the owned object mid-call.
        GC.KeepAlive(this);
        return result;
    }

    internal unsafe global::DWFImportOptions* getNativeObjectAsDWFImportOptions()
    {
        return getValidObject();
    }

    public void Dispose()
    {
        Dispose(disposing: true);
        // Suppressing finalization after Dispose(true) keeps any finalizer from running later on
        // the already cleared state.
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
