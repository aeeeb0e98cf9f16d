/*
 * Wraps native objects behind managed handles in two ways. Each *WeakRef class keeps one native
 * link pointer in m_weakPtr: assign builds the link, getValidPtr checks it and reads the target
 * through it, and deleteWeakPointer frees it. Each *Proxy class holds either an owned native
 * pointer, which it destroys itself in ReleaseUnmanagedResources, or a WeakRef, which it only
 * reads through. getValidObject turns either one into a checked native pointer and throws when
 * there is none. Subclasses such as ViewFamilyTypeProxy cast their native type up to the base type
 * and chain their Dispose into the base, so native state is released by the base class.
 */
namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Adds no fields: the DBViewType pointer is cast to ElementType and passed to
    /// ElementTypeProxy, so storing, checking and releasing the pointer all happen in the base
    /// class.
    /// </summary>
    internal class ViewFamilyTypeProxy : ElementTypeProxy {
        /// <summary>
        /// Passes the owned flag to the base constructor unchanged; it is marshalled as a one-byte
        /// value, as it is on every bool parameter in this code.
        /// </summary>
        internal unsafe ViewFamilyTypeProxy(global::DBViewType* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::ElementType*)@object, owned) {
        }
        /// <summary>
        /// Leaves ownership to the base constructor's single-argument overload.
        /// </summary>
        internal unsafe ViewFamilyTypeProxy(global::DBViewType* @object) : base((global::ElementType*)@object) {
        }
        /// <summary>
        /// Runs this class's release step with disposing true, then takes the object off the
        /// finalization queue.
        /// </summary>
        private void OnDispose() {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty, so this class does no native work of its own on either path; the wrapped element
        /// is released only through base.Dispose.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        }
        /// <summary>
        /// Each branch runs the local step first and calls base.Dispose inside a finally, so the
        /// base still releases its native state if the local step throws. The flag passed to the
        /// base always matches the branch taken.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    OnDispose();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanagedResources(false);
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }
}

