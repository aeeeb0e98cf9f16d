/*
 * Holds one native weak pointer record that refers to a native object, and hands that object back
 * on demand. assign frees any record already held, allocates a new 8-byte record, links it to the
 * given object through Module1 and stores it. getValidPtr reads the object back through the record
 * and validates both ends. The record is released by Dispose, by the finalizer or by the next
 * assign, and each of these resets the field to null.
 */
using System;
using System.Runtime.InteropServices;


namespace Autodesk.Revit
{
    internal class NativeWeakHandle : IDisposable
    {
        /// <summary>
        /// Null when no record is held: before the first assign, after disposal, or when allocating
        /// the record returned null.
        /// </summary>
        private unsafe NativeRecord21* m_weakPtr;

        internal unsafe NativeWeakHandle() { m_weakPtr = null; }

        ~NativeWeakHandle() { Dispose(false); }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) { deleteWeakPointer(); }
            else { deleteWeakPointer(); }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        internal unsafe void assign(SizingCalculator* pObject)
        {
            deleteWeakPointer();
            NativeRecord21* pCppProxy = (NativeRecord21*)Module1.@new(8UL);
            bool created = false;
            NativeRecord21* result;
            try
            {
                // If allocation returned null, the handle ends up holding no record instead of
                // throwing.
                if (pCppProxy != null)
                {
                    ReferenceableClass* pNativeObject = pObject != null ? Module1.vcy((ReferenceableClass*)pObject) : null;
                    Module1.vcz((ProxyLink*)pCppProxy, pNativeObject);
                    result = pCppProxy;
                    created = true;
                }
                else
                {
                    result = null;
                    created = true;
                }
            }
            finally
            {
                // Frees the new record only if linking threw before the flag was set, so a failed
                // assign does not leak it.
                if (!created) { Module1.delete(pCppProxy, 8UL); }
            }

            m_weakPtr = result;
        }

        internal unsafe SizingCalculator* getValidPtr()
        {
            Module1.validateManagedInstance((void*)m_weakPtr);
            SizingCalculator* nativePtr = (SizingCalculator*)Module1.vcx((ProxyLink*)m_weakPtr);
            Module1.validateNativeInstance((void*)nativePtr);
            // Keeps this handle reachable until the native pointer has been read, so its finalizer
            // cannot free the record during the call.
            GC.KeepAlive(this);
            return nativePtr;
        }

        private unsafe void deleteWeakPointer()
        {
            // The finally clears the field even if freeing throws, so a later call never frees the
            // same record twice.
            try { NativeRecord21* weakPtr = m_weakPtr; if (weakPtr != null) { Module1.slh(weakPtr, 1U); } }
            finally { m_weakPtr = null; }
        }
    }
}
