/*
 * Holds a native ScheduleSchemaWeakPtr for ScheduleDefinitionProxy and resolves it to a
 * ScheduleSchema pointer on request. getValidPtr runs the weak pointer through
 * Module1.validateManagedInstance and Module1.uvv, then checks the result with
 * Module1.validateNativeInstance. Every teardown route ends in deleteWeakPointer, which hands the
 * pointer to Module1.tai and clears the field.
 */
namespace Autodesk.Revit
{
    using System;

    internal class ScheduleSchemaHandle : IDisposable
    {
        private unsafe ScheduleSchemaWeakPtr* m_weakPtr;

        private void DestroyHandle()
        {
            this.deleteWeakPointer();
        }

        private void FinalizeHandle()
        {
            this.deleteWeakPointer();
        }

        internal unsafe ScheduleSchema* getValidPtr()
        {
            Module1.validateManagedInstance(this.m_weakPtr);
            // The weak pointer is cast to ProxyLink for Module1.uvv, and the result is cast back
            // to ScheduleSchema.
            ScheduleSchema* schemaPtr = (ScheduleSchema*) Module1.uvv((ProxyLink*) this.m_weakPtr);
            Module1.validateNativeInstance(schemaPtr);
            // Keeps the handle reachable while its pointer is being resolved.
            GC.KeepAlive(this);
            return schemaPtr;
        }

        private unsafe void deleteWeakPointer()
        {
            try
            {
                ScheduleSchemaWeakPtr* m_weakPtr = this.m_weakPtr;
                if (m_weakPtr != null)
                {
                    Module1.tai(m_weakPtr, (uint) 1);
                }
            }
            finally
            {
                // This runs in finally, so the field is cleared even if Module1.tai throws, and a
                // second teardown call skips the native call.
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
            // Keeps the handle alive until the Dispose sequence has finished.
            GC.KeepAlive(this);
        }
    }
}
