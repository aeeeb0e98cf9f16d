/*
 * Wraps a native DatasmithExporterOptionsWeakPtr pointer so it is handed back to native code
 * through a single routine. DestroyHandle, FinalizeHandle and both branches of Dispose(bool) all
 * call deleteWeakPointer, which passes the pointer to Module1.tah and then clears the field.
 */
namespace Autodesk.Revit
{
    using System;

    internal class DatasmithExporterOptionsHandle : IDisposable
    {
        private unsafe DatasmithExporterOptionsWeakPtr* m_weakPtr;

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
                DatasmithExporterOptionsWeakPtr* m_weakPtr = this.m_weakPtr;
                if (m_weakPtr != null)
                {
                    Module1.tah(m_weakPtr, (uint) 1);
                }
            }
            finally
            {
                // This runs in finally, so the field is cleared even if Module1.tah throws. A
                // repeated teardown call then finds null and skips the native call.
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
            // Keeps the handle reachable until Dispose has fully returned, so the collector cannot
            // reclaim it while the pointer is being handed off.
            GC.KeepAlive(this);
        }
    }
}
