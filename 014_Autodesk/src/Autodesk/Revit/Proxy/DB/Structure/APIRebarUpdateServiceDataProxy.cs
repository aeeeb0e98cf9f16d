using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Architecture;
using Autodesk.Revit.Proxy.DB.Areas;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.PointClouds;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.Structure {
/// <summary>
/// Wrapper class for the RebarHandlesData.
/// </summary>
/// <remarks>
/// For internal use only.
/// </remarks>
internal class RebarHandlesDataProxy
    : System.IDisposable
{
    #region fields
    

    #region reference object
    protected readonly Autodesk.Revit.RebarHandlesWeakHandle m_wpRefObject;
    #endregion
    #region owned object
    protected unsafe global::RebarHandlesData* m_pOwnedObject;
    #endregion
    
    #region private Disposal
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarHandlesDataProxy"/>, including the owned RebarHandlesData object.
    /// </summary>
    /// <remarks>
    /// This method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// </remarks> 
    /// <since>2023</since>
    private void Destruct() {
        ReleaseUnmanagedResources(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the owned RebarHandlesData object on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        ReleaseUnmanagedResources(false);
    }
    #endregion
    #endregion
    #region methods
    #region reference object
    #endregion
    #region owned object
    /// <summary>
    /// releases unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from Dispose, <c>false</c> if called from the class finalizer.
    /// </param>
    /// <remarks>
    /// For internal use only.
    /// </remarks>
    /// <since>2023</since>
    unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Copy the field once so the null check and the release below act on the same pointer
        // value.
        global::RebarHandlesData* ownedObject = m_pOwnedObject;
        // A null field means nothing is owned (this proxy only references a native object through
        // m_wpRefObject) or the object was already released, so repeated calls do nothing.
        if (ownedObject != null) {
            // Dispose runs on the caller's thread, so the native object is released right here.
            if (disposing) {
                // We are in Dispose method
                global::RebarHandlesData* pUnwrappedObject = ownedObject;
                // This call runs on the object before its storage is freed; keep the two steps in
                // this order.
                Module1.pki(pUnwrappedObject);
                // The size passed here must stay in step with the size used on the finalizer
                // branch below.
                Module1.delete((void*)pUnwrappedObject, (ulong)56);
            } else {
                // On the finalizer path the object is not freed on the finalizer thread when rbt()
                // is non-null; it is handed to lzd through orp(rbt()) instead.
                if (Module1.rbt() != null) {
                    Module1.lzd(Module1.orp(Module1.rbt()), m_pOwnedObject);
                } else if (Module1.rbs()) {
                    global::RebarHandlesData* pSecondaryObject = m_pOwnedObject;
                    // m_pOwnedObject was already checked non-null above; this second check guards
                    // the same field read again.
                    if (pSecondaryObject != null) {
                        Module1.pki(pSecondaryObject);
                        Module1.delete((void*)pSecondaryObject, (ulong)56);
                    }
                }
            }
            // Clearing the field after every branch keeps a later Dispose, finalizer pass or
            // getValidObject from touching a pointer this method has already handled.
            m_pOwnedObject = null;
        }
    }
    #endregion
    /// <summary>
    /// Returns whether the object is valid.
    /// </summary>
    /// <returns>
    /// True if this object is still valid. False otherwise.
    /// </returns>
    /// <since>2023</since>
    public unsafe bool IsValidObject {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            bool isValidObjectResult;
            // An owned object counts as valid as long as the pointer is set; only a referenced
            // object is checked through the weak handle, which can report false once the native
            // side has gone.
            isValidObjectResult = (m_pOwnedObject != null) ? true : m_wpRefObject.isValid();
            // Prevent premature finalization of object.
            GC.KeepAlive(this);
            return isValidObjectResult;
        }
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    protected unsafe global::RebarHandlesData* getValidObject() {
        // The owned pointer wins; the weak handle is only asked when nothing is owned, and it
        // yields null once the referenced object no longer exists.
        global::RebarHandlesData* value = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        // Null here means the proxy was disposed or the referenced native object is gone; callers
        // get an exception instead of a null pointer.
        if (value == null) {
            string message = "Cannot access disposed object of type RebarHandlesData.";
            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 249, "Autodesk::Revit::Proxy::DB::Structure::RebarHandlesDataProxy::getValidObject"), message);
        }
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return value;
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    internal unsafe global::RebarHandlesData* getNativeObjectAsRebarHandlesData() {
        // Same rules as getValidObject: never returns null, throws once the object is disposed or
        // gone.
        return getValidObject();
    }

    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarHandlesDataProxy"/>, including the owned RebarHandlesData object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> to dispose of the owned RebarHandlesData object and the reference object; <c>false</c> to release just the owned object.
    /// </param> 
    /// <remarks>
    /// If <paramref name="disposing"/> is <c>true</c>, this method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Both the owned object and the weak handle are released only on the Dispose path; the
        // finalizer path leaves m_wpRefObject alone, since it is a managed object with its own
        // cleanup.
        if (disposing) {
            try {
                // Destruct releases the owned object and suppresses finalization.
                Destruct();
            }
            finally {
                // Runs in finally so the weak handle is still disposed when releasing the owned
                // object throws.
                m_wpRefObject.Dispose();
            }
        }
        else {
            // Finalizer path: only the owned native object is handled, using the rbt()/rbs() rules
            // in ReleaseUnmanagedResources.
            ReleaseUnmanagedResources(false);
        }
    }
    #endregion

    #region IDisposable Members

    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned RebarHandlesData object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Dispose(true) already suppresses finalization through Destruct; calling it again here is
        // harmless.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit {
