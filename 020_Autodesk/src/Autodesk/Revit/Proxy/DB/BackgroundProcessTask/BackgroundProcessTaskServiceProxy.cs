/*
 * Managed proxy over a native BackgroundProcessTaskService that holds the object in one of two
 * ways: an owned pointer it must free, or a weak reference it only borrows. Every access goes
 * through getValidObject, which prefers the owned pointer and otherwise asks the weak reference,
 * throwing InvalidObjectExceptionProxy when neither yields an object. Disposal frees the owned
 * object and then disposes the weak reference. Finalization takes a separate path that may pass
 * the object to a DiscardedObjectsHospice instead of deleting it on the finalizer thread.
 */
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB.BackgroundProcessTask
{
    internal class BackgroundProcessTaskServiceProxy : IMultiServerServiceDirectExecutionBase, System.IDisposable
    {
        /// <summary>
        /// Used only when m_pOwnedObject is null; disposed in Dispose(true) after the owned object
        /// is released.
        /// </summary>
        protected readonly Autodesk.Revit.BackgroundProcessTaskWeakRef m_wpRefObject;

        /// <summary>
        /// Non-null only while this proxy owns the native object; ReleaseUnmanagedResources sets it
        /// back to null.
        /// </summary>
        protected unsafe global::BackgroundProcessTaskService* m_pOwnedObject;
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            global::BackgroundProcessTaskService* current;
            // The field is read once up front; an instance whose pointer is already null skips all
            // branches, so a second release does nothing.
            global::BackgroundProcessTaskService* owned = m_pOwnedObject;
            if (owned != null)
            {
                // An explicit Dispose frees immediately: Module1.binj runs on the object before
                // the delete.
                if (disposing)
                {
                    current = owned;
                    global::Module1.binj(current);
                    global::Module1.delete((void*)current, 24ul);
                }
                else if (global::Module1.bhsd() != null)
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.bhjk(global::Module1.bhsd());
                    global::BackgroundProcessTaskService* pending = m_pOwnedObject;
                    global::Module1.avhc(hospice, pending);
                }
                else if (global::Module1.bhpy())
                {
                    current = m_pOwnedObject;
                    if (current != null)
                    {
                        global::Module1.binj(current);
                        global::Module1.delete((void*)current, 24ul);
                    }
                }
                // Cleared on every branch that saw a non-null pointer, so later calls to
                // getValidObject fall through to the weak reference.
                m_pOwnedObject = null;
            }
        }

        public unsafe bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // An owned pointer counts as valid without asking the weak reference; only the
                // borrowed case depends on m_wpRefObject.isValid().
                var result = m_pOwnedObject != null ? true : m_wpRefObject.isValid();
                System.GC.KeepAlive(this);
                return result;
            }
        }

        protected unsafe global::BackgroundProcessTaskService* getValidObject()
        {
            // Owned pointer first, weak reference second. A null from either source ends in the
            // exception below, not in a null return.
            var result = m_pOwnedObject != null ? (global::BackgroundProcessTaskService*)m_pOwnedObject : m_wpRefObject.getValidPtr();
            if (result == null)
            {
                var message = "Cannot access disposed object of type BackgroundProcessTaskService.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIBackgroundProcessTaskServiceProxy.cpp", 545, "Autodesk::Revit::Proxy::DB::BackgroundProcessTask::BackgroundProcessTaskServiceProxy::getValidObject"), message);
            }
            // Keeps the proxy alive past the pointer read so the finalizer cannot release the
            // object mid-call.
            System.GC.KeepAlive(this);
            return result;
        }

        internal unsafe global::BackgroundProcessTaskService* getNativeObjectAsBackgroundProcessTaskService()
        {
            return getValidObject();
        }

        protected virtual void Dispose(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            // The weak reference is disposed in finally, so it is released even if freeing the
            // owned object throws.
            if (disposing)
            {
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    ((System.IDisposable)m_wpRefObject).Dispose();
                }
                return;
            }
            // The finalizer path leaves m_wpRefObject alone and only releases the owned pointer,
            // under the hospice rules above.
            ReleaseUnmanagedResources(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
