/*
 * Owns a native FreeFormAccessorWeakPointer and can turn it into a RebarFreeFormAccessor pointer.
 * getValidPtr validates the stored pointer, converts it through Module1.pcv and validates the
 * result. deleteWeakPointer passes the pointer to Module1.ncx once and nulls it, and every
 * disposal route ends there.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class FreeFormAccessorWeakRef : IDisposable
    {
        /// <summary>
        /// Read by getValidPtr and cleared by deleteWeakPointer; after disposal it is null.
        /// </summary>
        private unsafe FreeFormAccessorWeakPointer* m_weakPtr;

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
            }
        }

        private void Destroy()
        {
            this.deleteWeakPointer();
        }

        private void FinalizeNative()
        {
            this.deleteWeakPointer();
        }

        /// <summary>
        /// Order matters: the weak pointer is validated before conversion and the converted
        /// accessor after it. KeepAlive keeps this object reachable until both checks are done.
        /// </summary>
        internal unsafe RebarFreeFormAccessor* getValidPtr()
        {
            Module1.validateManagedInstance((void*)this.m_weakPtr);
            RebarFreeFormAccessor* accessorPtr = (RebarFreeFormAccessor*)Module1.pcv((ProxyLink*)this.m_weakPtr);
            Module1.validateNativeInstance((void*)accessorPtr);
            GC.KeepAlive(this);
            return accessorPtr;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                FreeFormAccessorWeakPointer* weakPtrPtr = this.m_weakPtr;
                if (weakPtrPtr != null)
                {
                    Module1.ncx(weakPtrPtr, 1);
                }
            }
            finally
            {
                // In finally, so the field is null even if Module1.ncx throws.
                this.m_weakPtr = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
