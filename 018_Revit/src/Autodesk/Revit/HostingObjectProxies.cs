/*
 * Wraps native slab shape editors, creases, vertices, walls, slab edge types and a structural wall
 * usage filter in managed proxies. The slab shape proxies either own a native pointer or reach it
 * through a matching weak-reference class. Their getValidObject prefers the owned pointer, falls
 * back to the weak reference, and calls GC.KeepAlive after native calls so the proxy cannot be
 * finalized while its raw pointer is in use. The editor proxy checks enabled state, entity type
 * and native error codes around each edit. Dispose releases the owned object and then the weak
 * reference, while finalization releases only the owned object, handing it to a hospice when one
 * exists.
 */
using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Proxy.Exceptions;


namespace Autodesk.Revit
{
    internal partial class SlabShapeEditorWeakRef : System.IDisposable
    {
        /// <summary>
        /// Native weak link to the editor. It is null until assign stores a link and null again
        /// after deleteWeakPointer, so every release path has to accept null.
        /// </summary>
        private unsafe EditorWeakPointer* m_weakPtr;

        internal unsafe SlabShapeEditorWeakRef()
        {
            m_weakPtr = null;
        }

        /// <summary>
        /// Passes a non-null pointer with flag 1u to Module1.kow. The finally clears the field even
        /// if that call throws, so neither assign nor a repeated Dispose can reach kow twice with
        /// the same pointer.
        /// </summary>
        unsafe private void deleteWeakPointer()
        {
            try
            {
                EditorWeakPointer* h_m_weakPtr_1;

                h_m_weakPtr_1 = m_weakPtr;
                if (h_m_weakPtr_1 != null)
                    Module1.kow(h_m_weakPtr_1, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        /// <summary>
        /// The disposing flag is ignored, so the weak pointer is released the same way on either
        /// path.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// Calling this twice is harmless because deleteWeakPointer leaves m_weakPtr null after the
        /// first call. KeepAlive holds this instance reachable until Dispose(true) has returned.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Replaces any previous link with a fresh 8-byte native link to pObject. The old pointer
        /// is released first, so if a later step throws, m_weakPtr is left null rather than
        /// pointing at a released link.
        /// </summary>
        internal unsafe void assign(SlabShapeEditor* pObject)
        {
            deleteWeakPointer();
            // If the allocator returns null, no link is built and m_weakPtr ends up null without
            // an exception.
            EditorWeakPointer* allocated = (EditorWeakPointer*)Module1.@new(8ul);
            bool constructed = false;
            EditorWeakPointer* weakPtr;
            try
            {
                if (allocated != null)
                {
                    ReferenceableClass* referenceable;
                    // A null target still produces an allocated link, initialised by niq with a
                    // null referenceable.
                    if (pObject != null)
                        referenceable = Module1.nip((ReferenceableClass*)pObject);
                    else
                        referenceable = null;
                    Module1.niq((ProxyLink*)allocated, referenceable);
                    weakPtr = allocated;
                }
                else
                {
                    weakPtr = null;
                }
                // Set only after nip and niq return. If either throws, the finally frees the 8
                // bytes so the block does not leak, and the exception propagates with m_weakPtr
                // still null.
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Module1.delete((void*)allocated, 8ul);
            }
            // Stored only after construction has finished, so the field never holds a half-built
            // link.
            m_weakPtr = weakPtr;
        }

        /// <summary>
        /// The weak pointer is checked with validateManagedInstance before nin resolves it, and the
        /// resolved editor is checked with validateNativeInstance before it is returned.
        /// getValidObject relies on this for proxies that do not own their editor.
        /// </summary>
        internal unsafe SlabShapeEditor* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            SlabShapeEditor* pObject = (SlabShapeEditor*)Module1.nin((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)pObject);
            // Keeps this wrapper, and the link it holds, reachable until the native lookups are
            // finished.
            GC.KeepAlive(this);
            return pObject;
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class SlabShapeEditorProxy : System.IDisposable
    {
        /// <summary>
        /// Consulted only when m_pOwnedObject is null. It is used by getValidObject and
        /// IsValidObject, and Dispose(true) disposes it.
        /// </summary>
        protected readonly SlabShapeEditorWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this proxy owns the editor. ReleaseUnmanagedResources sets it to
        /// null, so the owned object is released at most once.
        /// </summary>
        protected unsafe SlabShapeEditor* m_pOwnedObject;

        /// <summary>
        /// Dispose-path release. It frees the owned editor at once and then suppresses
        /// finalization, so the finalizer path cannot run a second release.
        /// </summary>
        private void __customDeinit()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer-path release. Passing false means the editor is freed inline only when no
        /// hospice exists and ogz returns true.
        /// </summary>
        private void __customFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases all of the native resources proxied from unmanaged code.
        /// </summary>
        /// <param name="disposing">Specify 'true' if being called from an owning object's 'Dispose()'
        ///         method; otherwise, specify 'false'. </param>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With an owned editor there are several outcomes. On dispose, it goes to nmn and then
            // a sized delete of 48 bytes. On finalization, it goes to the DiscardedObjectsHospice
            // from noz(oha()) when oha returns non-null. Otherwise it is freed inline like the
            // dispose path only if ogz returns true, and simply dropped when ogz returns false.
            unsafe
            {
                bool currentDispose = disposing;
                SlabShapeEditor* pObject;
                SlabShapeEditor* h_pObject_2;
                SlabShapeEditor* pObject_1;
                SlabShapeEditor* h_pObject_4;

                pObject = m_pOwnedObject;
                if (pObject != null)
                {
                    if (currentDispose)
                    {
                        {
                            h_pObject_2 = pObject;
                            Module1.nmn(h_pObject_2);
                            Module1.delete((void*)h_pObject_2, 48ul);
                        }
                    }
                    else if (Module1.oha() != null)
                    {
                        DiscardedObjectsHospice* pValue = Module1.noz(Module1.oha());
                        pObject_1 = m_pOwnedObject;
                        Module1.lyo(pValue, pObject_1);
                    }
                    else if (Module1.ogz())
                    {
                        {
                            h_pObject_4 = m_pOwnedObject;
                            if (h_pObject_4 != null)
                            {
                                Module1.nmn(h_pObject_4);
                                Module1.delete((void*)h_pObject_4, 48ul);
                            }
                        }
                    }
                    // Cleared on every branch, including the one that neither frees nor hands off
                    // the editor, so a second call finds null and does nothing.
                    m_pOwnedObject = null;
                }
            }
        }

        /// <summary>
        /// Returns the type of the specified vertex.
        /// </summary>
        internal SlabShapeVertexTypeProxy getVertexType(int vertexId)
        {
            unsafe
            {
                // nmp returns a general entity type, and this method maps only the three vertex
                // values. For example, an id whose type is ET_UserDraw matches no case, so the
                // result is default(SlabShapeVertexTypeProxy) rather than Invalid.
                SlabShapeEditor.EntityType winRetVal = Module1.nmp(getNativeObjectAsSSE(), vertexId);

                GC.KeepAlive(this);
                switch (winRetVal)
                {
                    case SlabShapeEditor.EntityType.ET_SketchVertex:
                        return SlabShapeVertexTypeProxy.Corner;
                    case SlabShapeEditor.EntityType.ET_EdgeVertex:
                        return SlabShapeVertexTypeProxy.Edge;
                    case SlabShapeEditor.EntityType.ET_InvalidVertex:
                        return SlabShapeVertexTypeProxy.Invalid;
                }
            }
            // Reached for any entity type outside the three vertex cases, such as a crease type.
            return default(SlabShapeVertexTypeProxy);
        }

        /// <summary>
        /// Returns the type of the specified crease.
        /// </summary>
        internal SlabShapeCreaseTypeProxy getCreaseType(int creaseId)
        {
            unsafe
            {
                // Same nmp query as getVertexType, mapped onto crease kinds. A vertex id reporting
                // ET_SketchVertex matches no case and falls through to
                // default(SlabShapeCreaseTypeProxy).
                SlabShapeEditor.EntityType winRetVal = Module1.nmp(getNativeObjectAsSSE(), creaseId);

                GC.KeepAlive(this);
                switch (winRetVal)
                {
                    case SlabShapeEditor.EntityType.ET_UserDraw:
                        return SlabShapeCreaseTypeProxy.UserDrawn;
                    case SlabShapeEditor.EntityType.ET_Boundary:
                        return SlabShapeCreaseTypeProxy.Boundary;
                    case SlabShapeEditor.EntityType.ET_InvalidCrease:
                        return SlabShapeCreaseTypeProxy.Invalid;
                }
            }
            return default(SlabShapeCreaseTypeProxy);
        }

        /// <summary>
        /// Returns whether the slab shape editor is enabled.
        /// </summary>
        internal Boolean IsEnabled
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool winRetVal;

                unsafe
                {
                    // The editor counts as enabled when nmw returns false. Enable and both
                    // ModifySubElement overloads read nmw the same way, with true meaning
                    // disabled.
                    winRetVal = !Module1.nmw(getNativeObjectAsSSE());

                    GC.KeepAlive(this);
                }
                return winRetVal;
            }
        }

        /// <summary>
        /// Enables the slab shape editor if it is disabled.
        /// </summary>
        internal void Enable()
        {
            unsafe
            {
                // Calls nmv with false only while nmw reports the editor as disabled, so an
                // enabled editor is left untouched. ResetSlabShape calls the same nmv with true.
                if (Module1.nmw(getNativeObjectAsSSE()))
                    Module1.nmv(getNativeObjectAsSSE(), false);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Modify the offset value of the specified slab shape crease.
        /// </summary>
        internal void ModifySubElement(SlabShapeCreaseProxy crease, double offset)
        {
            string traceString;
            string errorMessage;
            string traceString_1;

            // Checks run in a fixed order: null crease, disabled editor, invalid crease type, and
            // only then the native edit. Any failure throws before nmq is called.
            if (null == crease)
            {
                // The FunctionIdProxy names the throwing method so the proxy exception can report
                // where it came from.
                String logMessage = "The input crease should not be null!";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\Source\\APISlabShapeEditorProxyHandwritten.cpp", 134, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement"), logMessage);
            }

            unsafe
            {
                bool h_this_1;

                // A disabled editor rejects edits with an InvalidOperationExceptionProxy that has
                // an empty message. Callers need Enable before editing.
                h_this_1 = Module1.nmw(getNativeObjectAsSSE());
                if (h_this_1)
                {
                    traceString = "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement";
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\Source\\APISlabShapeEditorProxyHandwritten.cpp", 138, traceString), string.Empty);
                }
            }
            // Only an explicit Invalid mapping is rejected here. A crease id whose type matches
            // none of the three cases maps to the default value and passes on to nmq.
            if (SlabShapeCreaseTypeProxy.Invalid == getCreaseType(crease.CreaseId))
            {
                errorMessage = "The input crease is invalid.";
                traceString_1 = "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement";
                throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\Source\\APISlabShapeEditorProxyHandwritten.cpp", 142, traceString_1), errorMessage, string.Empty);
            }

            unsafe
            {
                SlabShapeEditor* h_this_2;
                int h_creaseId_5;
                Err winRetVal;

                h_this_2 = getNativeObjectAsSSE();
                h_creaseId_5 = crease.CreaseId;
                // Applies offset to the crease id with the trailing flag true. KeepAlive runs
                // before the result check, so the proxy stays reachable through the native call,
                // and any Err other than default(Err) becomes an InvalidOperationExceptionProxy.
                winRetVal = Module1.nmq(h_this_2, h_creaseId_5, offset, true);
                GC.KeepAlive(this);
                if (winRetVal != default(Err))
                {
                    traceString_1 = "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement";
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\Source\\APISlabShapeEditorProxyHandwritten.cpp", 146, traceString_1), string.Empty);
                }
            }
        }

        /// <summary>
        /// Modify the offset value of the specified slab shape vertex.
        /// </summary>
        internal void ModifySubElement(SlabShapeVertexProxy vertex, double offset)
        {
            string traceString;
            string errorMessage;
            string traceString_1;

            // Vertex counterpart of the crease overload. It uses the same order of checks, with
            // getVertexType deciding validity and the same nmq call receiving the vertex id.
            if (null == vertex)
            {
                String logMessage = "The input vertex should not be null.";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\Source\\APISlabShapeEditorProxyHandwritten.cpp", 112, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement"), logMessage);
            }

