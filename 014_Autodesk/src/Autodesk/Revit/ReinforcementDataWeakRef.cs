/*
 * Holds a native ReinforcementDataWeakPointer and passes it to Module1.ncz with argument 1 at most
 * once. Dispose, Destroy and FinalizeNative all route to deleteWeakPointer, which nulls the field
 * in a finally block, so any repeated call does nothing.
 */
namespace Autodesk.Revit
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class ReinforcementDataWeakRef : IDisposable
    {
        /// <summary>
        /// Null after release; deleteWeakPointer checks it before the call.
        /// </summary>
        private unsafe ReinforcementDataWeakPointer* m_weakPtr;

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
                ReinforcementDataWeakPointer* weakPtrPtr = this.m_weakPtr;
                if (weakPtrPtr != null)
                {
                    Module1.ncz(weakPtrPtr, 1);
                }
            }
            finally
            {
                // Cleared even if Module1.ncz throws, so the pointer is never passed twice.
                this.m_weakPtr = null;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Finalization is skipped after explicit release, and KeepAlive holds this object
            // reachable until the release has run.
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