/// <summary>
/// Wrapper class on a weak reference to a (managed) ProxyLink to a RebarHandleNameData object.
/// </summary>
/// <since>2023</since>
internal class RebarHandleNameWeakRef
    : System.IDisposable
{
    #region fields
    #region wrapped objects
    /// <summary>
    /// Native weak pointer owned by this wrapper; it does not own the RebarHandleNameData it points
    /// to, and is null once deleted.
    /// </summary>
    unsafe NativeHandleNameWeakPtr* m_weakPtr;
    #endregion
    #region private Disposal
    /// <summary>
    /// Deletes the wrapped weak pointer.
    /// </summary>
    /// <since>2023</since>
    private void Destruct() {
        // Only the weak pointer is deleted; the target object belongs to the native side.
        deleteWeakPointer();
    }

    /// <summary>
    /// Deletes the wrapped weak pointer on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        // Same work as on the Dispose path, because only the weak pointer itself needs releasing.
        deleteWeakPointer();
    }
    #endregion
    #endregion
    #region methods
    #region wrapped objects
    /// <summary>
    /// Extracts the native pointer to the RebarHandleNameData object behind the ProxyLink.
    /// </summary>
    /// <returns>
    /// The RebarHandleNameData object if the pointer is still valid, null otherwise.
    /// </returns>
    /// <since>2023</since>
    internal unsafe global::RebarHandleNameData* getValidPtr() {
        // The weak pointer is checked before pcv reads through it.
        Module1.validateManagedInstance((void*)m_weakPtr);
        // The result is null when the native object behind the link no longer exists; callers must
        // check before use.
        global::RebarHandleNameData* nativeObject = (global::RebarHandleNameData*)Module1.pcv((ProxyLink*)m_weakPtr);
        // The returned pointer is checked again on the native side before it is handed out.
        Module1.validateNativeInstance((void*)nativeObject);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return nativeObject;
    }

    /// <summary>
    /// Deletes the underlying weak pointer.
    /// </summary>
    /// <since>2023</since>
    unsafe private void deleteWeakPointer() {
        try {
            // Null means it was already deleted, which makes repeated Dispose or finalizer calls
            // no-ops.
            if (m_weakPtr != null) {
                // The return value is not used; ndj is called with 1u on the weak pointer.
                void* deleteResult = Module1.ndj((NativeHandleNameWeakPtr*)m_weakPtr, 1u);
            }
        }
        finally {
            // Cleared in finally, so even if deletion throws the pointer is never deleted a second
            // time.
            m_weakPtr = null;
        }
    }
    #endregion
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarHandleNameWeakRef"/>, including the owned weak pointer object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from <see cref="Dispose()"/>; <c>false</c> if called on the finalization path.
    /// </param> 
    /// <remarks>
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Both branches do the same thing: deleting a weak pointer is allowed on either the
        // Dispose or the finalizer path.
        if (disposing) {
            deleteWeakPointer();
        }
        else {
            deleteWeakPointer();
        }
    }
    #endregion

    #region IDisposable Members
    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned weak pointer object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Dispose(true) deletes the weak pointer; suppressing finalization afterwards means the
        // finalizer never repeats it.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit.Proxy.DB.Structure {