            unsafe
            {
                bool h_this_1;

                h_this_1 = Module1.nmw(getNativeObjectAsSSE());
                if (h_this_1)
                {
                    traceString = "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement";
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\Source\\APISlabShapeEditorProxyHandwritten.cpp", 116, traceString), string.Empty);
                }
            }
            // As in the crease overload, only Invalid is rejected. Entity types that match no
            // vertex case reach nmq unchanged.
            if (SlabShapeVertexTypeProxy.Invalid == getVertexType(vertex.VertexId))
            {
                errorMessage = "The input vertex is invalid";
                traceString_1 = "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement";
                throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\Source\\APISlabShapeEditorProxyHandwritten.cpp", 121, traceString_1), errorMessage, string.Empty);
            }

            unsafe
            {
                SlabShapeEditor* h_this_2;
                int h_vertexId_5;
                Err winRetVal;

                h_this_2 = getNativeObjectAsSSE();
                h_vertexId_5 = vertex.VertexId;
                // In both overloads nmq receives only the id and offset, not whether the id names
                // a crease or a vertex.
                winRetVal = Module1.nmq(h_this_2, h_vertexId_5, offset, true);
                GC.KeepAlive(this);
                if (winRetVal != default(Err))
                {
                    traceString_1 = "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ModifySubElement";
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\Source\\APISlabShapeEditorProxyHandwritten.cpp", 126, traceString_1), string.Empty);
                }
            }
        }