namespace Autodesk.Revit {
    /// <summary>
    /// Holds at most one link to a native DataConversionMonitorScope. m_weakPtr is null until
    /// assign succeeds and is null again after deleteWeakPointer, and every replace or release goes
    /// through deleteWeakPointer.
    /// </summary>
    internal class DataConversionMonitorScopeWeakRef : System.IDisposable {
        /// <summary>
        /// This instance alone frees the pointer, and only deleteWeakPointer does so.
        /// </summary>
        private unsafe DataConversionMonitorScopeLink* m_weakPtr;
        /// <summary>
        /// Starts with no link, so a getValidPtr call before assign passes a null pointer to
        /// validateManagedInstance.
        /// </summary>
        internal unsafe DataConversionMonitorScopeWeakRef() {
            m_weakPtr = null;
        }
        private void OnDispose() {
            deleteWeakPointer();
        }
        private void OnFinalize() {
            deleteWeakPointer();
        }
        /// <summary>
        /// Always releases any earlier link first, so a second assign frees the first link before
        /// the new one is built. A null pObject still produces a link, but with a null target.
        /// </summary>
        internal unsafe void assign(DataConversionMonitorScope* pObject) {
            deleteWeakPointer();
            // Reserves an 8-byte block for the link; the finally below frees it if a later build
            // step throws.
            DataConversionMonitorScopeLink* link = (DataConversionMonitorScopeLink*)Module1.@new(8ul);
            // Becomes true only after every step in the try has run, which lets the finally tell a
            // normal exit from an exception.
            bool constructed = false;
            DataConversionMonitorScopeLink* result;
            try {
                if (link != null) {
                    ReferenceableClass* target;
                    if (pObject != null) {
                        // The link is built from the result of bhmw on the object cast to
                        // ReferenceableClass, not from pObject directly.
                        target = Module1.bhmw((ReferenceableClass*)pObject);
                    } else {
                        target = null;
                    }
                    Module1.bhmx((ProxyLink*)link, target);
                    result = link;
                } else {
                    // A null allocation means no link is built, and m_weakPtr ends up null, the
                    // same state deleteWeakPointer leaves.
                    result = null;
                }
                constructed = true;
            } finally {
                if (!constructed) {
                    Module1.delete(link, 8ul);
                }
            }
            // The field is written only after the try has finished, so it never points at a link
            // that is still being built.
            m_weakPtr = result;
            // Keeps this wrapper reachable until the new link has been stored.
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Checks in two stages: the link pointer is validated before bhmf reads through it, and
        /// the pointer bhmf returns is validated before the caller receives it.
        /// </summary>
        internal unsafe DataConversionMonitorScope* getValidPtr() {
            Module1.validateManagedInstance(m_weakPtr);
            DataConversionMonitorScope* nativeObject = (DataConversionMonitorScope*)Module1.bhmf((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(nativeObject);
            System.GC.KeepAlive(this);
            return nativeObject;
        }
        /// <summary>
        /// The finally nulls m_weakPtr even if axyc throws. A later call then sees null and skips
        /// the release instead of passing the same link a second time, so repeated calls are
        /// no-ops.
        /// </summary>
        private unsafe void deleteWeakPointer() {
            try {
                DataConversionMonitorScopeLink* weakPtr = m_weakPtr;
                if (weakPtr != null) {
                    Module1.axyc(weakPtr, 1u);
                }
            } finally {
                m_weakPtr = null;
            }
        }
        /// <summary>
        /// Ignores disposing: explicit disposal and finalization release the link the same way.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            deleteWeakPointer();
        }
        /// <summary>
        /// Releases the link, stops finalization, then calls KeepAlive so the wrapper stays
        /// reachable until both calls have returned.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Can reach its native DataConversionMonitorScope in two ways: through m_pOwnedObject, which
    /// it destroys itself, or through m_wpRefObject, which it only reads through. Whenever the
    /// owned pointer is non-null, it takes precedence.
    /// </summary>
    internal class DataConversionMonitorScopeProxy : System.IDisposable {
        /// <summary>
        /// Readonly, so the proxy keeps the same weak reference for its whole lifetime, and it is
        /// disposed together with the proxy.
        /// </summary>
        protected readonly Autodesk.Revit.DataConversionMonitorScopeWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this proxy owns the native object; ReleaseUnmanagedResources sets it
        /// back to null.
        /// </summary>
        protected unsafe global::DataConversionMonitorScope* m_pOwnedObject;
        private void OnDispose() {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Has three exits for an owned object. When disposing, it is destroyed at once by bjpy and
        /// a 24-byte delete. When finalizing and bhsd() is non-null, it is handed via axfp to the
        /// DiscardedObjectsHospice that bhjk returns, instead of being destroyed here. Otherwise it
        /// is destroyed inline only if bhpy() returns true; if not, it is left alone.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::DataConversionMonitorScope* ownedObject = m_pOwnedObject;
            if (ownedObject != null) {
                if (disposing) {
                    // bjpy runs before the memory is returned, and both destroy paths delete the
                    // same 24 bytes.
                    global::Module1.bjpy(ownedObject);
                    global::Module1.delete(ownedObject, 24ul);
                } else if (global::Module1.bhsd() != null) {
                    global::DiscardedObjectsHospice* hospice = global::Module1.bhjk(global::Module1.bhsd());
                    global::DataConversionMonitorScope* discarded = m_pOwnedObject;
                    global::Module1.axfp(hospice, discarded);
                } else if (global::Module1.bhpy()) {
                    global::DataConversionMonitorScope* pending = m_pOwnedObject;
                    if (pending != null) {
                        global::Module1.bjpy(pending);
                        global::Module1.delete(pending, 24ul);
                    }
                }
                // Cleared in every branch, including when bhpy() is false and nothing was
                // destroyed, so a second call finds null and does nothing.
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Returns true at once when an owned object exists; only a proxy without one asks the weak
        /// reference. For example, once Dispose has cleared m_pOwnedObject, the answer comes from
        /// m_wpRefObject.
        /// </summary>
        public unsafe bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool isValid;
                if (m_pOwnedObject != null) {
                    isValid = true;
                } else {
                    isValid = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return isValid;
            }
        }
        /// <summary>
        /// Resolves the pointer fresh on each call, trying the owned object first. On the weak
        /// path, getValidPtr's own validation calls run before this method's null check.
        /// </summary>
        protected unsafe global::DataConversionMonitorScope* getValidObject() {
            global::DataConversionMonitorScope* nativeObject;
            global::DataConversionMonitorScope* ownedObject = m_pOwnedObject;
            if (ownedObject != null) {
                nativeObject = ownedObject;
            } else {
                nativeObject = m_wpRefObject.getValidPtr();
            }
            // If neither source yields a pointer, this throws InvalidObjectExceptionProxy with a
            // FunctionIdProxy naming this method, so a null pointer never reaches native code.
            if (nativeObject == null) {
                string message = "Cannot access disposed object of type DataConversionMonitorScope.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDataConversionMonitorScopeProxy.cpp", 92, "Autodesk::Revit::Proxy::DB::DataConversionMonitorScopeProxy::getValidObject"), message);
            }
            System.GC.KeepAlive(this);
            return nativeObject;
        }
        /// <summary>
        /// Adds nothing to getValidObject and throws in exactly the same cases.
        /// </summary>
        internal unsafe global::DataConversionMonitorScope* getNativeObjectAsDataConversionMonitorScope() {
            return getValidObject();
        }
        /// <summary>
        /// When disposing, it frees the owned object and then, in a finally, disposes
        /// m_wpRefObject, so the link is freed even if freeing the object throws. When finalizing,
        /// it touches only the owned object and leaves the weak reference to its own cleanup.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    OnDispose();
                } finally {
                    m_wpRefObject.Dispose();
                }
            } else {
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit {
    /// <summary>
    /// Follows the same link life cycle as the other weak references here, and axyb frees the link.
    /// The only operations on this wrapper are release and dispose.
    /// </summary>
    internal class DebugCrossFamilyRefCellWeakRef : System.IDisposable {
        private unsafe DebugCrossFamilyRefCellLink* m_weakPtr;
        private void OnDispose() {
            deleteWeakPointer();
        }
        private void OnFinalize() {
            deleteWeakPointer();
        }
        /// <summary>
        /// Nulling the field in the finally means that even a throw from axyb leaves the wrapper
        /// empty, so repeated calls are harmless.
        /// </summary>
        private unsafe void deleteWeakPointer() {
            try {
                DebugCrossFamilyRefCellLink* weakPtr = m_weakPtr;
                if (weakPtr != null) {
                    Module1.axyb(weakPtr, 1u);
                }
            } finally {
                m_weakPtr = null;
            }
        }
        /// <summary>
        /// Does not read the disposing flag.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            deleteWeakPointer();
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Uses the same owned-or-weak layout as DataConversionMonitorScopeProxy; only the way an owned
    /// cell is destroyed differs.
    /// </summary>
    internal class DebugCrossFamilyRefCellProxy : System.IDisposable {
        protected readonly Autodesk.Revit.DebugCrossFamilyRefCellWeakRef m_wpRefObject;
        protected unsafe global::DebugCrossFamilyRefCell* m_pOwnedObject;
        private void OnDispose() {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Instead of a sized delete, an owned cell is destroyed by bjby followed by bjbx, in that
        /// order, on both the disposing path and the inline finalizing path. During finalization
        /// with a non-null bhsd(), the cell goes to the hospice through axfr.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::DebugCrossFamilyRefCell* ownedObject = m_pOwnedObject;
            if (ownedObject != null) {
                if (disposing) {
                    global::Module1.bjby(ownedObject);
                    global::Module1.bjbx(ownedObject);
                } else if (global::Module1.bhsd() != null) {
                    global::DiscardedObjectsHospice* hospice = global::Module1.bhjk(global::Module1.bhsd());
                    global::DebugCrossFamilyRefCell* discarded = m_pOwnedObject;
                    global::Module1.axfr(hospice, discarded);
                } else if (global::Module1.bhpy()) {
                    global::DebugCrossFamilyRefCell* pending = m_pOwnedObject;
                    if (pending != null) {
                        global::Module1.bjby(pending);
                        global::Module1.bjbx(pending);
                    }
                }
                // Nulled after whichever branch ran, so each owned pointer goes through release at
                // most once.
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// A proxy that owns its cell reports valid without consulting m_wpRefObject.
        /// </summary>
        public unsafe bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool isValid;
                if (m_pOwnedObject != null) {
                    isValid = true;
                } else {
                    isValid = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return isValid;
            }
        }
        /// <summary>
        /// Same lookup order as the other proxies; the exception message names
        /// DebugCrossFamilyRefCell.
        /// </summary>
        protected unsafe global::DebugCrossFamilyRefCell* getValidObject() {
            global::DebugCrossFamilyRefCell* nativeObject;
            global::DebugCrossFamilyRefCell* ownedObject = m_pOwnedObject;
            if (ownedObject != null) {
                nativeObject = ownedObject;
            } else {
                nativeObject = m_wpRefObject.getValidPtr();
            }
            if (nativeObject == null) {
                string message = "Cannot access disposed object of type DebugCrossFamilyRefCell.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDebugCrossFamilyRefCellProxy.cpp", 145, "Autodesk::Revit::Proxy::DB::DebugCrossFamilyRefCellProxy::getValidObject"), message);
            }
            System.GC.KeepAlive(this);
            return nativeObject;
        }
        internal unsafe global::DebugCrossFamilyRefCell* getNativeObjectAsDebugCrossFamilyRefCell() {
            return getValidObject();
        }
        /// <summary>
        /// When disposing, the weak reference is disposed in a finally after the release;
        /// finalization only runs the release with disposing false.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    OnDispose();
                } finally {
                    m_wpRefObject.Dispose();
                }
            } else {
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit {
    /// <summary>
    /// axya frees the link, and the null-in-finally rule makes repeated release calls no-ops.
    /// </summary>
    internal class FailureResolutionWeakRef : System.IDisposable {
        private unsafe FailureResolutionLink* m_weakPtr;
        private void OnDispose() {
            deleteWeakPointer();
        }
        private void OnFinalize() {
            deleteWeakPointer();
        }
        /// <summary>
        /// The link is read into a local before the null test, and m_weakPtr is cleared whether or
        /// not axya returns normally.
        /// </summary>
        private unsafe void deleteWeakPointer() {
            try {
                FailureResolutionLink* weakPtr = m_weakPtr;
                if (weakPtr != null) {
                    Module1.axya(weakPtr, 1u);
                }
            } finally {
                m_weakPtr = null;
            }
        }
        /// <summary>
        /// Releases the link whatever the flag.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            deleteWeakPointer();
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    internal partial class FailureResolutionProxy : System.IDisposable {
        /// <summary>
        /// Shared by subclasses such as DeleteElementsProxy, which pass their native pointer up
        /// cast to FailureResolution.
        /// </summary>
        protected readonly Autodesk.Revit.FailureResolutionWeakRef m_wpRefObject;
        protected unsafe global::FailureResolution* m_pOwnedObject;
        private void OnDispose() {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Owned proxies are reported valid straight away; otherwise the weak reference decides.
        /// </summary>
        public unsafe bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool isValid;
                if (m_pOwnedObject != null) {
                    isValid = true;
                } else {
                    isValid = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return isValid;
            }
        }
        /// <summary>
        /// Prefers the owned pointer, falls back to the weak reference, and throws
        /// InvalidObjectExceptionProxy if both give null.
        /// </summary>
        protected unsafe global::FailureResolution* getValidObject() {
            global::FailureResolution* nativeObject;
            global::FailureResolution* ownedObject = m_pOwnedObject;
            if (ownedObject != null) {
                nativeObject = ownedObject;
            } else {
                nativeObject = m_wpRefObject.getValidPtr();
            }
            if (nativeObject == null) {
                string message = "Cannot access disposed object of type FailureResolution.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFailureResolutionProxy.cpp", 77, "Autodesk::Revit::Proxy::DB::FailureResolutionProxy::getValidObject"), message);
            }
            System.GC.KeepAlive(this);
            return nativeObject;
        }
        /// <summary>
        /// Thin internal accessor that throws in the same cases as getValidObject.
        /// </summary>
        internal unsafe global::FailureResolution* getNativeObjectAsFailureResolution() {
            return getValidObject();
        }
        /// <summary>
        /// The finalizing branch calls OnFinalize, which runs ReleaseUnmanagedResources(false), the
        /// same effect as the direct call the other proxies make. The disposing branch disposes the
        /// weak reference in a finally.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    OnDispose();
                } finally {
                    m_wpRefObject.Dispose();
                }
            } else {
                OnFinalize();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Adds no state: it casts DeleteElements to FailureResolution and relies on
    /// FailureResolutionProxy for pointer storage, validity checks and the weak reference.
    /// </summary>
    internal class DeleteElementsProxy : FailureResolutionProxy {
        internal unsafe DeleteElementsProxy(global::DeleteElements* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::FailureResolution*)@object, owned) {
        }
        internal unsafe DeleteElementsProxy(global::DeleteElements* @object) : base((global::FailureResolution*)@object) {
        }
        private void OnDispose() {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty, so neither path below does native work except through base.Dispose.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        }
        /// <summary>
        /// Each branch calls base.Dispose in a finally, so FailureResolutionProxy still runs its
        /// own dispose path even if the local step throws.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    OnDispose();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    OnFinalize();
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }
}

namespace Autodesk.Revit {
    /// <summary>
    /// Behaves like DataConversionMonitorScopeWeakRef: assign replaces the link, getValidPtr
    /// validates twice, and deleteWeakPointer frees the link through axxz.
    /// </summary>
    internal class DeleteWorksetSettingsWeakRef : System.IDisposable {
        private unsafe DeleteWorksetSettingsLink* m_weakPtr;
        private void OnDispose() {
            deleteWeakPointer();
        }
        private void OnFinalize() {
            deleteWeakPointer();
        }
        /// <summary>
        /// Clears m_weakPtr in the finally, so after any call, successful or not, the wrapper holds
        /// no link.
        /// </summary>
        private unsafe void deleteWeakPointer() {
            try {
                DeleteWorksetSettingsLink* weakPtr = m_weakPtr;
                if (weakPtr != null) {
                    Module1.axxz(weakPtr, 1u);
                }
            } finally {
                m_weakPtr = null;
            }
        }
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            deleteWeakPointer();
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Starts empty; assign must run before getValidPtr has a link to read.
        /// </summary>
        internal unsafe DeleteWorksetSettingsWeakRef() {
            m_weakPtr = null;
        }
        /// <summary>
        /// Example: calling assign(p) on a wrapper that already holds link L first frees L through
        /// axxz and nulls the field, then builds a new 8-byte link. If building fails, the wrapper
        /// ends up empty rather than still holding L.
        /// </summary>
        internal unsafe void assign(DeleteWorksetSettings* pObject) {
            deleteWeakPointer();
            DeleteWorksetSettingsLink* link = (DeleteWorksetSettingsLink*)Module1.@new(8ul);
            bool constructed = false;
            DeleteWorksetSettingsLink* result;
            try {
                if (link != null) {
                    ReferenceableClass* target;
                    if (pObject != null) {
                        target = Module1.bhmw((ReferenceableClass*)pObject);
                    } else {
                        target = null;
                    }
                    Module1.bhmx((ProxyLink*)link, target);
                    result = link;
                } else {
                    result = null;
                }
                constructed = true;
            } finally {
                // Frees the raw block only when an exception left the build unfinished; on success
                // the block becomes the link held in m_weakPtr.
                if (!constructed) {
                    Module1.delete(link, 8ul);
                }
            }
            m_weakPtr = result;
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Validates the link, reads the DeleteWorksetSettings through bhmf, then validates that
        /// result before returning it.
        /// </summary>
        internal unsafe DeleteWorksetSettings* getValidPtr() {
            Module1.validateManagedInstance(m_weakPtr);
            DeleteWorksetSettings* nativeObject = (DeleteWorksetSettings*)Module1.bhmf((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(nativeObject);
            System.GC.KeepAlive(this);
            return nativeObject;
        }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Uses the owned-or-weak layout; an owned DeleteWorksetSettings is a 24-byte native object.
    /// </summary>
    internal class DeleteWorksetSettingsProxy : System.IDisposable {
        protected readonly Autodesk.Revit.DeleteWorksetSettingsWeakRef m_wpRefObject;
        protected unsafe global::DeleteWorksetSettings* m_pOwnedObject;
        private void OnDispose() {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// When disposing, bonx runs and then a 24-byte delete. When finalizing, the object goes to
        /// the hospice through bgrj if bhsd() is non-null; otherwise it is destroyed inline only
        /// when bhpy() is true.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::DeleteWorksetSettings* ownedObject = m_pOwnedObject;
            if (ownedObject != null) {
                if (disposing) {
                    global::Module1.bonx(ownedObject);
                    global::Module1.delete(ownedObject, 24ul);
                } else if (global::Module1.bhsd() != null) {
                    global::DiscardedObjectsHospice* hospice = global::Module1.bhjk(global::Module1.bhsd());
                    global::DeleteWorksetSettings* discarded = m_pOwnedObject;
                    global::Module1.bgrj(hospice, discarded);
                } else if (global::Module1.bhpy()) {
                    global::DeleteWorksetSettings* pending = m_pOwnedObject;
                    if (pending != null) {
                        global::Module1.bonx(pending);
                        global::Module1.delete(pending, 24ul);
                    }
                }
                // Reset in every branch, so a second call is a no-op even after the hospice
                // hand-off.
                m_pOwnedObject = null;
            }
        }
        public unsafe bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool isValid;
                if (m_pOwnedObject != null) {
                    isValid = true;
                } else {
                    isValid = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return isValid;
            }
        }
        /// <summary>
        /// The owned pointer takes precedence; without one the weak reference is asked, and a null
        /// result becomes InvalidObjectExceptionProxy.
        /// </summary>
        protected unsafe global::DeleteWorksetSettings* getValidObject() {
            global::DeleteWorksetSettings* nativeObject;
            global::DeleteWorksetSettings* ownedObject = m_pOwnedObject;
            if (ownedObject != null) {
                nativeObject = ownedObject;
            } else {
                nativeObject = m_wpRefObject.getValidPtr();
            }
            if (nativeObject == null) {
                string message = "Cannot access disposed object of type DeleteWorksetSettings.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIWorksetTableProxy.cpp", 194, "Autodesk::Revit::Proxy::DB::DeleteWorksetSettingsProxy::getValidObject"), message);
            }
            System.GC.KeepAlive(this);
            return nativeObject;
        }
        internal unsafe global::DeleteWorksetSettings* getNativeObjectAsDeleteWorksetSettings() {
            return getValidObject();
        }
        /// <summary>
        /// When disposing, the weak reference is disposed in a finally after the owned object is
        /// released; finalization goes through OnFinalize.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    OnDispose();
                } finally {
                    m_wpRefObject.Dispose();
                }
            } else {
                OnFinalize();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit {
    /// <summary>
    /// axxy frees the link; this wrapper is used as the weak reference of WorksetTableProxy.
    /// </summary>
    internal class PartitionTableWeakRef : System.IDisposable {
        private unsafe PartitionTableLink* m_weakPtr;
        private void OnDispose() {
            deleteWeakPointer();
        }
        private void OnFinalize() {
            deleteWeakPointer();
        }
        /// <summary>
        /// Idempotent: the first call frees the link and nulls the field, and any later call finds
        /// null.
        /// </summary>
        private unsafe void deleteWeakPointer() {
            try {
                PartitionTableLink* weakPtr = m_weakPtr;
                if (weakPtr != null) {
                    Module1.axxy(weakPtr, 1u);
                }
            } finally {
                m_weakPtr = null;
            }
        }
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            deleteWeakPointer();
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    internal partial class WorksetTableProxy : System.IDisposable {
        /// <summary>
        /// The weak reference is a PartitionTableWeakRef and the owned pointer a
        /// PartitionTableInterface, so every lookup in this class returns a
        /// PartitionTableInterface.
        /// </summary>
        protected readonly Autodesk.Revit.PartitionTableWeakRef m_wpRefObject;
        protected unsafe global::PartitionTableInterface* m_pOwnedObject;
        private void OnDispose() {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// True when an owned pointer exists; otherwise PartitionTableWeakRef decides.
        /// </summary>
        public unsafe bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool isValid;
                if (m_pOwnedObject != null) {
                    isValid = true;
                } else {
                    isValid = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return isValid;
            }
        }
        /// <summary>
        /// A null result from both sources throws, with the message naming PartitionTableInterface.
        /// </summary>
        protected unsafe global::PartitionTableInterface* getValidObject() {
            global::PartitionTableInterface* nativeObject;
            global::PartitionTableInterface* ownedObject = m_pOwnedObject;
            if (ownedObject != null) {
                nativeObject = ownedObject;
            } else {
                nativeObject = m_wpRefObject.getValidPtr();
            }
            if (nativeObject == null) {
                string message = "Cannot access disposed object of type PartitionTableInterface.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIWorksetTableProxy.cpp", 409, "Autodesk::Revit::Proxy::DB::WorksetTableProxy::getValidObject"), message);
            }
            System.GC.KeepAlive(this);
            return nativeObject;
        }
        internal unsafe global::PartitionTableInterface* getNativeObjectAsPartitionTableInterface() {
            return getValidObject();
        }
        /// <summary>
        /// When disposing, m_wpRefObject is disposed in a finally; finalization only runs
        /// OnFinalize.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    OnDispose();
                } finally {
                    m_wpRefObject.Dispose();
                }
            } else {
                OnFinalize();
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Mirrors ViewFamilyTypeProxy on ElementProxy: DesignOption is cast to Element, and all native
    /// state stays in the base.
    /// </summary>
    internal class DesignOptionProxy : ElementProxy {
        internal unsafe DesignOptionProxy(global::DesignOption* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned) {
        }
        internal unsafe DesignOptionProxy(global::DesignOption* @object) : base((global::Element*)@object) {
        }
        private void OnDispose() {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty, so disposal reaches native cleanup only through base.Dispose.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
        }
        /// <summary>
        /// Calls base.Dispose in a finally on both paths, so the base still releases its state if
        /// the local step throws.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    OnDispose();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanagedResources(false);
                } finally {
                    base.Dispose(false);
                }
            }
        }
    }
}

