/*
 * Holds a native LeaderWeakPtr pointer for LeaderProxy's m_wpRefObject. Every teardown route,
 * whether DestroyHandle, FinalizeHandle or either Dispose branch, goes through deleteWeakPointer,
 * which gives the pointer to Module1.tag once and nulls the field.
 */
namespace Autodesk.Revit
{
    using System;

    internal class LeaderHandle : IDisposable
    {
        private unsafe LeaderWeakPtr* m_weakPtr;

        private void DestroyHandle()
        {
            this.deleteWeakPointer();
        }

        private void FinalizeHandle()
        {
            this.deleteWeakPointer();
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                LeaderWeakPtr* m_weakPtr = this.m_weakPtr;
                if (m_weakPtr != null)
                {
                    Module1.tag(m_weakPtr, (uint) 1);
                }
            }
            finally
            {
                // The field is cleared even when Module1.tag throws, so a second Dispose or
                // finalize path sees null and does nothing.
                this.m_weakPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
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

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            // Prevents the handle from being collected before the Dispose sequence above
            // completes.
            GC.KeepAlive(this);
        }
    }
}
