using System;
using System.Runtime.InteropServices;

using Autodesk.Revit;

using Autodesk.Revit.Proxy.Exceptions;


namespace Autodesk.Revit.Proxy.DB.Steel
{
/// <summary>
/// A proxy class to wrap a native C++ SteelBeamVoidInterval object.
/// Warning!!!: Direct passing of unmanaged memory between managed objects is extremely dangerous
/// This should be used for intra-assembly calls only. Do not return/pass as public methods!
/// </summary>
internal class SteelBeamVoidIntervalProxy : IDisposable
{
    /// <summary>
    /// A weak reference pointer to the underlying native C++ object.
    /// </summary>
    protected readonly WeakPointerHolder3 m_wpRefObject;

    /// <summary>
    /// The owned underlying native C++ object.
    /// </summary>
    protected unsafe global::SteelBeamVoidInterval* m_pOwnedObject;

    /// <summary>
    /// Dispose (deterministic cleanup) for C# proxy object.
    /// </summary>
    private void Dispose_SteelBeamVoidIntervalProxy()
    {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Finalizer (non-deterministic cleanup) for C# proxy object.
    /// </summary>
    private void Finalize_SteelBeamVoidIntervalProxy()
    {
        ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// Free the owned unmanaged resources associated with this object.
    /// </summary>
    /// <param name="disposing">True if called via Dispose, false if called via finalization.</param>
    internal virtual unsafe void ReleaseUnmanagedResources(
        [MarshalAs(UnmanagedType.U1)] bool disposing
        )
    {
        // Copying the field first lets the null check and the release act on one pointer value.
        var native = m_pOwnedObject;
        if (native != null)
        {
            // Only an explicit Dispose destroys the native object on the calling thread; 72 is the
            // byte size handed to delete.
            if (disposing)
            {
                var nativeTemp = native;
                Module1.destructSteelBeamVoidInterval(nativeTemp);
                unsafe
                {
                    Module1.delete(nativeTemp, 72ul);
                }
            }
            else
            {
                // On the finalizer thread the object is handed to the hospice when one exists
                // instead of being destroyed here.
                if (Module1.safeGetDiscardedObjectsHospice() != null)
                {
                    var hospice = Module1.getDiscardedObjectsHospice(Module1.safeGetDiscardedObjectsHospice());
                    Module1.discardNonDeterministic(hospice, m_pOwnedObject);
                }
                else if (Module1.isRevitRunning())
                {
                  var pNativeTemp = m_pOwnedObject;
                  if (pNativeTemp != null)
                  {
                    Module1.destructSteelBeamVoidInterval(pNativeTemp);
                    unsafe
                    {
                      Module1.delete(pNativeTemp, 72ul);
                    }
                  }
                }
            }

            // Clearing the pointer makes later calls skip the release, so Dispose after
            // finalization or a repeated Dispose frees nothing twice.
            m_pOwnedObject = null;
        }
     }

    /// <summary>
    /// Indicates whether the wrapped pointer is still loaded and valid (alive).
    /// </summary>
    public unsafe bool IsValidObject
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // An owned object counts as valid without consulting the weak reference.
            if (m_pOwnedObject != null)
                return true;

            var valid = m_wpRefObject.isValid();
            // Keeps this proxy alive until the weak reference check ends, so the finalizer cannot
            // free the pointer in between.
            GC.KeepAlive(this);
            return valid;
        }
    }

    /// <summary>
    /// Checks that associated the native object is not a null pointer and 
    /// that the underlying object has not been deleted by the user via its api.
    /// Returns the validated native pointer of the correct type or throws an exception.
    /// Information about the call stack is collected in all builds and attached to 
    /// the exception object so we can always provide precise information about where
    /// was exception thrown in managed part of the API
    /// </summary>
    /// <returns>A pointer to the valid native object.</returns>
    protected unsafe global::SteelBeamVoidInterval* getValidObject()
    {
        global::SteelBeamVoidInterval* pValidObject = null;
        var pOwnedObject = m_pOwnedObject;
        if (pOwnedObject != null)
        {
            pValidObject = pOwnedObject;
        }
        else
        {
            // Without an owned object, the weak reference supplies the pointer; it returns null
            // once the native object is gone.
            var wpValidObject = m_wpRefObject.getValidPtr();
            pValidObject = (global::SteelBeamVoidInterval*)wpValidObject;
        }

        // Either source may yield null, so callers get an exception instead of a null pointer.
        if (pValidObject == null)
        {
            var message = "Cannot access disposed object of type SteelBeamVoidInterval.";
            throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APISteelBeamVoidIntervalProxy.cpp", 221, "Autodesk::Revit::Proxy::DB::Steel::SteelBeamVoidIntervalProxy::getValidObject"), message);
        }

        // Prevents finalization from releasing the object before the caller receives the pointer.
        GC.KeepAlive(this);
        return pValidObject;
    }
    
    /// <summary>
    /// Accessor to the stored native object.
    /// </summary>
    /// <returns>The pointer to the native object.</returns>
    internal unsafe global::SteelBeamVoidInterval* getNativeObjectAsSteelBeamVoidInterval()
    {
        return getValidObject();
    }

    /// <summary>
    /// Dispose the underlying native object.
    /// </summary>
    /// <param name="disposing">Whether it's an explicit Dispose or an implicit GC Finalize.</param>
    protected virtual void Dispose(
        [MarshalAs(UnmanagedType.U1)] bool disposing
        )
    {
        if (disposing)
        {
            // The finally makes sure the weak reference is released even if freeing the owned
            // object throws.
            try
            {
                this.Dispose_SteelBeamVoidIntervalProxy();
            }
            finally
            {
                m_wpRefObject.Dispose();
            }

        }
        else
        {
            // The weak holder is not touched here because it has its own finalizer.
            this.Finalize_SteelBeamVoidIntervalProxy();
        }

        return;
    }

    /// <summary>
    /// Dispose (deterministic cleanup).
    /// </summary>
    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
        GC.KeepAlive(this);
    }

}
}
