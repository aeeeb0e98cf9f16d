/*
 * Wraps a heap-allocated native link that points at a native FailureMessage or
 * AutodeskAssistantOptions, so proxies can reach a native object they do not own. The assign
 * method first frees any earlier link. It then allocates an 8-byte link and binds it to the target
 * through Module1.bhmw and Module1.bhmx. The getValidPtr method reads the target back through
 * Module1.bhmf, checking both the link and the result. Releasing the wrapper destroys the link
 * with Module1.DestructCgrObject or Module1.DestructCgsObject and clears the field, so a second
 * release does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    //--------------------------------
    // FailureMessageWeakRef
    // A pointer to FailureMessage object
    //--------------------------------
    internal unsafe class FailureMessageWeakRef : IDisposable
    {
        /// <summary>
        /// Owned native link. It is null before assign and after any release, and it is the only
        /// state these methods share.
        /// </summary>
        private unsafe NativeFailureMessageLink* m_weakPtr;
        private void InternalDispose()
        {
            deleteWeakPointer();
        }
        private void InternalFinalize()
        {
            deleteWeakPointer();
        }
        private unsafe void deleteWeakPointer()
        {
            // The finally clears the field even if the native destruct call throws, so a later
            // Dispose or assign cannot destroy the same link twice.
            try
            {
                if (m_weakPtr != null)
                    Module1.DestructCgrObject(m_weakPtr, 1U);
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        /// <summary>
        /// Disposal and finalization both end in deleteWeakPointer; the flag does not change what
        /// is released.
        /// </summary>
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
            // Keeps this wrapper reachable until the native release above has returned.
            global::System.GC.KeepAlive(this);
        }
        internal FailureMessageWeakRef()
        {
            m_weakPtr = null;
        }
        internal void assign(FailureMessage* pObject)
        {
            // Releases any link left by an earlier assign first, so assigning again does not leave
            // the old link behind.
            deleteWeakPointer();
            // The 8 bytes requested here are the same size passed to Module1.delete below if
            // binding fails.
            NativeFailureMessageLink* intptr = (NativeFailureMessageLink*)global::Module1.@new(8UL);
            NativeFailureMessageLink* weakPtr;
            bool isValid = false;
            try
            {
                if (intptr != null)
                {
                    ReferenceableClass* referenceableClassPointer;
                    // A null target still gets a link; it is bound to null rather than to a
                    // pointer converted by Module1.bhmw.
                    if (pObject != null)
                        referenceableClassPointer = Module1.bhmw((ReferenceableClass*)pObject);
                    else
                        referenceableClassPointer = null;
                    Module1.bhmx((ProxyLink*)intptr, referenceableClassPointer);
                    weakPtr = intptr;
                    isValid = true;
                }
                else
                {
                    // If the allocation returned null, the field ends up null without an error.
                    weakPtr = null;
                    isValid = true;
                }
            }
            finally
            {
                // isValid is set on both branches, so it stays false only if Module1.bhmw or
                // Module1.bhmx throws. In that case the raw allocation is freed here and m_weakPtr
                // stays null, because deleteWeakPointer already cleared it.
                if (!isValid)
                    global::Module1.delete((void*)intptr, 8UL);
            }
            m_weakPtr = weakPtr;
            global::System.GC.KeepAlive(this);
        }
        internal FailureMessage* getValidPtr()
        {
            // The link is checked by Module1.validateManagedInstance before it is read. The target
            // is then checked by validateNativeInstance, so getValidObject callers get the pointer
            // only after both checks.
            Module1.validateManagedInstance(m_weakPtr);
            FailureMessage* result = (FailureMessage*)Module1.bhmf((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance(result);
            global::System.GC.KeepAlive(this);
            return result;
        }
    };
    //--------------------------------
    // AutodeskAssistantOptionsWeakRef
    // A pointer to AutodeskAssistantOptions object
    //--------------------------------
    internal unsafe class AutodeskAssistantOptionsWeakRef : IDisposable
    {
        /// <summary>
        /// Same ownership rule as the FailureMessage link above. This link is destroyed through
        /// Module1.DestructCgsObject.
        /// </summary>
        private unsafe NativeAssistantOptionsLink* m_weakPtr;
        private void InternalDispose()
        {
            deleteWeakPointer();
        }
        private void InternalFinalize()
        {
            deleteWeakPointer();
        }
        private unsafe void deleteWeakPointer()
        {
            try
            {
                if (m_weakPtr != null)
                    Module1.DestructCgsObject(m_weakPtr, 1U);
            }
            finally
            {
                m_weakPtr = null;
            }
        }
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
            }
            else
            {
                deleteWeakPointer();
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