        /// <summary>
        /// Reset all creases and vertices in the slab shape.
        /// </summary>
        internal void ResetSlabShape()
        {
            string traceString;

            unsafe
            {
                SlabShapeEditor* h_this_1;
                Err winRetVal;

                h_this_1 = getNativeObjectAsSSE();
                // Calls nmv with true and turns any non-default Err into
                // InvalidOperationExceptionProxy. Unlike ModifySubElement, it does not first check
                // whether the editor is disabled.
                winRetVal = Module1.nmv(h_this_1, true);
                GC.KeepAlive(this);
                if (winRetVal != default(Err))
                {
                    traceString = "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::ResetSlabShape";
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\Source\\APISlabShapeEditorProxyHandwritten.cpp", 154, traceString), string.Empty);
                }
            }
        }

        /// <summary>
        /// Returns the raw nmp result without the vertex or crease mapping the public getters
        /// apply.
        /// </summary>
        private SlabShapeEditor.EntityType getEntityType(int entityId)
        {
            unsafe
            {
                SlabShapeEditor.EntityType winRetVal = Module1.nmp(getNativeObjectAsSSE(), entityId);
                GC.KeepAlive(this);
                return winRetVal;
            }
        }

        /// <summary>
        /// Whether or not this object is valid.
        /// </summary>
        /// <remarks>
        /// This object is considered valid if it owns a native object or its weak reference is still valid.
        /// </remarks>
        public Boolean IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool winRetVal;

