/*
 * Holds a native GenericWeakPointer and passes it to Module1.ncv with argument 1 at most once.
 * Every disposal route (both Dispose overloads, Destroy and FinalizeNative) calls
 * deleteWeakPointer, which nulls the field afterwards, so a second call finds null and makes no
 * call.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class GenericWeakRef : IDisposable
    {
        /// <summary>
        /// Null both before assignment and after release; checked before use.
        /// </summary>
        private unsafe GenericWeakPointer* m_weakPtr;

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

        private unsafe void deleteWeakPointer()
        {
            try
            {
                GenericWeakPointer* weakPtrPtr = this.m_weakPtr;
                if (weakPtrPtr != null)
                {
                    Module1.ncv(weakPtrPtr, 1);
                }
            }
            finally
            {
                // Cleared even when Module1.ncv throws.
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
