/*
 * Wraps a native ScheduleSchema, held either directly in m_pOwnedObject or through the
 * ScheduleSchemaHandle in m_wpRefObject. getValidObject prefers the owned pointer, then asks the
 * handle's getValidPtr, which runs its own validation, and throws InvalidObjectExceptionProxy if
 * both are null. Teardown runs through ReleaseUnmanagedResources, with Module1.vsh and Module1.vij
 * on the disposing path. Dispose(true) afterwards disposes the handle, which clears its weak
 * pointer.
 */
namespace Autodesk.Revit.Proxy.DB
{
    using Autodesk.Revit;
    using Autodesk.Revit.Proxy;
    using Autodesk.Revit.Proxy.Exceptions;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class ScheduleDefinitionProxy : IDisposable
    {
        /// <summary>
        /// Consulted only while m_pOwnedObject is null. After Dispose(true) its weak pointer has
        /// been cleared as well.
        /// </summary>
        protected readonly ScheduleSchemaHandle m_wpRefObject;
        protected unsafe ScheduleSchema* m_pOwnedObject;

        private void DestroyProxy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeProxy()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ScheduleSchema* schemaPtr;
            ScheduleSchema* schemaPtr2;
            ScheduleSchema* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    schemaPtr2 = m_pOwnedObject;
                    // Destroyed immediately on the disposing path. The same pair of calls runs on
                    // the other path only when Module1.xkt() is null and Module1.xks() is true.
                    Module1.vsh(schemaPtr2);
                    Module1.vij((void*) schemaPtr2);
                }
                else if (Module1.xkt() != null)
                {
                    DiscardedObjectsHospice* hospicePtr = (DiscardedObjectsHospice*) Module1.ven(Module1.xkt());
                    ScheduleSchema* discardedPtr = this.m_pOwnedObject;
                    // With Module1.xkt() non-null, the pointer is passed to Module1.rrl with the
                    // DiscardedObjectsHospice pointer from Module1.ven rather than destroyed here.
                    Module1.rrl(hospicePtr, discardedPtr);
                }
                else if (Module1.xks())
                {
                    schemaPtr = this.m_pOwnedObject;
                    if (schemaPtr != null)
                    {
                        Module1.vsh(schemaPtr);
                        Module1.vij((void*) schemaPtr);
                    }
                }
                // Cleared on every branch, so repeated release calls do nothing and later lookups
                // go to the handle.
                this.m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool flag;
                if (this.m_pOwnedObject != null)
                {
                    flag = true;
                }
                else
                {
                    // With no owned object, the handle alone decides validity.
                    flag = this.m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return flag;
            }
        }

        protected unsafe ScheduleSchema* getValidObject()
        {
            ScheduleSchema* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject == null)
            {
                // ScheduleSchemaHandle.getValidPtr validates both the weak pointer and the
                // resolved object before returning.
                m_pOwnedObject = (ScheduleSchema*) this.m_wpRefObject.getValidPtr();
            }
            if (m_pOwnedObject == null)
            {
                string msg = "Cannot access disposed object of type ScheduleSchema.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\gensrc\APIScheduleSchemaProxy.cpp", 0x660, "Autodesk::Revit::Proxy::DB::ScheduleDefinitionProxy::getValidObject"), msg);
            }
            GC.KeepAlive(this);
            return m_pOwnedObject;
        }

        internal unsafe ScheduleSchema* getNativeObjectAsScheduleSchema() => 
            this.getValidObject();

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DestroyProxy();
                }
                finally
                {
                    // This runs in finally, so the handle is disposed even if releasing the owned
                    // object throws.
                    this.m_wpRefObject.Dispose();
                }
            }
            else
            {
                // The non-disposing path leaves the handle untouched.
                this.ReleaseUnmanagedResources(false);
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
