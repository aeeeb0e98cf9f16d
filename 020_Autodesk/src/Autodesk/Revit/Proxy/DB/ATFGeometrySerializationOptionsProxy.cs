/*
 * Manages the lifetime of a native ATFGeometrySerializationOptions object that the proxy either
 * owns through m_pOwnedObject or reaches through a GeometrySerializationWeakRef. getValidObject
 * prefers the owned pointer, falls back to the weak reference and throws when both give null.
 * Dispose(true) releases the owned object and then disposes the weak reference. The
 * disposing-false path deals only with the owned object, choosing between deleting it directly and
 * passing it to a DiscardedObjectsHospice.
 */
using System;
using System.Runtime.InteropServices;
using InvalidObjectExceptionProxy = Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy;
using FunctionIdProxy = Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy;

namespace Autodesk.Revit.Proxy.DB;

internal class ATFGeometrySerializationOptionsProxy : IDisposable
{
    /// A weak pointer that references a native object.
    protected readonly GeometrySerializationWeakRef m_wpRefObject;

    /// An owned pointer to the native object.
    protected unsafe global::ATFGeometrySerializationOptions* m_pOwnedObject;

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
        // When disposing is false, m_wpRefObject is left untouched and only the owned pointer is
        // handled.
        ReleaseUnmanagedResources(disposing: false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        global::ATFGeometrySerializationOptions* pOwnedObject = m_pOwnedObject;
        // A null owned pointer means the object is only weakly referenced or was already released,
        // because the field is cleared at the end of this block, so nothing is freed.
        if (pOwnedObject != null)
        {
            if (disposing)
            {
                global::ATFGeometrySerializationOptions* ptr = pOwnedObject;
                // Direct release calls Module1.bhxd on the object before Module1.delete; the bhpy
                // branch below uses the same pair.
                global::Module1.bhxd(ptr);
                global::Module1.delete(ptr, 48uL);
            }
            else if (global::Module1.bhsd() != null)
            {
                // When Module1.bhsd() is non-null, the object is not deleted here but passed
                // through Module1.ashg to the DiscardedObjectsHospice obtained from it.
                global::DiscardedObjectsHospice* discardedObjHospice = global::Module1.bhjk(global::Module1.bhsd());
                global::ATFGeometrySerializationOptions* objToDiscard = m_pOwnedObject;
                global::Module1.ashg(discardedObjHospice, objToDiscard);
            }
            else if (global::Module1.bhpy())
            {
                global::ATFGeometrySerializationOptions* ptr2 = m_pOwnedObject;
                if (ptr2 != null)
                {
                    global::Module1.bhxd(ptr2);
                    global::Module1.delete(ptr2, 48uL);
                }
            }
            // Cleared on every branch, including when neither bhsd() nor bhpy() allowed a release,
            // so a second call finds null and does nothing.
            m_pOwnedObject = (global::ATFGeometrySerializationOptions*)0L;
        }
    }

    public unsafe bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // Never throws for a disposed proxy; it returns false only when the owned pointer is
            // null and isValid() also returns false.
            bool result = m_pOwnedObject != null || m_wpRefObject.isValid();
            GC.KeepAlive(this);
            return result;
        }
    }

    protected unsafe global::ATFGeometrySerializationOptions* getValidObject()
    {
        // Example: after Dispose(true), m_pOwnedObject is null, so the weak reference is asked; if
        // it gives null too, the exception below is thrown.
        global::ATFGeometrySerializationOptions* result = ((m_pOwnedObject == null) ? m_wpRefObject.getValidPtr() : m_pOwnedObject);
        if (result == null)
        {
            string text = "Cannot access disposed object of type ATFGeometrySerializationOptions.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIATFGeometrySerializationOptionsProxy.cpp", 310, "Autodesk::Revit::Proxy::DB::ATFGeometrySerializationOptionsProxy::getValidObject"), text);
        }
        // Keeps the proxy reachable until the pointer has been obtained, so a finalizer cannot
        // release the owned object while this method is still reading it.
        GC.KeepAlive(this);
        return result;
    }

    internal unsafe global::ATFGeometrySerializationOptions* getNativeObjectAsATFGeometrySerializationOptions()
    {
        return getValidObject();
    }

    public void Dispose()
    {
        // Suppressing finalization after Dispose(true) keeps any finalizer from running later on
        // the already cleared state.
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }
}