/// <summary>
/// Wrapper class for the RebarHandleNameData.
/// </summary>
/// <remarks>
/// For internal use only.
/// </remarks>
internal class RebarHandleNameDataProxy
    : System.IDisposable
{
    #region fields
    

    #region reference object
    /// <summary>
    /// Weak handle to a RebarHandleNameData that this proxy does not own; it is used only when
    /// m_pOwnedObject is null.
    /// </summary>
    protected readonly Autodesk.Revit.RebarHandleNameWeakRef m_wpRefObject;
    #endregion
    #region owned object
    /// <summary>
    /// Non-null only while this proxy owns its RebarHandleNameData; ReleaseUnmanagedResources
    /// clears it.
    /// </summary>
    protected unsafe global::RebarHandleNameData* m_pOwnedObject;
    #endregion
    
    #region private Disposal
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarHandleNameDataProxy"/>, including the owned RebarHandleNameData object.
    /// </summary>
    /// <remarks>
    /// This method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// </remarks> 
    /// <since>2023</since>
    private void Destruct() {
        ReleaseUnmanagedResources(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the owned RebarHandleNameData object on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        ReleaseUnmanagedResources(false);
    }
    #endregion
    #endregion
    #region methods
    #region reference object
    #endregion
    #region owned object
    /// <summary>
    /// releases unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from Dispose, <c>false</c> if called from the class finalizer.
    /// </param>
    /// <remarks>
    /// For internal use only.
    /// </remarks>
    /// <since>2023</since>
    unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Copy the field once so the null check and the release act on the same pointer.
        global::RebarHandleNameData* ownedObject = m_pOwnedObject;
        // Null means nothing is owned or it was already released, so this method can be called any
        // number of times.
        if (ownedObject != null) {
            if (disposing) {
                // We are in Dispose method
                global::RebarHandleNameData* pUnwrappedObject = ownedObject;
                // Runs on the object before its storage is freed; keep this order.
                Module1.pjz(pUnwrappedObject);
                // The size here must match the one on the finalizer branch.
                Module1.delete((void*)pUnwrappedObject, (ulong)40);
            } else {
                // On the finalizer path, when rbt() is non-null, the object goes to lzg through
                // orp(rbt()) rather than being freed on the finalizer thread.
                if (Module1.rbt() != null) {
                    Module1.lzg(Module1.orp(Module1.rbt()), m_pOwnedObject);
                } else if (Module1.rbs()) {
                    global::RebarHandleNameData* pSecondaryObject = m_pOwnedObject;
                    if (pSecondaryObject != null) {
                        Module1.pjz(pSecondaryObject);
                        Module1.delete((void*)pSecondaryObject, (ulong)40);
                    }
                }
            }
            // The field is cleared on every branch so nothing can reach this pointer again.
            m_pOwnedObject = null;
        }
    }
    #endregion
    /// <summary>
    /// Returns whether the object is valid.
    /// </summary>
    /// <returns>
    /// True if this object is still valid. False otherwise.
    /// </returns>
    /// <since>2023</since>
    public unsafe bool IsValidObject {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            bool isValidObjectResult;
            // Owned objects are valid while the pointer is set; referenced ones depend on the weak
            // reference.
            isValidObjectResult = (m_pOwnedObject != null) ? true : m_wpRefObject.isValid();
            // Prevent premature finalization of object.
            GC.KeepAlive(this);
            return isValidObjectResult;
        }
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    protected unsafe global::RebarHandleNameData* getValidObject() {
        // Prefer the owned pointer; fall back to the weak reference, which yields null once its
        // target is gone.
        global::RebarHandleNameData* value = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        // Null means disposed or the referenced object no longer exists; throw rather than hand
        // out null.
        if (value == null) {
            string message = "Cannot access disposed object of type RebarHandleNameData.";
            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 349, "Autodesk::Revit::Proxy::DB::Structure::RebarHandleNameDataProxy::getValidObject"), message);
        }
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return value;
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    internal unsafe global::RebarHandleNameData* getNativeObjectAsRebarHandleNameData() {
        // Never returns null; throws under the same conditions as getValidObject.
        return getValidObject();
    }

    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarHandleNameDataProxy"/>, including the owned RebarHandleNameData object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> to dispose of the owned RebarHandleNameData object and the reference object; <c>false</c> to release just the owned object.
    /// </param> 
    /// <remarks>
    /// If <paramref name="disposing"/> is <c>true</c>, this method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // The weak reference is disposed only on the Dispose path; on the finalizer path only the
        // owned object is handled.
        if (disposing) {
            try {
                Destruct();
            }
            finally {
                // In finally so the weak reference is released even if Destruct throws.
                m_wpRefObject.Dispose();
            }
        }
        else {
            // Finalizer path follows the rbt()/rbs() rules in ReleaseUnmanagedResources.
            ReleaseUnmanagedResources(false);
        }
    }
    #endregion

    #region IDisposable Members

    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned RebarHandleNameData object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Finalization is already suppressed by Destruct; the repeat call costs nothing.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit {
/// <summary>
/// Wrapper class on a weak reference to a (managed) ProxyLink to a RebarUpdateCurvesData object.
/// </summary>
/// <since>2023</since>
internal class RebarUpdateCurvesWeakRef
    : System.IDisposable
{
    #region fields
    #region wrapped objects
    /// <summary>
    /// Owned native weak pointer to a RebarUpdateCurvesData; null after deletion.
    /// </summary>
    unsafe NativeUpdateCurvesWeakPtr* m_weakPtr;
    #endregion
    #region private Disposal
    /// <summary>
    /// Deletes the wrapped weak pointer.
    /// </summary>
    /// <since>2023</since>
    private void Destruct() {
        // Only the weak pointer is deleted, not the object it refers to.
        deleteWeakPointer();
    }

    /// <summary>
    /// Deletes the wrapped weak pointer on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        deleteWeakPointer();
    }
    #endregion
    #endregion
    #region methods
    #region wrapped objects
    /// <summary>
    /// Extracts the native pointer to the RebarUpdateCurvesData object behind the ProxyLink.
    /// </summary>
    /// <returns>
    /// The RebarUpdateCurvesData object if the pointer is still valid, null otherwise.
    /// </returns>
    /// <since>2023</since>
    internal unsafe global::RebarUpdateCurvesData* getValidPtr() {
        // The weak pointer is validated before being read.
        Module1.validateManagedInstance((void*)m_weakPtr);
        // May return null when the native object has gone; callers must check.
        global::RebarUpdateCurvesData* nativeObject = (global::RebarUpdateCurvesData*)Module1.pcv((ProxyLink*)m_weakPtr);
        // The resulting pointer is validated on the native side before it is returned.
        Module1.validateNativeInstance((void*)nativeObject);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return nativeObject;
    }

    /// <summary>
    /// Deletes the underlying weak pointer.
    /// </summary>
    /// <since>2023</since>
    unsafe private void deleteWeakPointer() {
        try {
            // Null means already deleted, so repeat calls do nothing.
            if (m_weakPtr != null) {
                // The return value is not used; ndi is called with 1u on the weak pointer.
                void* deleteResult = Module1.ndi((NativeUpdateCurvesWeakPtr*)m_weakPtr, 1u);
            }
        }
        finally {
            // In finally so a throwing delete still leaves the field null and prevents a second
            // delete.
            m_weakPtr = null;
        }
    }
    #endregion
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarUpdateCurvesWeakRef"/>, including the owned weak pointer object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from <see cref="Dispose()"/>; <c>false</c> if called on the finalization path.
    /// </param> 
    /// <remarks>
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Identical on both paths, since only the weak pointer is released.
        if (disposing) {
            deleteWeakPointer();
        }
        else {
            deleteWeakPointer();
        }
    }
    #endregion

    #region IDisposable Members
    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned weak pointer object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Deletes the weak pointer now and stops the finalizer from trying again.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit.Proxy.DB.Structure {

/// <summary>
/// Wrapper class for the RebarUpdateCurvesData.
/// </summary>
/// <remarks>
/// For internal use only.
/// </remarks>
internal partial class RebarUpdateCurvesDataProxy
    : System.IDisposable
{
    #region fields
    

    #region reference object
    /// <summary>
    /// Weak reference used only when this proxy owns nothing.
    /// </summary>
    protected readonly Autodesk.Revit.RebarUpdateCurvesWeakRef m_wpRefObject;
    #endregion
    #region owned object
    /// <summary>
    /// Set while an owned RebarUpdateCurvesData exists; ReleaseUnmanagedResources, which is defined
    /// in another part of this partial class, clears it.
    /// </summary>
    protected unsafe global::RebarUpdateCurvesData* m_pOwnedObject;
    #endregion
    
    #region private Disposal
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarUpdateCurvesDataProxy"/>, including the owned RebarUpdateCurvesData object.
    /// </summary>
    /// <remarks>
    /// This method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// </remarks> 
    /// <since>2023</since>
    private void Destruct() {
        ReleaseUnmanagedResources(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the owned RebarUpdateCurvesData object on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        ReleaseUnmanagedResources(false);
    }
    #endregion
    #endregion
    #region methods
    #region reference object
    #endregion
    #region owned object
    #endregion
    /// <summary>
    /// Returns whether the object is valid.
    /// </summary>
    /// <returns>
    /// True if this object is still valid. False otherwise.
    /// </returns>
    /// <since>2023</since>
    public unsafe bool IsValidObject {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            bool isValidObjectResult;
            // Owned means valid; otherwise the weak reference decides.
            isValidObjectResult = (m_pOwnedObject != null) ? true : m_wpRefObject.isValid();
            // Prevent premature finalization of object.
            GC.KeepAlive(this);
            return isValidObjectResult;
        }
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    protected unsafe global::RebarUpdateCurvesData* getValidObject() {
        // Owned pointer first, then the weak reference, which can return null.
        global::RebarUpdateCurvesData* value = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        // Throw instead of returning null when the proxy is disposed or the target is gone.
        if (value == null) {
            string message = "Cannot access disposed object of type RebarUpdateCurvesData.";
            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 1270, "Autodesk::Revit::Proxy::DB::Structure::RebarUpdateCurvesDataProxy::getValidObject"), message);
        }
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return value;
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    internal unsafe global::RebarUpdateCurvesData* getNativeObjectAsRebarUpdateCurvesData() {
        // Throws rather than return null.
        return getValidObject();
    }

    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarUpdateCurvesDataProxy"/>, including the owned RebarUpdateCurvesData object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> to dispose of the owned RebarUpdateCurvesData object and the reference object; <c>false</c> to release just the owned object.
    /// </param> 
    /// <remarks>
    /// If <paramref name="disposing"/> is <c>true</c>, this method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // The weak reference is released only when disposing explicitly.
        if (disposing) {
            try {
                Destruct();
            }
            finally {
                // In finally so the weak reference is disposed even if Destruct throws.
                m_wpRefObject.Dispose();
            }
        }
        else {
            // The finalizer path touches only the owned object.
            ReleaseUnmanagedResources(false);
        }
    }
    #endregion

    #region IDisposable Members

    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned RebarUpdateCurvesData object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Finalization is already suppressed inside Destruct; repeating it is harmless.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit {
/// <summary>
/// Wrapper class on a weak reference to a (managed) ProxyLink to a RebarCurvesData object.
/// </summary>
/// <since>2023</since>
internal class RebarCurvesWeakRef
    : System.IDisposable
{
    #region fields
    #region wrapped objects
    /// <summary>
    /// Owned native weak pointer to a RebarCurvesData; null once deleted.
    /// </summary>
    unsafe NativeCurvesWeakPtr* m_weakPtr;
    #endregion
    #region private Disposal
    /// <summary>
    /// Deletes the wrapped weak pointer.
    /// </summary>
    /// <since>2023</since>
    private void Destruct() {
        // Deletes the weak pointer only; the target is not owned.
        deleteWeakPointer();
    }

    /// <summary>
    /// Deletes the wrapped weak pointer on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        deleteWeakPointer();
    }
    #endregion
    #endregion
    #region methods
    #region wrapped objects
    /// <summary>
    /// Extracts the native pointer to the RebarCurvesData object behind the ProxyLink.
    /// </summary>
    /// <returns>
    /// The RebarCurvesData object if the pointer is still valid, null otherwise.
    /// </returns>
    /// <since>2023</since>
    internal unsafe global::RebarCurvesData* getValidPtr() {
        // The weak pointer is validated before the read.
        Module1.validateManagedInstance((void*)m_weakPtr);
        // Null when the referenced object no longer exists.
        global::RebarCurvesData* nativeObject = (global::RebarCurvesData*)Module1.pcv((ProxyLink*)m_weakPtr);
        // The result is validated before it is returned.
        Module1.validateNativeInstance((void*)nativeObject);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return nativeObject;
    }

    /// <summary>
    /// Deletes the underlying weak pointer.
    /// </summary>
    /// <since>2023</since>
    unsafe private void deleteWeakPointer() {
        try {
            // The null check makes deletion idempotent.
            if (m_weakPtr != null) {
                // The return value is not used; ndh is called with 1u on the weak pointer.
                void* deleteResult = Module1.ndh((NativeCurvesWeakPtr*)m_weakPtr, 1u);
            }
        }
        finally {
            // Cleared even if deletion throws, so it is never deleted twice.
            m_weakPtr = null;
        }
    }
    #endregion
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarCurvesWeakRef"/>, including the owned weak pointer object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from <see cref="Dispose()"/>; <c>false</c> if called on the finalization path.
    /// </param> 
    /// <remarks>
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Same action on both paths.
        if (disposing) {
            deleteWeakPointer();
        }
        else {
            deleteWeakPointer();
        }
    }
    #endregion

    #region IDisposable Members
    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned weak pointer object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Deletes now and suppresses the later finalizer run.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit.Proxy.DB.Structure {

/// <summary>
/// Wrapper class for the RebarCurvesData.
/// </summary>
/// <remarks>
/// For internal use only.
/// </remarks>
internal partial class RebarCurvesDataProxy
    : System.IDisposable
{
    #region fields
    

    #region reference object
    /// <summary>
    /// Weak reference, used only when m_pOwnedObject is null.
    /// </summary>
    protected readonly Autodesk.Revit.RebarCurvesWeakRef m_wpRefObject;
    #endregion
    #region owned object
    /// <summary>
    /// Owned RebarCurvesData pointer; cleared by ReleaseUnmanagedResources, which is defined in
    /// another part of this partial class.
    /// </summary>
    protected unsafe global::RebarCurvesData* m_pOwnedObject;
    #endregion
    
    #region private Disposal
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarCurvesDataProxy"/>, including the owned RebarCurvesData object.
    /// </summary>
    /// <remarks>
    /// This method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// </remarks> 
    /// <since>2023</since>
    private void Destruct() {
        ReleaseUnmanagedResources(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the owned RebarCurvesData object on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        ReleaseUnmanagedResources(false);
    }
    #endregion
    #endregion
    #region methods
    #region reference object
    #endregion
    #region owned object
    #endregion
    /// <summary>
    /// Returns whether the object is valid.
    /// </summary>
    /// <returns>
    /// True if this object is still valid. False otherwise.
    /// </returns>
    /// <since>2023</since>
    public unsafe bool IsValidObject {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            bool isValidObjectResult;
            // Owned means valid; otherwise the weak reference decides.
            isValidObjectResult = (m_pOwnedObject != null) ? true : m_wpRefObject.isValid();
            // Prevent premature finalization of object.
            GC.KeepAlive(this);
            return isValidObjectResult;
        }
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    protected unsafe global::RebarCurvesData* getValidObject() {
        // Owned first, then the weak reference, which may give null.
        global::RebarCurvesData* value = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        // Disposed, or target gone: throw.
        if (value == null) {
            string message = "Cannot access disposed object of type RebarCurvesData.";
            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 1538, "Autodesk::Revit::Proxy::DB::Structure::RebarCurvesDataProxy::getValidObject"), message);
        }
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return value;
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    internal unsafe global::RebarCurvesData* getNativeObjectAsRebarCurvesData() {
        // Never null; throws instead.
        return getValidObject();
    }

    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarCurvesDataProxy"/>, including the owned RebarCurvesData object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> to dispose of the owned RebarCurvesData object and the reference object; <c>false</c> to release just the owned object.
    /// </param> 
    /// <remarks>
    /// If <paramref name="disposing"/> is <c>true</c>, this method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // The weak reference is disposed only on the explicit path.
        if (disposing) {
            try {
                Destruct();
            }
            finally {
                // In finally so it is released even when Destruct throws.
                m_wpRefObject.Dispose();
            }
        }
        else {
            // Finalizer path: owned object only.
            ReleaseUnmanagedResources(false);
        }
    }
    #endregion

    #region IDisposable Members

    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned RebarCurvesData object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Finalization is already suppressed by Destruct.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit {
/// <summary>
/// Wrapper class on a weak reference to a (managed) ProxyLink to a RebarTrimExtendData object.
/// </summary>
/// <since>2023</since>
internal class RebarTrimExtendWeakRef
    : System.IDisposable
{
    #region fields
    #region wrapped objects
    /// <summary>
    /// Owned native weak pointer to a RebarTrimExtendData; null once deleted.
    /// </summary>
    unsafe NativeTrimExtendWeakPtr* m_weakPtr;
    #endregion
    #region private Disposal
    /// <summary>
    /// Deletes the wrapped weak pointer.
    /// </summary>
    /// <since>2023</since>
    private void Destruct() {
        // Only the weak pointer is deleted.
        deleteWeakPointer();
    }

    /// <summary>
    /// Deletes the wrapped weak pointer on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        deleteWeakPointer();
    }
    #endregion
    #endregion
    #region methods
    #region wrapped objects
    /// <summary>
    /// Extracts the native pointer to the RebarTrimExtendData object behind the ProxyLink.
    /// </summary>
    /// <returns>
    /// The RebarTrimExtendData object if the pointer is still valid, null otherwise.
    /// </returns>
    /// <since>2023</since>
    internal unsafe global::RebarTrimExtendData* getValidPtr() {
        // The weak pointer is validated before it is read.
        Module1.validateManagedInstance((void*)m_weakPtr);
        // Null if the native object has gone.
        global::RebarTrimExtendData* nativeObject = (global::RebarTrimExtendData*)Module1.pcv((ProxyLink*)m_weakPtr);
        // The result is validated before it is returned.
        Module1.validateNativeInstance((void*)nativeObject);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return nativeObject;
    }

    /// <summary>
    /// Deletes the underlying weak pointer.
    /// </summary>
    /// <since>2023</since>
    unsafe private void deleteWeakPointer() {
        try {
            // The null check makes repeat deletion a no-op.
            if (m_weakPtr != null) {
                // The return value is not used; ndg is called with 1u on the weak pointer.
                void* deleteResult = Module1.ndg((NativeTrimExtendWeakPtr*)m_weakPtr, 1u);
            }
        }
        finally {
            // Cleared in finally to prevent a second delete.
            m_weakPtr = null;
        }
    }
    #endregion
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarTrimExtendWeakRef"/>, including the owned weak pointer object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from <see cref="Dispose()"/>; <c>false</c> if called on the finalization path.
    /// </param> 
    /// <remarks>
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Same on both paths.
        if (disposing) {
            deleteWeakPointer();
        }
        else {
            deleteWeakPointer();
        }
    }
    #endregion

    #region IDisposable Members
    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned weak pointer object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Deletes now and suppresses the later finalizer run.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit.Proxy.DB.Structure {

/// <summary>
/// Wrapper class for the RebarTrimExtendData.
/// </summary>
/// <remarks>
/// For internal use only.
/// </remarks>
internal class RebarTrimExtendDataProxy
    : System.IDisposable
{
    #region fields
    

    #region reference object
    /// <summary>
    /// Weak reference, used only when nothing is owned.
    /// </summary>
    protected readonly Autodesk.Revit.RebarTrimExtendWeakRef m_wpRefObject;
    #endregion
    #region owned object
    /// <summary>
    /// Owned RebarTrimExtendData pointer, or null.
    /// </summary>
    protected unsafe global::RebarTrimExtendData* m_pOwnedObject;
    #endregion
    
    #region private Disposal
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarTrimExtendDataProxy"/>, including the owned RebarTrimExtendData object.
    /// </summary>
    /// <remarks>
    /// This method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// </remarks> 
    /// <since>2023</since>
    private void Destruct() {
        ReleaseUnmanagedResources(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the owned RebarTrimExtendData object on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        ReleaseUnmanagedResources(false);
    }
    #endregion
    #endregion
    #region methods
    #region reference object
    #endregion
    #region owned object
    /// <summary>
    /// releases unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from Dispose, <c>false</c> if called from the class finalizer.
    /// </param>
    /// <remarks>
    /// For internal use only.
    /// </remarks>
    /// <since>2023</since>
    unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Copy once so the check and the release use the same pointer.
        global::RebarTrimExtendData* ownedObject = m_pOwnedObject;
        // Null means nothing owned or already released; the method is safe to repeat.
        if (ownedObject != null) {
            if (disposing) {
                // We are in Dispose method
                global::RebarTrimExtendData* pUnwrappedObject = ownedObject;
                // Runs on the object before its storage is freed; keep the order.
                Module1.pim(pUnwrappedObject);
                // Must match the size used on the finalizer branch.
                Module1.delete((void*)pUnwrappedObject, (ulong)104);
            } else {
                // On the finalizer path, with rbt() non-null, the object goes to lzm via
                // orp(rbt()) instead of being freed on the finalizer thread.
                if (Module1.rbt() != null) {
                    Module1.lzm(Module1.orp(Module1.rbt()), m_pOwnedObject);
                } else if (Module1.rbs()) {
                    global::RebarTrimExtendData* pSecondaryObject = m_pOwnedObject;
                    if (pSecondaryObject != null) {
                        Module1.pim(pSecondaryObject);
                        Module1.delete((void*)pSecondaryObject, (ulong)104);
                    }
                }
            }
            // Cleared on every branch so the pointer cannot be reached again.
            m_pOwnedObject = null;
        }
    }
    #endregion
    /// <summary>
    /// Returns whether the object is valid.
    /// </summary>
    /// <returns>
    /// True if this object is still valid. False otherwise.
    /// </returns>
    /// <since>2023</since>
    public unsafe bool IsValidObject {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            bool isValidObjectResult;
            // Owned means valid; otherwise the weak reference decides.
            isValidObjectResult = (m_pOwnedObject != null) ? true : m_wpRefObject.isValid();
            // Prevent premature finalization of object.
            GC.KeepAlive(this);
            return isValidObjectResult;
        }
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    protected unsafe global::RebarTrimExtendData* getValidObject() {
        // Owned first, then the weak reference, which may be null.
        global::RebarTrimExtendData* value = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        // Disposed, or target gone: throw instead of returning null.
        if (value == null) {
            string message = "Cannot access disposed object of type RebarTrimExtendData.";
            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 1799, "Autodesk::Revit::Proxy::DB::Structure::RebarTrimExtendDataProxy::getValidObject"), message);
        }
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return value;
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    internal unsafe global::RebarTrimExtendData* getNativeObjectAsRebarTrimExtendData() {
        // Never null; throws instead.
        return getValidObject();
    }

    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarTrimExtendDataProxy"/>, including the owned RebarTrimExtendData object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> to dispose of the owned RebarTrimExtendData object and the reference object; <c>false</c> to release just the owned object.
    /// </param> 
    /// <remarks>
    /// If <paramref name="disposing"/> is <c>true</c>, this method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // The weak reference is disposed only on the explicit path.
        if (disposing) {
            try {
                Destruct();
            }
            finally {
                // In finally so it is released even if Destruct throws.
                m_wpRefObject.Dispose();
            }
        }
        else {
            // Finalizer path follows the rbt()/rbs() rules.
            ReleaseUnmanagedResources(false);
        }
    }
    #endregion

    #region IDisposable Members

    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned RebarTrimExtendData object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Finalization is already suppressed by Destruct.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit {
/// <summary>
/// Wrapper class on a weak reference to a (managed) ProxyLink to a RebarHandlePositionData object.
/// </summary>
/// <since>2023</since>
internal class RebarHandlePositionWeakRef
    : System.IDisposable
{
    #region fields
    #region wrapped objects
    /// <summary>
    /// Owned native weak pointer to a RebarHandlePositionData; null once deleted.
    /// </summary>
    unsafe NativeHandlePositionWeakPtr* m_weakPtr;
    #endregion
    #region private Disposal
    /// <summary>
    /// Deletes the wrapped weak pointer.
    /// </summary>
    /// <since>2023</since>
    private void Destruct() {
        // Only the weak pointer is deleted.
        deleteWeakPointer();
    }

    /// <summary>
    /// Deletes the wrapped weak pointer on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        deleteWeakPointer();
    }
    #endregion
    #endregion
    #region methods
    #region wrapped objects
    /// <summary>
    /// Extracts the native pointer to the RebarHandlePositionData object behind the ProxyLink.
    /// </summary>
    /// <returns>
    /// The RebarHandlePositionData object if the pointer is still valid, null otherwise.
    /// </returns>
    /// <since>2023</since>
    internal unsafe global::RebarHandlePositionData* getValidPtr() {
        // The weak pointer is validated before being read.
        Module1.validateManagedInstance((void*)m_weakPtr);
        // Null if the target no longer exists.
        global::RebarHandlePositionData* nativeObject = (global::RebarHandlePositionData*)Module1.pcv((ProxyLink*)m_weakPtr);
        // The result is validated before it is returned.
        Module1.validateNativeInstance((void*)nativeObject);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return nativeObject;
    }

    /// <summary>
    /// Deletes the underlying weak pointer.
    /// </summary>
    /// <since>2023</since>
    unsafe private void deleteWeakPointer() {
        try {
            // The null check makes repeat calls no-ops.
            if (m_weakPtr != null) {
                // The return value is not used; ndf is called with 1u on the weak pointer.
                void* deleteResult = Module1.ndf((NativeHandlePositionWeakPtr*)m_weakPtr, 1u);
            }
        }
        finally {
            // Cleared in finally to avoid a second delete.
            m_weakPtr = null;
        }
    }
    #endregion
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarHandlePositionWeakRef"/>, including the owned weak pointer object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from <see cref="Dispose()"/>; <c>false</c> if called on the finalization path.
    /// </param> 
    /// <remarks>
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Same on both paths.
        if (disposing) {
            deleteWeakPointer();
        }
        else {
            deleteWeakPointer();
        }
    }
    #endregion

    #region IDisposable Members
    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned weak pointer object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Deletes now; the finalizer is suppressed.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit.Proxy.DB.Structure {

/// <summary>
/// Wrapper class for the RebarHandlePositionData.
/// </summary>
/// <remarks>
/// For internal use only.
/// </remarks>
internal class RebarHandlePositionDataProxy
    : System.IDisposable
{
    #region fields
    

    #region reference object
    /// <summary>
    /// Weak reference, used only when nothing is owned.
    /// </summary>
    protected readonly Autodesk.Revit.RebarHandlePositionWeakRef m_wpRefObject;
    #endregion
    #region owned object
    /// <summary>
    /// Owned RebarHandlePositionData pointer, or null.
    /// </summary>
    protected unsafe global::RebarHandlePositionData* m_pOwnedObject;
    #endregion
    
    #region private Disposal
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarHandlePositionDataProxy"/>, including the owned RebarHandlePositionData object.
    /// </summary>
    /// <remarks>
    /// This method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// </remarks> 
    /// <since>2023</since>
    private void Destruct() {
        ReleaseUnmanagedResources(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the owned RebarHandlePositionData object on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        ReleaseUnmanagedResources(false);
    }
    #endregion
    #endregion
    #region methods
    #region reference object
    #endregion
    #region owned object
    /// <summary>
    /// releases unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from Dispose, <c>false</c> if called from the class finalizer.
    /// </param>
    /// <remarks>
    /// For internal use only.
    /// </remarks>
    /// <since>2023</since>
    unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Copy once so the check and the release use one value.
        global::RebarHandlePositionData* ownedObject = m_pOwnedObject;
        // Null means nothing owned or already released; the method can be repeated.
        if (ownedObject != null) {
            if (disposing) {
                // We are in Dispose method
                global::RebarHandlePositionData* pUnwrappedObject = ownedObject;
                // Runs on the object before its storage is freed; keep the order.
                Module1.pic(pUnwrappedObject);
                // Must match the size used on the finalizer branch.
                Module1.delete((void*)pUnwrappedObject, (ulong)48);
            } else {
                // On the finalizer path, with rbt() non-null, the object goes to lzn via
                // orp(rbt()) instead of being freed on the finalizer thread.
                if (Module1.rbt() != null) {
                    Module1.lzn(Module1.orp(Module1.rbt()), m_pOwnedObject);
                } else if (Module1.rbs()) {
                    global::RebarHandlePositionData* pSecondaryObject = m_pOwnedObject;
                    if (pSecondaryObject != null) {
                        Module1.pic(pSecondaryObject);
                        Module1.delete((void*)pSecondaryObject, (ulong)48);
                    }
                }
            }
            // Cleared on every branch.
            m_pOwnedObject = null;
        }
    }
    #endregion
    /// <summary>
    /// Returns whether the object is valid.
    /// </summary>
    /// <returns>
    /// True if this object is still valid. False otherwise.
    /// </returns>
    /// <since>2023</since>
    public unsafe bool IsValidObject {
        [return: MarshalAs(UnmanagedType.U1)]
        get {
            bool isValidObjectResult;
            // Owned means valid; otherwise the weak reference decides.
            isValidObjectResult = (m_pOwnedObject != null) ? true : m_wpRefObject.isValid();
            // Prevent premature finalization of object.
            GC.KeepAlive(this);
            return isValidObjectResult;
        }
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    protected unsafe global::RebarHandlePositionData* getValidObject() {
        // Owned first, then the weak reference, which may be null.
        global::RebarHandlePositionData* value = m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        // Disposed, or target gone: throw.
        if (value == null) {
            string message = "Cannot access disposed object of type RebarHandlePositionData.";
            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarUpdateServiceDataProxy.cpp", 1976, "Autodesk::Revit::Proxy::DB::Structure::RebarHandlePositionDataProxy::getValidObject"), message);
        }
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return value;
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    internal unsafe global::RebarHandlePositionData* getNativeObjectAsRebarHandlePositionData() {
        // Never null; throws instead.
        return getValidObject();
    }

    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarHandlePositionDataProxy"/>, including the owned RebarHandlePositionData object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> to dispose of the owned RebarHandlePositionData object and the reference object; <c>false</c> to release just the owned object.
    /// </param> 
    /// <remarks>
    /// If <paramref name="disposing"/> is <c>true</c>, this method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // The weak reference is disposed only on the explicit path.
        if (disposing) {
            try {
                Destruct();
            }
            finally {
                // In finally so it is released even if Destruct throws.
                m_wpRefObject.Dispose();
            }
        }
        else {
            // Finalizer path handles only the owned object.
            ReleaseUnmanagedResources(false);
        }
    }
    #endregion

    #region IDisposable Members

    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned RebarHandlePositionData object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Finalization is already suppressed by Destruct.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit.Proxy.DB.Structure {

/// <summary>
/// Proxy implementation of the abstract class PathReinSpanSymbol.
/// </summary>
/// <remarks>
/// For internal use only.
/// </remarks>
internal class PathReinSpanSymbolProxy
    : IndependentTagProxy
{
    #region frame
    
    #region private Disposal
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="PathReinSpanSymbolProxy"/>.
    /// </summary>
    /// <remarks>
    /// This method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// </remarks> 
    /// <since>2023</since>
    private void Destruct() {
        // ReleaseUnmanagedResources is empty in this class but virtual, so a derived class can add
        // its own release here.
        ReleaseUnmanagedResources(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the unmanaged resources of this instance of <see cref="PathReinSpanSymbolProxy"/> on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        ReleaseUnmanagedResources(false);
    }
    #endregion
    #endregion
#region methods
    /// <summary>
    /// releases unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from Dispose, <c>false</c> if called from the class finalizer.
    /// </param>
    /// <remarks>
    /// For internal use only.
    /// </remarks>
    /// <since>2023</since>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
    }

    /// <summary>
    /// This type's own resources are released first and the base class's after, so nothing here is
    /// used after the base has let go of the element.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            try {
                // Destruct also suppresses finalization.
                Destruct();
            }
            finally {
                // In finally so the base class is disposed even if this type's release throws.
                base.Dispose(true);
            }
        }
        else {
            try {
                // Finalizer path: the same order as above, with disposing false.
                OnFinalize();
            }
            finally {
                // The base class still gets its finalizer-path cleanup if OnFinalize throws.
                base.Dispose(false);
            }
        }
    }
    #endregion

}

}
namespace Autodesk.Revit.Proxy.DB.Structure {

/// <summary>
/// Proxy implementation of the abstract class PathReinforcement.
/// </summary>
/// <remarks>
/// For internal use only.
/// </remarks>
internal class PathReinforcementProxy
    : ElementProxy
{
    #region frame
    
    #region private Disposal
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="PathReinforcementProxy"/>.
    /// </summary>
    /// <remarks>
    /// This method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// </remarks> 
    /// <since>2023</since>
    private void Destruct() {
        // ReleaseUnmanagedResources is empty here but virtual, so derived classes can add work.
        ReleaseUnmanagedResources(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the unmanaged resources of this instance of <see cref="PathReinforcementProxy"/> on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        ReleaseUnmanagedResources(false);
    }
    #endregion
    #endregion
#region methods
    /// <summary>
    /// releases unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from Dispose, <c>false</c> if called from the class finalizer.
    /// </param>
    /// <remarks>
    /// For internal use only.
    /// </remarks>
    /// <since>2023</since>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
    }

    /// <summary>
    /// Derived first, base last, so the base's resources are still there while this type cleans up.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            try {
                Destruct();
            }
            finally {
                // In finally so the base class is disposed even if Destruct throws.
                base.Dispose(true);
            }
        }
        else {
            try {
                // Finalizer path follows the same order.
                OnFinalize();
            }
            finally {
                // The base class still runs its finalizer-path cleanup if OnFinalize throws.
                base.Dispose(false);
            }
        }
    }
    #endregion

}

}
namespace Autodesk.Revit.Proxy.DB.Structure {

/// <summary>
/// Proxy implementation of the concrete class PathReinforcementType.
/// </summary>
/// <remarks>
/// For internal use only.
/// </remarks>
internal class PathReinforcementTypeProxy
    : ElementTypeProxy
{
    #region frame
    
    #region private Disposal
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="PathReinforcementTypeProxy"/>.
    /// </summary>
    /// <remarks>
    /// This method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// </remarks> 
    /// <since>2023</since>
    private void Destruct() {
        // ReleaseUnmanagedResources is empty here but virtual, so derived classes can extend it.
        ReleaseUnmanagedResources(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the unmanaged resources of this instance of <see cref="PathReinforcementTypeProxy"/> on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        ReleaseUnmanagedResources(false);
    }
    #endregion
    #endregion
#region methods
    /// <summary>
    /// releases unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from Dispose, <c>false</c> if called from the class finalizer.
    /// </param>
    /// <remarks>
    /// For internal use only.
    /// </remarks>
    /// <since>2023</since>
    internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
    }

    /// <summary>
    /// This type is released before the base class, as in the other element proxies.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        if (disposing) {
            try {
                Destruct();
            }
            finally {
                // In finally so the base class is always disposed.
                base.Dispose(true);
            }
        }
        else {
            try {
                // Finalizer path, same order.
                OnFinalize();
            }
            finally {
                // The base class still runs its cleanup if OnFinalize throws.
                base.Dispose(false);
            }
        }
    }
    #endregion

}

}
namespace Autodesk.Revit.Proxy.DB.Structure {

/// <summary>
/// Wrapper class for the RebarBendData.
/// </summary>
/// <remarks>
/// For internal use only.
/// </remarks>
internal class RebarBendDataProxy
    : System.IDisposable
{
    #region constructor
    /// <summary>
    /// Parameterized constructor of class RebarBendDataProxy 
    /// which creates an owned RebarBendData.
    /// </summary>
    /// <param name="barType">
    /// The reference to a RebarBarType object.
    /// </param>		
    /// <param name="style">
    /// Type of bend to create.
    /// </param>		
    /// <param name="barTerminationsData">
    /// Bar termination data that contains modifications to the bar end terminators.
    /// </param>		
    /// <remarks>
    /// For internal use only.
    /// </remarks>
    /// <since>2023</since>
    internal unsafe RebarBendDataProxy(RebarBarTypeProxy barType, RebarStyleProxy style, BarTerminationsDataProxy barTerminationsData) {
        // The new RebarBendData is owned by this proxy and must be freed through Dispose or the
        // finalizer.
        m_pOwnedObject = Module1.kzi(barType, style, barTerminationsData);
        // Keeps the proxy reachable until the owned pointer is stored.
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Default constructor of class RebarBendDataProxy 
    /// which creates an owned RebarBendData.
    /// </summary>
    /// <remarks>
    /// For internal use only.
    /// </remarks>
    /// <since>2023</since>
    internal unsafe RebarBendDataProxy() {
        // Owned default RebarBendData; released like the one from the other constructor.
        m_pOwnedObject = Module1.kzi();
        GC.KeepAlive(this);
    }
    #endregion

    #region fields
    /// <summary>
    /// The only link to the native object: this proxy has no weak reference, so once this field is
    /// null the object cannot be reached.
    /// </summary>
    protected unsafe global::RebarBendData* m_pOwnedObject;
    
    #region private Disposal
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarBendDataProxy"/>, including the owned RebarBendData object.
    /// </summary>
    /// <remarks>
    /// This method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// </remarks> 
    /// <since>2023</since>
    private void Destruct() {
        ReleaseUnmanagedResources(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the owned RebarBendData object on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        ReleaseUnmanagedResources(false);
    }
    #endregion
    #endregion
    #region methods
    #region owned object
    /// <summary>
    /// releases unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from Dispose, <c>false</c> if called from the class finalizer.
    /// </param>
    /// <remarks>
    /// For internal use only.
    /// </remarks>
    /// <since>2023</since>
    unsafe internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Copy once so the check and the release use one value.
        global::RebarBendData* pOwnedObject = m_pOwnedObject;
        // Null means already released, which makes repeat calls no-ops.
        if (pOwnedObject != null) {
            if (disposing) {
                // We are in Dispose method
                global::Module1.delete((void*)pOwnedObject, (ulong)224);
            } else {
                // On the finalizer path, with rbt() non-null, the object goes to lri via
                // orp(rbt()) instead of being freed on the finalizer thread.
                if (Module1.rbt() != null) {
                    Module1.lri(Module1.orp(Module1.rbt()), m_pOwnedObject);
                } else if (Module1.rbs()) {
                    Module1.delete((void*)m_pOwnedObject, (ulong)224);
                }
            }
            // Cleared on every branch, after which getValidObject throws.
            m_pOwnedObject = null;
        }
    }
    #endregion
    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    protected unsafe global::RebarBendData* getValidObject() {
        // There is no weak fallback: only the owned pointer is used.
        global::RebarBendData* value = m_pOwnedObject;
        // Null only after disposal, since both constructors store a pointer.
        if (value == null) {
            string message = "Cannot access disposed object of type RebarBendData.";
            throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarBendDataProxy.cpp", 710, "Autodesk::Revit::Proxy::DB::Structure::RebarBendDataProxy::getValidObject"), message);
        }
        return value;
    }

    /// <summary>
    /// Extracts the native pointer to the underlying wrapped object.
    /// </summary>
    /// <remarks>
    /// This is used just by other proxy classes internally. Not to be used anywhere else and definitely not exposed.
    /// </remarks>
    /// <returns>
    /// The Native Pointer.
    /// </returns>.
    /// <since>2023</since>
    internal unsafe global::RebarBendData* getNativeObjectAsRebarBendData() {
        // Never null; throws once disposed.
        global::RebarBendData* value = getValidObject();
        return value;
    }

    /// <summary>
    /// Releases the owned RebarBendData object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from <see cref="Dispose()"/>; <c>false</c> if called on the finalization path.
    /// </param> 
    /// <remarks>
    /// If <paramref name="disposing"/> is <c>true</c>, this method calls <see cref="System.GC.SuppressFinalize(object)"/>.
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Unlike the other proxies there is no weak reference to dispose, so the explicit path
        // only releases the owned object.
        if (disposing) {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        else {
            // Finalizer path follows the rbt()/rbs() rules.
            ReleaseUnmanagedResources(false);
        }
    }
    #endregion

    #region IDisposable Members
    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned RebarBendData object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Finalization is already suppressed above; repeating it is harmless.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
namespace Autodesk.Revit {
/// <summary>
/// Wrapper class on a weak reference to a (managed) ProxyLink to a RebarConstraintsManager object.
/// </summary>
/// <since>2023</since>
internal class RebarConstraintsManagerWeakRef
    : System.IDisposable
{
    #region fields
    #region wrapped objects
    /// <summary>
    /// Owned native weak pointer to a RebarConstraintsManager; null once deleted.
    /// </summary>
    unsafe NativeConstraintsWeakPtr* m_weakPtr;
    #endregion
    #region private Disposal
    /// <summary>
    /// Deletes the wrapped weak pointer.
    /// </summary>
    /// <since>2023</since>
    private void Destruct() {
        // Only the weak pointer is deleted.
        deleteWeakPointer();
    }

    /// <summary>
    /// Deletes the wrapped weak pointer on the finalization path.
    /// </summary>
    /// <since>2023</since>
    private void OnFinalize() {
        deleteWeakPointer();
    }
    #endregion
    #endregion
    #region methods
    #region wrapped objects
    /// <summary>
    /// Extracts the native pointer to the RebarConstraintsManager object behind the ProxyLink.
    /// </summary>
    /// <returns>
    /// The RebarConstraintsManager object if the pointer is still valid, null otherwise.
    /// </returns>
    /// <since>2023</since>
    internal unsafe global::RebarConstraintsManager* getValidPtr() {
        // The weak pointer is validated before being read.
        Module1.validateManagedInstance((void*)m_weakPtr);
        // Null if the manager no longer exists.
        global::RebarConstraintsManager* nativeObject = (global::RebarConstraintsManager*)Module1.pcv((ProxyLink*)m_weakPtr);
        // The result is validated before it is returned.
        Module1.validateNativeInstance((void*)nativeObject);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
        return nativeObject;
    }

    /// <summary>
    /// Deletes the underlying weak pointer.
    /// </summary>
    /// <since>2023</since>
    unsafe private void deleteWeakPointer() {
        try {
            // The null check makes repeat calls no-ops.
            if (m_weakPtr != null) {
                // The return value is not used; nde is called with 1u on the weak pointer.
                void* deleteResult = Module1.nde((NativeConstraintsWeakPtr*)m_weakPtr, 1u);
            }
        }
        finally {
            // Cleared in finally to avoid a second delete.
            m_weakPtr = null;
        }
    }
    #endregion
    /// <summary>
    /// Releases the resources that are wrapped by this instance of <see cref="RebarConstraintsManagerWeakRef"/>, including the owned weak pointer object if one is present.
    /// </summary>
    /// <param name="disposing">
    /// <c>true</c> if called from <see cref="Dispose()"/>; <c>false</c> if called on the finalization path.
    /// </param> 
    /// <remarks>
    /// This method can be called multiple times without side effects.
    /// </remarks> 
    /// <since>2023</since>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        // Same on both paths.
        if (disposing) {
            deleteWeakPointer();
        }
        else {
            deleteWeakPointer();
        }
    }
    #endregion

    #region IDisposable Members
    /// <summary>
    /// Implements <see cref="System.IDisposable.Dispose"/> for this type, including the owned weak pointer object if one is present.
    /// </summary>
    /// <remarks>
    /// This method suppresses finalization.
    /// </remarks>
    /// <since>2023</since>
    public void Dispose() {
        // Deletes now; the finalizer is suppressed.
        Dispose(true);
        System.GC.SuppressFinalize(this);
        // Prevent premature finalization of object.
        GC.KeepAlive(this);
    }

    #endregion
}

}
