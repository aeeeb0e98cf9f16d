/*
 * Owns a native ConduitSizeIterator pointer and releases it at most once through Dispose(bool).
 * With true it calls Module1.vid on the pointer and then Module1.delete with 32. With false it
 * passes the pointer to Module1.qhs along with the value from Module1.vgj when Module1.yfa is
 * non-null, and otherwise deletes it only if Module1.yez returns true. In every case the field is
 * then nulled, after which getValidObject throws InvalidObjectExceptionProxy.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class ConduitSizeIteratorProxy : IDisposable
    {
        /// <summary>
        /// Null marks a released object; each release branch clears it and getValidObject checks
        /// it.
        /// </summary>
        protected unsafe ConduitSizeIterator* m_pOwnedObject;

        internal unsafe ConduitSizeIteratorProxy(ConduitSizeIterator* @object)
        {
            // Assigned before the null check, so a null argument still leaves the field null as
            // ArgumentNullExceptionProxy is thrown.
            this.m_pOwnedObject = @object;
            if (@object == null)
            {
                FunctionIdProxy functionId = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIConduitSizesProxy.cpp", 218, "Autodesk::Revit::Proxy::DB::Electrical::ConduitSizeIteratorProxy::ConduitSizeIteratorProxy");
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
            ConduitSizeIterator* remaining;
            ConduitSizeIterator* toDelete;
            ConduitSizeIterator* ownedObject = this.m_pOwnedObject;
            // This null test makes a repeated release a no-op.
            if (ownedObject != null)
            {
                // The disposing path frees the native object immediately through Module1.vid and
                // Module1.delete.
                if (disposing)
                {
                    toDelete = ownedObject;
                    Module1.vid(toDelete);
                    Module1.delete(toDelete, 32UL);
                }
                else
                {
                    // When not disposing and Module1.yfa is non-null, the pointer is handed to
                    // Module1.qhs with the hospice from Module1.vgj instead of being deleted here.
                    if (Module1.yfa() != null)
                    {
                        DiscardedObjectsHospice* hospice = Module1.vgj(Module1.yfa());
                        ConduitSizeIterator* discarded = this.m_pOwnedObject;
                        Module1.qhs(hospice, discarded);
                    }
                    else
                    {
                        // When Module1.yfa is null and Module1.yez returns false, nothing is
                        // freed, but the field is still cleared below.
                        if (Module1.yez())
                        {
                            remaining = this.m_pOwnedObject;
                            if (remaining != null)
                            {
                                Module1.vid(remaining);
                                Module1.delete(remaining, 32UL);
                            }
                        }
                    }
                }
                // Cleared on every branch, so later access throws instead of using a freed
                // pointer.
                this.m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the pointer or throws once released, so callers never see null.
        /// </summary>
        protected unsafe ConduitSizeIterator* getValidObject()
        {
            ConduitSizeIterator* nativeObject = this.m_pOwnedObject;
            if (nativeObject == null)
            {
                FunctionIdProxy functionId = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIConduitSizesProxy.cpp", 345, "Autodesk::Revit::Proxy::DB::Electrical::ConduitSizeIteratorProxy::getValidObject");
                string message = "Cannot access disposed object of type ConduitSizeIterator.";
                throw new InvalidObjectExceptionProxy(functionId, message);
            }
            return nativeObject;
        }

        /// <summary>
        /// Gives other code internal access to the native iterator, with the same disposed check.
        /// </summary>
        internal unsafe ConduitSizeIterator* getNativeObjectAsConduitSizeIterator()
        {
            return this.getValidObject();
        }

        /// <summary>
        /// Both branches only select the flag for ReleaseUnmanagedResources; true also suppresses
        /// finalization.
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
        /// KeepAlive keeps this object reachable until the release call has completed.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
