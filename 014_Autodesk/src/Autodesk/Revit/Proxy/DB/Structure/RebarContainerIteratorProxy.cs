/*
 * Owns a native RebarContainerCIter pointer, with no weak-reference fallback. getValidObject
 * returns it or throws InvalidObjectExceptionProxy once it is null, so every access after disposal
 * fails. Explicit disposal passes it to Module1.delete with 24. Finalization queues it on the
 * hospice through Module1.lui when Module1.rbt is non-null, or deletes it when Module1.rbs is
 * true.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class RebarContainerIteratorProxy : IDisposable
    {
        /// <summary>
        /// The only handle to the iterator; null after release.
        /// </summary>
        protected unsafe RebarContainerCIter* m_pOwnedObject;

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
          RebarContainerCIter* iterPtr = this.m_pOwnedObject;
          if (iterPtr != null)
          {
            if (disposing)
            {
              Module1.delete((void*)iterPtr, 24);
            }
            else if (Module1.rbt() != null)
            {
              // The hospice comes from Module1.orp applied to the Module1.rbt result checked just
              // above.
              Module1.lui(Module1.orp(Module1.rbt()), this.m_pOwnedObject);
            }
            else if (Module1.rbs())
            {
              Module1.delete((void*)this.m_pOwnedObject, 24);
            }
            // Cleared on every branch, including the one where neither finalizer condition held
            // and no call was made.
            this.m_pOwnedObject = null;
          }
        }

        private void Destroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeNative()
        {
            this.ReleaseUnmanagedResources(false);
        }

        protected unsafe RebarContainerCIter* getValidObject()
        {
            RebarContainerCIter* m_pOwnedObject = this.m_pOwnedObject;

            if (m_pOwnedObject == null)
            {
                var messageId = "Cannot access disposed object of type RebarContainerCIter.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarContainerProxy.cpp", 0x2d1, "Autodesk::Revit::Proxy::DB::Structure::RebarContainerIteratorProxy::getValidObject"), messageId);
            }
            return m_pOwnedObject;
        }

        internal unsafe RebarContainerCIter* getNativeObjectAsRebarContainerCIter()
        {
          return this.getValidObject();
        }

        /// <summary>
        /// The true branch releases directly instead of through Destroy, with the same effect:
        /// release, then suppress finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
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

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
