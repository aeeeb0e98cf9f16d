/*
 * Two holders for native failure-message objects. FailureMessageProxy owns a FailureMessage or
 * reaches one through a FailureMessageWeakRef, preferring the owned pointer in IsValidObject and
 * getValidObject. FailureMessageAccessorProxy only ever owns its FailureMessageAccessor. Both
 * release an owned object in ReleaseUnmanagedResources: it is destroyed and freed directly when
 * disposing, otherwise handed to a DiscardedObjectsHospice if Module1.bhsd provides one, or
 * destroyed only if Module1.bhpy returns true. Dispose(true) on FailureMessageProxy also disposes
 * the weak reference, which frees its native link.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    //----------------------------------------------------
    // Class FailureMessageProxy
    // Holder class for proxy of type FailureMessage
    //----------------------------------------------------
    internal unsafe class FailureMessageProxy : IDisposable
    {
        private unsafe void InternalDispose()
        {
            ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private unsafe void InternalFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        protected readonly global::Autodesk.Revit.FailureMessageWeakRef m_wpRefObject;   // weak pointer to managed object, invalid if m_pOwnedObject != null
        protected FailureMessage* m_pOwnedObject;  // owned instance of native object
        /// <summary>
        /// In both direct paths, Module1.bhmp runs on the object before Module1.delete frees its
        /// 184 bytes. The hospice path calls Module1.azzs instead and frees nothing here.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]  bool disposing)
        {
            FailureMessage* nativeObject, target;
            if ((nativeObject = m_pOwnedObject) != null)
            {
                #region managed destructor
                if (disposing)
                {
                    target = nativeObject;
                    Module1.bhmp(target);
                    global::Module1.delete((void*)target, 184UL); // sizeof(FailureMessage)
                }
                #endregion
                #region asynch destructor
                else if (Module1.bhsd() != null)
                {
                    DiscardedObjectsHospice* hospice;
                    // The hospice comes from the same Module1.bhsd value tested in the condition
                    // above.
                    hospice = Module1.bhjk((void*)Module1.bhsd());
                    nativeObject = m_pOwnedObject;
                    Module1.azzs(hospice, nativeObject);
                }
                #endregion
                #region destructor
                else if (Module1.bhpy())
                {
                    // The field is read again here; it still holds the value tested at the top.
                    nativeObject = m_pOwnedObject;
                    if (nativeObject != null)
                    {
                        Module1.bhmp(nativeObject);
                        global::Module1.delete((void*)nativeObject, 184UL); // sizeof(FailureMessage)
                    }
                }
                #endregion                
                // Runs on every path, including when no branch destroyed the object, so the same
                // pointer is never released twice by this proxy.
                m_pOwnedObject = null;
            }
        }
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool result;
                // An owned object means valid; otherwise the weak reference gives the answer.
                if (m_pOwnedObject != null)
                    result = true;
                else
                    result = m_wpRefObject.isValid();
                global::System.GC.KeepAlive(this);
                return result;
            }
        }
        protected FailureMessage* getValidObject()
        {
            FailureMessage* result;
            // getValidPtr runs Module1 validation on both the link and the target before
            // returning.
            if ((result = m_pOwnedObject) == null)
                result = m_wpRefObject.getValidPtr();
            // If both sources yield null, this throws InvalidObjectExceptionProxy with a message
            // naming the type.
            if (result == null)
            {
                string message = "Cannot access disposed object of type FailureMessage.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFailureMessageProxy.cpp", 446, "Autodesk::Revit::Proxy::DB::FailureMessageProxy::getValidObject"), message);
            }
            // Keeps the proxy, and through it the weak reference, reachable until the pointer has
            // been read.
            global::System.GC.KeepAlive(this);
            return result;
        }
        internal FailureMessage* getNativeObjectAsFailureMessage()
        {
            return getValidObject();
        }
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The finally disposes the weak reference even if releasing the owned object
                // throws.
                try
                {
                    InternalDispose();
                }
                finally
                {
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // Only the owned object is released; the weak reference is not touched on this
                // path.
                InternalFinalize();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    };
    //----------------------------------------------------
    // Class FailureMessageAccessorProxy
    // Holder class for proxy of type FailureMessageAccessor
    //----------------------------------------------------
    internal unsafe class FailureMessageAccessorProxy : IDisposable
    {
        private unsafe void InternalDispose()
        {
            ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private unsafe void InternalFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// The only native state. With no weak reference, every access throws once this is cleared.
        /// </summary>
        protected FailureMessageAccessor* m_pOwnedObject;  // owned instance of native object
        /// <summary>
        /// Same three-way release as FailureMessageProxy. It uses Module1.bkvq before freeing 16
        /// bytes, and Module1.azzu for the hospice.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)]  bool disposing)
        {
            FailureMessageAccessor* nativeObject, target;
            if ((nativeObject = m_pOwnedObject) != null)
            {
                #region managed destructor
                if (disposing)
                {
                    target = nativeObject;
                    Module1.bkvq(target);
                    global::Module1.delete((void*)target, 16UL); // sizeof(FailureMessageAccessor)
                }
                #endregion
                #region asynch destructor
                else if (Module1.bhsd() != null)
                {
                    DiscardedObjectsHospice* hospice;
                    hospice = Module1.bhjk((void*)Module1.bhsd());
                    nativeObject = m_pOwnedObject;
                    Module1.azzu(hospice, nativeObject);
                }
                #endregion
                #region destructor
                else if (Module1.bhpy())
                {
                    nativeObject = m_pOwnedObject;
                    if (nativeObject != null)
                    {
                        Module1.bkvq(nativeObject);
                        global::Module1.delete((void*)nativeObject, 16UL); // sizeof(FailureMessageAccessor)
                    }
                }
                #endregion                
                m_pOwnedObject = null;
            }
        }
        protected FailureMessageAccessor* getValidObject()
        {
            FailureMessageAccessor* result;
            // A null field means the object was released or never set.
            if ((result = m_pOwnedObject) == null)
            {
                string message = "Cannot access disposed object of type FailureMessageAccessor.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFailureMessageProxy.cpp", 741, "Autodesk::Revit::Proxy::DB::FailureMessageAccessorProxy::getValidObject"), message);
            }
            return result;
        }
        internal FailureMessageAccessor* getNativeObjectAsFailureMessageAccessor()
        {
            return getValidObject();
        }
        /// <summary>
        /// Both paths only release the owned object, since nothing else is held.
        /// </summary>
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                InternalDispose();
            }
            else
            {
                InternalFinalize();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    };
}
