/*
 * Owns a native KeyBasedTreeEntriesIterator pointer and controls its lifetime through the usual
 * dispose pattern. getValidObject hands the pointer out only while it is non-null and throws once
 * it has been released. ReleaseUnmanagedResources destroys the iterator directly on explicit
 * disposal; during finalization it prefers a discarded-objects hospice, destroys directly only
 * when ProxyThrowsAsserts is true, and in every case clears the pointer.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal class KeyBasedTreeEntriesIteratorProxy : IDisposable
    {
        /// <summary>
        /// Native iterator owned by this proxy; null means disposed or never set, and
        /// getValidObject then throws.
        /// </summary>
        protected unsafe global::KeyBasedTreeEntriesIterator* m_pOwnedObject;

        ///<summary>
        /// Explicitly destroys the managed rvtapiproxy object and its corresponding resources in the Revit realm.
        ///</summary>
        public void Dispose()
        {
            // Disposing twice is harmless, because the second release sees a null pointer.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                ReleaseUnmanagedResources(disposing);
                System.GC.SuppressFinalize(this);
            }
            else
            {
                ReleaseUnmanagedResources(disposing);
            }
        }

        /// <summary>
        /// Releases the iterator at most once; the pointer is set to null after whichever branch
        /// runs.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            var pThis = m_pOwnedObject;
            if (pThis != null)
            {
                if (disposing)
                {
                    var pObjectToDelete = pThis;
                    Module1.destructor(pObjectToDelete);
                    Module1.delete(pObjectToDelete, 32);
                }
                else
                {
                    // When no hospice exists and ProxyThrowsAsserts is false, the finalizer path
                    // only clears the pointer.
                    if (Module1.GetHospice() != null)
                    {
                        var hospice = Module1.DiscardedObjectsHospice(Module1.GetHospice());
                        var pObject = m_pOwnedObject;
                        Module1.DiscardObject(hospice, pObject);
                    }
                    else if (Module1.ProxyThrowsAsserts())
                    {
                        var pObject = m_pOwnedObject;
                        if (pObject != null)
                        {
                            Module1.destructor(pObject);
                            Module1.delete(pObject, 32);
                        }
                    }
                }
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns a non-null iterator pointer or throws InvalidObjectExceptionProxy naming the
        /// native type.
        /// </summary>
        unsafe protected global::KeyBasedTreeEntriesIterator* getValidObject()
        {
            var pObj = m_pOwnedObject;
            if (pObj == null)
            {
                var msg = $"Cannot access disposed object of type {nameof(global::KeyBasedTreeEntriesIterator)}.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIKeyBasedTreeEntryProxy.cpp", 256, "Autodesk::Revit::Proxy::DB::KeyBasedTreeEntriesIteratorProxy::getValidObject"), msg);
            }
            return pObj;
        }

        internal unsafe global::KeyBasedTreeEntriesIterator* getNativeObjectAsKeyBasedTreeEntriesIterator()
        {
            return getValidObject();
        }



    }
}