namespace Autodesk.Revit {
    /// <summary>
    /// Holds a single link to a DesktopConnectorVerboseOptions; axxx frees it.
    /// </summary>
    internal class DesktopConnectorVerboseOptionsWeakRef : System.IDisposable {
        private unsafe DesktopConnectorVerboseOptionsLink* m_weakPtr;
        internal unsafe DesktopConnectorVerboseOptionsWeakRef() {
            m_weakPtr = null;
        }
        private void OnDispose() {
            deleteWeakPointer();
        }
        private void OnFinalize() {
            deleteWeakPointer();
        }
        /// <summary>
        /// The finally leaves m_weakPtr null on every exit, so the link is never passed to axxx
        /// twice.
        /// </summary>
        private unsafe void deleteWeakPointer() {
            try {
                DesktopConnectorVerboseOptionsLink* weakPtr = m_weakPtr;
                if (weakPtr != null) {
                    Module1.axxx(weakPtr, 1u);
                }
            } finally {
                m_weakPtr = null;
            }
        }
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            deleteWeakPointer();
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Uses the owned-or-weak layout; an owned DesktopConnectorVerboseOptions takes 32 bytes,
    /// unlike the 24-byte objects above.
    /// </summary>
    internal class DesktopConnectorVerboseOptionsProxy : System.IDisposable {
        protected readonly Autodesk.Revit.DesktopConnectorVerboseOptionsWeakRef m_wpRefObject;
        protected unsafe global::DesktopConnectorVerboseOptions* m_pOwnedObject;
        private void OnDispose() {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize() {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// When disposing, bjbz runs and then a 32-byte delete. When finalizing, the object goes to
        /// the hospice through axft when bhsd() is non-null, or is destroyed inline when bhpy() is
        /// true. In the remaining case nothing is destroyed, but the field is still cleared.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            global::DesktopConnectorVerboseOptions* ownedObject = m_pOwnedObject;
            if (ownedObject != null) {
                if (disposing) {
                    global::Module1.bjbz(ownedObject);
                    global::Module1.delete(ownedObject, 32ul);
                } else if (global::Module1.bhsd() != null) {
                    global::DiscardedObjectsHospice* hospice = global::Module1.bhjk(global::Module1.bhsd());
                    global::DesktopConnectorVerboseOptions* discarded = m_pOwnedObject;
                    global::Module1.axft(hospice, discarded);
                } else if (global::Module1.bhpy()) {
                    global::DesktopConnectorVerboseOptions* pending = m_pOwnedObject;
                    if (pending != null) {
                        global::Module1.bjbz(pending);
                        global::Module1.delete(pending, 32ul);
                    }
                }
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Reports valid without asking the weak reference whenever an owned object exists.
        /// </summary>
        public unsafe bool IsValidObject {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                bool isValid;
                if (m_pOwnedObject != null) {
                    isValid = true;
                } else {
                    isValid = m_wpRefObject.isValid();
                }
                System.GC.KeepAlive(this);
                return isValid;
            }
        }
        /// <summary>
        /// The owned pointer is tried first, then the weak reference; a null from both throws
        /// InvalidObjectExceptionProxy naming DesktopConnectorVerboseOptions.
        /// </summary>
        protected unsafe global::DesktopConnectorVerboseOptions* getValidObject() {
            global::DesktopConnectorVerboseOptions* nativeObject;
            global::DesktopConnectorVerboseOptions* ownedObject = m_pOwnedObject;
            if (ownedObject != null) {
                nativeObject = ownedObject;
            } else {
                nativeObject = m_wpRefObject.getValidPtr();
            }
            if (nativeObject == null) {
                string message = "Cannot access disposed object of type DesktopConnectorVerboseOptions.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDesktopConnectorVerboseOptionsProxy.cpp", 121, "Autodesk::Revit::Proxy::DB::DesktopConnectorVerboseOptionsProxy::getValidObject"), message);
            }
            System.GC.KeepAlive(this);
            return nativeObject;
        }
        internal unsafe global::DesktopConnectorVerboseOptions* getNativeObjectAsDesktopConnectorVerboseOptions() {
            return getValidObject();
        }
        /// <summary>
        /// When disposing, the owned object is released and the weak reference disposed in a
        /// finally; finalization calls ReleaseUnmanagedResources(false) directly.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    OnDispose();
                } finally {
                    m_wpRefObject.Dispose();
                }
            } else {
                ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit {
    /// <summary>
    /// Holds a link to a native DirectShapeLibrary; only the read path and release are defined on
    /// it.
    /// </summary>
    internal class DirectShapeLibraryWeakRef : System.IDisposable {
        private unsafe DirectShapeLibraryLink* m_weakPtr;
        private void OnDispose() {
            deleteWeakPointer();
        }
        private void OnFinalize() {
            deleteWeakPointer();
        }
        /// <summary>
        /// The link is validated before bhmf reads through it, and the DirectShapeLibrary pointer
        /// is validated before it is returned; KeepAlive keeps the wrapper reachable until then.
        /// </summary>
        internal unsafe DirectShapeLibrary* getValidPtr() {
            Module1.validateManagedInstance(m_weakPtr);
            DirectShapeLibrary* nativeObject = (DirectShapeLibrary*)Module1.bhmf((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(nativeObject);
            System.GC.KeepAlive(this);
            return nativeObject;
        }
        /// <summary>
        /// axxw frees the link, and the finally nulls the field even if axxw throws, so repeat
        /// calls do nothing.
        /// </summary>
        private unsafe void deleteWeakPointer() {
            try {
                DirectShapeLibraryLink* weakPtr = m_weakPtr;
                if (weakPtr != null) {
                    Module1.axxw(weakPtr, 1u);
                }
            } finally {
                m_weakPtr = null;
            }
        }
        /// <summary>
        /// Releases the link whatever the flag.
        /// </summary>
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing) {
            deleteWeakPointer();
        }
        /// <summary>
        /// Releases the link and suppresses finalization, keeping the wrapper reachable until both
        /// are done.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
