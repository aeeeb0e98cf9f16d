/*
 * Holds at most one native weak pointer to a SynchronizeWithCentralOptions object. assign replaces
 * any current pointer with a newly allocated one, built by ProxyLink.construct on the object's
 * weak target. getValidPtr reads the target back, with validation on both the link and the result.
 * Disposal and finalization both delete the weak pointer and clear the field.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    internal unsafe class WeakSyncOptionsLink : IDisposable
    {
        private NativeWeakPointer* m_weakPtr;

        private void DisposeResources()
        {
            deleteWeakPointer();
        }

        private void FinalizeResources()
        {
            deleteWeakPointer();
        }

        /// <summary>
        /// Clearing in finally happens even if the destructor throws, so a later call never
        /// destroys the same pointer again.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeWeakPointer* num = m_weakPtr;
                if (num != null)
                {
                    NativeWeakPointer.deletingDestructor(num, 1u);
                }
            }
            finally
            {
                m_weakPtr = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
                return;
            }

            deleteWeakPointer();
        }

        public void Dispose()
        {
            Dispose(A_0: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        internal unsafe WeakSyncOptionsLink()
        {
            m_weakPtr = null;
        }

        /// <summary>
        /// The old weak pointer is deleted first, and a null pObject still yields a link
        /// constructed with a null target. If construct throws, the raw block is freed and the
        /// exception rethrown, leaving m_weakPtr null from the earlier delete.
        /// </summary>
        internal unsafe void assign(SynchronizeWithCentralOptions* pObject)
        {
            deleteWeakPointer();
            NativeWeakPointer* ptr = (NativeWeakPointer*)NativeHeap.@new(8ul);
            try
            {
                if (ptr != null)
                {
                    ReferenceableClass* target = pObject == null ? null : ReferenceableClass.getWeakTarget((ReferenceableClass*)pObject);
                    ProxyLink.construct((ProxyLink*)ptr, target);
                    NativeWeakPointer* num = ptr;
                    m_weakPtr = num;
                    GC.KeepAlive(this);
                    return;
                }

                // This is reached only when NativeHeap.@new returned null, and it leaves the link
                // empty rather than holding a stale pointer.
                m_weakPtr = null;
                GC.KeepAlive(this);
            }
            catch
            {
                NativeHeap.delete((void*)ptr, 8ul);
                throw;
            }
        }

        internal unsafe SynchronizeWithCentralOptions* getValidPtr()
        {
            Validate.validateManagedInstance((void*)m_weakPtr);
            // The stored pointer is read back as a ProxyLink, matching how assign constructed it.
            SynchronizeWithCentralOptions* num = (SynchronizeWithCentralOptions*)ProxyLink.getReferencedObject((ProxyLink*)m_weakPtr);
            Validate.validateNativeInstance((void*)num);
            GC.KeepAlive(this);
            return num;
        }
    }
}
