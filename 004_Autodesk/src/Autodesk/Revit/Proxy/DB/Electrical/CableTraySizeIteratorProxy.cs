/*
 * Owns a native CableTraySizeIterator pointer and releases it at most once, either through Dispose
 * or through the finalizer. An explicit release calls Module1.vhg on the pointer and then
 * Module1.delete with 32. The finalizer path instead passes the pointer to Module1.qgv together
 * with the value from Module1.vgj when Module1.yfa is non-null, and otherwise deletes it only when
 * Module1.yez returns true. In every case the field is then nulled, after which getValidObject
 * throws on any access.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class CableTraySizeIteratorProxy : IDisposable
    {
        /// <summary>
        /// Null means already released; every release path clears it and getValidObject tests it.
        /// </summary>
        protected unsafe CableTraySizeIterator* m_pOwnedObject;

        internal unsafe CableTraySizeIteratorProxy(CableTraySizeIterator* @object)
        {
            // The pointer is stored before the null check, so a null argument leaves the field
            // null when ArgumentNullExceptionProxy is thrown.
            this.m_pOwnedObject = @object;
            if (@object == null)
            {
                FunctionIdProxy functionId = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APICableTraySizesElemProxy.cpp", 30, "Autodesk::Revit::Proxy::DB::Electrical::CableTraySizeIteratorProxy::CableTraySizeIteratorProxy");
                string paramName = "object";
                throw new ArgumentNullExceptionProxy(functionId, paramName);
            }
        }

        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            CableTraySizeIterator* remaining;
            CableTraySizeIterator* toDelete;
            CableTraySizeIterator* ownedObject = this.m_pOwnedObject;
            // Makes the release idempotent: a second Dispose, or a finalizer after Dispose, finds
            // null and does nothing.
            if (ownedObject != null)
            {
                // The explicit path frees the native object at once through Module1.vhg and
                // Module1.delete.
                if (disposing)
                {
                    toDelete = ownedObject;
                    Module1.vhg(toDelete);
                    Module1.delete(toDelete, 32UL);
                }
                else
                {
                    // On the non-disposing path the pointer is not deleted here when Module1.yfa
                    // is non-null; it goes to Module1.qgv with the hospice from Module1.vgj.
                    if (Module1.yfa() != null)
                    {
                        DiscardedObjectsHospice* hospice = Module1.vgj(Module1.yfa());
                        CableTraySizeIterator* discarded = this.m_pOwnedObject;
                        Module1.qgv(hospice, discarded);
                    }
                    else
                    {
                        // If Module1.yfa is null and Module1.yez returns false, nothing is freed,
                        // yet the field is still cleared below.
                        if (Module1.yez())
                        {
                            remaining = this.m_pOwnedObject;
                            if (remaining != null)
                            {
                                Module1.vhg(remaining);
                                Module1.delete(remaining, 32UL);
                            }
                        }
                    }
                }
                // Cleared on every branch, so later access throws and a repeated release is a
                // no-op.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the pointer or throws InvalidObjectExceptionProxy after release, so callers
        /// never receive null.
        /// </summary>
        protected unsafe CableTraySizeIterator* getValidObject()
        {
            CableTraySizeIterator* nativeObject = this.m_pOwnedObject;
            if (nativeObject == null)
            {
                FunctionIdProxy functionId = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APICableTraySizesElemProxy.cpp", 157, "Autodesk::Revit::Proxy::DB::Electrical::CableTraySizeIteratorProxy::getValidObject");
                string message = "Cannot access disposed object of type CableTraySizeIterator.";
                throw new InvalidObjectExceptionProxy(functionId, message);
            }
            return nativeObject;
        }

        /// <summary>
        /// Internal access to the native iterator, with the same disposed check.
        /// </summary>
        internal unsafe CableTraySizeIterator* getNativeObjectAsCableTraySizeIterator()
        {
            return this.getValidObject();
        }

        /// <summary>
        /// Takes the false path, which may route the pointer to the hospice instead of deleting it.
        /// </summary>
        ~CableTraySizeIteratorProxy()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// The false path runs from the finalizer.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
                GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// KeepAlive keeps this object reachable until the release has finished, so the finalizer
        /// cannot run during it.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