                unsafe
                {
                    // An owned editor is reported valid without further checks. Otherwise validity
                    // is whatever the weak reference's isValid reports.
                    if (m_pOwnedObject != null)
                    {
                        winRetVal = true;
                    }
                    else
                    {
                        winRetVal = m_wpRefObject.isValid();
                    }

                    GC.KeepAlive(this);
                }
                return winRetVal;
            }
        }

        /// <summary>
        /// Retrieves the underlying API object in this proxy, if valid.
        /// </summary>
        /// <returns>A pointer to the underlying API object in this proxy.
        /// </returns>
        protected unsafe SlabShapeEditor* getValidObject()
        {
            SlabShapeEditor* pObject = null;
            SlabShapeEditor* pObject_1;

            // Prefers the owned pointer. The weak reference is consulted only when nothing is
            // owned, and its getValidPtr runs its own validation before the null check below.
            pObject_1 = m_pOwnedObject;
            if (pObject_1 != null)
                pObject = pObject_1;
            else
                pObject = m_wpRefObject.getValidPtr();
            // If the lookup yields null, an InvalidObjectExceptionProxy is thrown, so callers of
            // getNativeObjectAsSSE never receive a null editor.
            if (pObject == null)
            {
                String logMessage = "Cannot access disposed object of type SSE.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APISlabShapeEditorProxy.cpp", 193, "Autodesk::Revit::Proxy::DB::SlabShapeEditorProxy::getValidObject"), logMessage);
            }
            GC.KeepAlive(this);
            return pObject;
        }

        /// <summary>
        /// Retrieves the underlying API object in this proxy, if valid.
        /// </summary>
        /// <remarks>
        /// This performs the same operation as getValidObject().
        /// </remarks>
        internal unsafe SlabShapeEditor* getNativeObjectAsSSE()
        {
            // Every editor operation in this class reaches the native object through this alias,
            // so all of them share getValidObject's checks.
            return getValidObject();
        }

        /// <summary>
        /// On dispose, the owned editor is released, and the finally then disposes the weak
        /// reference even if that release throws. The finalizer path releases only the owned editor
        /// and leaves m_wpRefObject alone.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    __customDeinit();
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                __customFinalize();
            }
        }

        /// <summary>
        /// Both the owned-object release and the weak reference's release accept repeat calls, so a
        /// second Dispose does nothing further.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Represents the type of the slab edge attributes.
    /// </summary>
    internal class SlabEdgeTypeProxy : HostedSweepTypeProxy
    {
        /// <summary>
        /// Reinterprets the edge-slab attribute pointer as a SweepHostAttr pointer and hands it,
        /// with the owned flag, to HostedSweepTypeProxy.
        /// </summary>
        internal unsafe SlabEdgeTypeProxy(EdgeSlabAttr* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((SweepHostAttr*)@object, owned)
        {
        }

        /// <summary>
        /// Same cast, using the base constructor that takes no ownership flag.
        /// </summary>
        internal unsafe SlabEdgeTypeProxy(EdgeSlabAttr* @object)
            : base((SweepHostAttr*)@object)
        {
        }
    }
}

