/*
 * Holds a native ContainerParameterManagerWeakPointer and hands it to Module1.nda with argument 1
 * no more than once. Both branches of Dispose(bool), Destroy and FinalizeNative all go through
 * deleteWeakPointer, which resets the field to null in a finally block, so any later call is a
 * no-op.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class ContainerParameterManagerWeakRef : IDisposable
    {
        /// <summary>
        /// Null means nothing is left to release; deleteWeakPointer tests it first.
        /// </summary>
        private unsafe ContainerParameterManagerWeakPointer* m_weakPtr;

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
                ContainerParameterManagerWeakPointer* weakPtrPtr = this.m_weakPtr;
                if (weakPtrPtr != null)
                {
                    Module1.nda(weakPtrPtr, 1);
                }
            }
            finally
            {
                // Runs even if Module1.nda throws, so a retry never passes the same pointer twice.
                this.m_weakPtr = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is suppressed after explicit release, and KeepAlive stops collection of
            // this object before the call completes.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
