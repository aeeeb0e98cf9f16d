/*
 * Owns one native ContainerItemWeakPointer and passes it to Module1.ndb with argument 1 at most
 * once. Dispose, Destroy and FinalizeNative all end in deleteWeakPointer, which nulls the field
 * afterwards, so repeated calls from any of them find null and do nothing more.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class ContainerItemWeakRef : IDisposable
    {
        /// <summary>
        /// May be null before release and is always null after it; deleteWeakPointer checks it
        /// before any call.
        /// </summary>
        private unsafe ContainerItemWeakPointer* m_weakPtr;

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
                ContainerItemWeakPointer* weakPtrPtr = this.m_weakPtr;
                if (weakPtrPtr != null)
                {
                    Module1.ndb(weakPtrPtr, 1);
                }
            }
            finally
            {
                // Cleared in finally, so the field is null even when Module1.ndb throws.
                this.m_weakPtr = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // SuppressFinalize skips a later finalizer run; KeepAlive keeps this object reachable
            // until the release above has finished.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