namespace Autodesk.Revit
{
    /// <summary>
    /// Holds a native weak link to a wall, released the same way as the slab shape weak references
    /// but through Module1.moe.
    /// </summary>
    internal class WallWeakRef : System.IDisposable
    {
        private unsafe WallWeakPointer* m_weakPtr;

        /// <summary>
        /// Passes a non-null pointer with flag 1u to moe. The finally always clears the field, so
        /// later calls find null and skip moe.
        /// </summary>
        unsafe private void deleteWeakPointer()
        {
            try
            {
                WallWeakPointer* h_m_weakPtr_1;

                h_m_weakPtr_1 = m_weakPtr;
                if (h_m_weakPtr_1 != null)
                    Module1.moe(h_m_weakPtr_1, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// Repeat calls are harmless because the field is null after the first release.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class SlabShapeCreaseWeakRef : System.IDisposable
    {
        /// <summary>
        /// Crease counterpart of SlabShapeEditorWeakRef. It is released through koy and built
        /// through the shared nip and niq pair on an 8-byte allocation.
        /// </summary>
        private unsafe CreaseWeakPointer* m_weakPtr;

        internal unsafe SlabShapeCreaseWeakRef()
        {
            m_weakPtr = null;
        }

        /// <summary>
        /// Clears m_weakPtr even when koy throws, so assign never builds on a stale pointer.
        /// </summary>
        unsafe private void deleteWeakPointer()
        {
            try
            {
                CreaseWeakPointer* h_m_weakPtr_1;

                h_m_weakPtr_1 = m_weakPtr;
                if (h_m_weakPtr_1 != null)
                    Module1.koy(h_m_weakPtr_1, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases the previous link before allocating and frees the 8-byte block if nip or niq
        /// throws. The link is stored only after construction completes. A null pObject still
        /// yields an allocated link to a null referenceable.
        /// </summary>
        internal unsafe void assign(SlabShapeCrease* pObject)
        {
            deleteWeakPointer();
            CreaseWeakPointer* allocated = (CreaseWeakPointer*)Module1.@new(8ul);
            bool constructed = false;
            CreaseWeakPointer* weakPtr;
            try
            {
                if (allocated != null)
                {
                    ReferenceableClass* referenceable;
                    if (pObject != null)
                        referenceable = Module1.nip((ReferenceableClass*)pObject);
                    else
                        referenceable = null;
                    Module1.niq((ProxyLink*)allocated, referenceable);
                    weakPtr = allocated;
                }
                else
                {
                    weakPtr = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Module1.delete((void*)allocated, 8ul);
            }
            m_weakPtr = weakPtr;
        }

        /// <summary>
        /// Order matters here: the link is validated before nin resolves it, and the resolved
        /// crease is validated before it is returned.
        /// </summary>
        internal unsafe SlabShapeCrease* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            SlabShapeCrease* pObject = (SlabShapeCrease*)Module1.nin((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)pObject);
            GC.KeepAlive(this);
            return pObject;
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// a proxy class for slab shape creases
    /// </summary>
    internal partial class SlabShapeCreaseProxy : System.IDisposable
    {
        /// <summary>
        /// Consulted only when m_pOwnedObject is null.
        /// </summary>
        protected readonly SlabShapeCreaseWeakRef m_wpRefObject;
        /// <summary>
        /// Owned crease, freed through nrg and a sized 32-byte delete on dispose, and set to null
        /// once released.
        /// </summary>
        protected unsafe SlabShapeCrease* m_pOwnedObject;

        /// <summary>
        /// Frees the owned crease immediately, then suppresses finalization so the finalizer path
        /// cannot release it again.
        /// </summary>
        private void __customDeinit()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void __customFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Same branching as the editor release. Dispose frees the crease via nrg and delete(32),
        /// while finalization hands it to the hospice with lyj when oha returns non-null. Failing
        /// that, it is freed inline only if ogz is true and otherwise just dropped. The field is
        /// cleared in every case.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            unsafe
            {
                SlabShapeCrease* pObject;
                SlabShapeCrease* pObject_1;
                SlabShapeCrease* pObject_2;
                SlabShapeCrease* h_pObject_4;

                pObject = m_pOwnedObject;
                if (pObject != null)
                {
                    if (disposing)
                    {
                        pObject_1 = pObject;
                        Module1.nrg(pObject_1);
                        Module1.delete((void*)pObject_1, 32ul);
                    }
                    else if (Module1.oha() != null)
                    {
                        DiscardedObjectsHospice* pValue = Module1.noz(Module1.oha());
                        pObject_2 = m_pOwnedObject;
                        Module1.lyj(pValue, pObject_2);
                    }
                    else if (Module1.ogz())
                    {
                        { h_pObject_4 = m_pOwnedObject; if (h_pObject_4 != null) { Module1.nrg(h_pObject_4); Module1.delete((void*)h_pObject_4, 32ul); } }
                    }
                    m_pOwnedObject = null;
                }
            }
        }

        /// <summary>
        /// Resolves the owning editor and asks it for the curve of this crease's id. The result
        /// therefore needs both the editor and CreaseId to be usable.
        /// </summary>
        internal CurveProxy Curve
        {
            get
            {
                var editor = Editor;
                var rpCurveProxy = editor.getCreaseCurve(CreaseId);
                GC.KeepAlive(this);
                return rpCurveProxy;
            }
        }

        /// <summary>
        /// Whether or not this object is valid.
        /// </summary>
        /// <remarks>
        /// This object is considered valid if it owns a native object or its weak reference is still valid.
        /// </remarks>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Short-circuits, so the weak reference is asked only when nothing is owned.
                var result = m_pOwnedObject != null || m_wpRefObject.isValid();
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Retrieves the underlying API object in this proxy, if valid.
        /// </summary>
        protected unsafe SlabShapeCrease* getValidObject()
        {
            var h_pObject = m_pOwnedObject;
            // Uses the owned pointer first, otherwise the weak reference's validated pointer. A
            // null from either path becomes an InvalidObjectExceptionProxy.
            var pObject = h_pObject != null ? h_pObject : m_wpRefObject.getValidPtr();
            if (pObject == null)
            {
                var logMessage = "Cannot access disposed object of type SlabShapeCrease.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APISlabShapeCreaseProxy.cpp", 152, "Autodesk::Revit::Proxy::DB::SlabShapeCreaseProxy::getValidObject"), logMessage);
            }

            GC.KeepAlive(this);
            return pObject;
        }

        /// <summary>
        /// Retrieves the underlying API object in this proxy, if valid.
        /// </summary>
        /// <remarks>
        /// This performs the same operation as getValidObject().
        /// </remarks>
        internal unsafe SlabShapeCrease* getNativeObjectAsSlabShapeCrease()
        {
            return getValidObject();
        }

        /// <summary>
        /// On dispose, the owned crease is released and then, in the finally, the weak reference.
        /// Finalization touches only the owned crease.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    __customDeinit();
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                __customFinalize();
            }
        }

        /// <summary>
        /// A second call does nothing further, since both release steps leave their fields null.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class SlabShapeVertexWeakRef : System.IDisposable
    {
        /// <summary>
        /// Vertex counterpart of the crease weak reference, released through kox and built through
        /// nip and niq.
        /// </summary>
        private unsafe VertexWeakPointer* m_weakPtr;

        internal unsafe SlabShapeVertexWeakRef()
        {
            m_weakPtr = null;
        }

        /// <summary>
        /// The finally clears the field even if kox throws, so a repeated call cannot reach kox
        /// with the same pointer.
        /// </summary>
        unsafe private void deleteWeakPointer()
        {
            try
            {
                VertexWeakPointer* h_m_weakPtr_1;

                h_m_weakPtr_1 = m_weakPtr;
                if (h_m_weakPtr_1 != null)
                    Module1.kox(h_m_weakPtr_1, 1u);
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Releases the old link first and frees the 8-byte block if nip or niq throws. The new
        /// link is stored only once it is fully built.
        /// </summary>
        internal unsafe void assign(SlabShapeVertex* pObject)
        {
            deleteWeakPointer();
            VertexWeakPointer* allocated = (VertexWeakPointer*)Module1.@new(8ul);
            bool constructed = false;
            VertexWeakPointer* weakPtr;
            try
            {
                if (allocated != null)
                {
                    ReferenceableClass* referenceable;
                    if (pObject != null)
                        referenceable = Module1.nip((ReferenceableClass*)pObject);
                    else
                        referenceable = null;
                    Module1.niq((ProxyLink*)allocated, referenceable);
                    weakPtr = allocated;
                }
                else
                {
                    weakPtr = null;
                }
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Module1.delete((void*)allocated, 8ul);
            }
            m_weakPtr = weakPtr;
        }

        /// <summary>
        /// The link is checked before nin resolves it, and the resolved vertex is checked before it
        /// is returned.
        /// </summary>
        internal unsafe SlabShapeVertex* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            SlabShapeVertex* pObject = (SlabShapeVertex*)Module1.nin((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)pObject);
            GC.KeepAlive(this);
            return pObject;
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// A proxy class for slab shape vertices.
    /// </summary>
    internal partial class SlabShapeVertexProxy : System.IDisposable
    {
        /// <summary>
        /// Consulted only when m_pOwnedObject is null.
        /// </summary>
        protected readonly SlabShapeVertexWeakRef m_wpRefObject;
        /// <summary>
        /// Owned vertex, freed through nri and a sized 32-byte delete on dispose, and set to null
        /// once released.
        /// </summary>
        protected unsafe SlabShapeVertex* m_pOwnedObject;

        private void __customDeinit()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void __customFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Vertex variant of the release. Dispose uses nri and a 32-byte delete, and finalization
        /// hands the vertex to the hospice with lyt when oha returns non-null. Without a hospice,
        /// ogz decides whether the vertex is freed inline or dropped.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            unsafe
            {
                SlabShapeVertex* pObject;
                SlabShapeVertex* pObject_1;
                SlabShapeVertex* pObject_2;
                SlabShapeVertex* h_pObject_4;

                pObject = m_pOwnedObject;
                if (pObject != null)
                {
                    if (disposing)
                    {
                        pObject_1 = pObject;
                        Module1.nri(pObject_1);
                        Module1.delete((void*)pObject_1, 32ul);
                    }
                    else if (Module1.oha() != null)
                    {
                        DiscardedObjectsHospice* pValue = Module1.noz(Module1.oha());
                        pObject_2 = m_pOwnedObject;
                        Module1.lyt(pValue, pObject_2);
                    }
                    else if (Module1.ogz())
                    {
                        { h_pObject_4 = m_pOwnedObject; if (h_pObject_4 != null) { Module1.nri(h_pObject_4); Module1.delete((void*)h_pObject_4, 32ul); } }
                    }
                    m_pOwnedObject = null;
                }
            }
        }

        /// <summary>
        /// Whether or not this object is valid.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The weak reference is asked only when no vertex is owned.
                var result = m_pOwnedObject != null || m_wpRefObject.isValid();

                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Retrieves the underlying API object in this proxy, if valid.
        /// </summary>
        protected unsafe SlabShapeVertex* getValidObject()
        {
            var h_pObject = m_pOwnedObject;
            // Owned pointer first, weak reference second. A null result is turned into an
            // InvalidObjectExceptionProxy instead of being returned.
            var pObject = h_pObject != null ? h_pObject : m_wpRefObject.getValidPtr();
            if (pObject == null)
            {
                var logMessage = "Cannot access disposed object of type SlabShapeVertex.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APISlabShapeVertexProxy.cpp", 152, "Autodesk::Revit::Proxy::DB::SlabShapeVertexProxy::getValidObject"), logMessage);
            }

            GC.KeepAlive(this);
            return pObject;
        }

        /// <summary>
        /// Retrieves the underlying API object in this proxy, if valid.
        /// </summary>
        /// <remarks>
        /// This performs the same operation as getValidObject().
        /// </remarks>
        internal unsafe SlabShapeVertex* getNativeObjectAsSlabShapeVertex()
        {
            return getValidObject();
        }

        /// <summary>
        /// On dispose, the owned vertex is released and then, in the finally, the weak reference.
        /// The finalizer path releases only the owned vertex.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    __customDeinit();
                }
                finally
                {
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                __customFinalize();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Represents a wall.
    /// </summary>
    internal class WallProxy : HostObjectProxy
    {
        /// <summary>
        /// Casts the wall pointer to HostObj and forwards it with the owned flag to
        /// HostObjectProxy. This class holds no native state of its own.
        /// </summary>
        internal unsafe WallProxy(VWall* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((HostObj*)@object, owned)
        {
        }

        /// <summary>
        /// Same cast, using the base constructor without an ownership flag.
        /// </summary>
        internal unsafe WallProxy(VWall* @object)
            : base((HostObj*)@object)
        {
        }

        /// <summary>
        /// ReleaseUnmanagedResources is empty in this class, so this step only suppresses
        /// finalization before the base class disposes.
        /// </summary>
        private void __customDeinit()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void __customFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the native resources proxied from unmanaged code that belong to this class.
        /// </summary>
        /// <param name="disposing">Specify 'true' if being called from an owning object's 'Dispose()'
        ///         method; otherwise, specify 'false'. </param>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Runs this class's release first, then base.Dispose with the same flag in a finally. The
        /// base therefore gets its turn on both paths even if the derived step throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    __customDeinit();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    __customFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// Represents a filter on elements.
    /// </summary>
    internal class StructuralWallUsageFilterProxy : ElementSlowFilterProxy
    {
        /// <summary>
        /// ReleaseUnmanagedResources is empty here, so this only suppresses finalization before
        /// base.Dispose runs.
        /// </summary>
        private void __customDeinit()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void __customFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Releases the native resources proxied from unmanaged code that belong to this class.
        /// </summary>
        /// <param name="disposing">Specify 'true' if being called from an owning object's 'Dispose()'
        ///         method; otherwise, specify 'false'. </param>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Runs this class's release first and base.Dispose with the same flag in a finally, so
        /// ElementSlowFilterProxy is disposed on both paths even if the derived step throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    __customDeinit();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    __customFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
