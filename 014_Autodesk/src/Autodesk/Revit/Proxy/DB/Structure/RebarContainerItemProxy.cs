/*
 * Wraps a native RebarContainerItem held either as an owned pointer or behind a
 * ContainerItemWeakRef. getValidObject returns the owned pointer if present, else the weak
 * reference's pointer, and throws InvalidObjectExceptionProxy when that is null too. Explicit
 * disposal releases the owned item immediately and then disposes the weak reference. Finalization
 * either queues the item on a DiscardedObjectsHospice or releases it, depending on Module1.rbt and
 * Module1.rbs.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class RebarContainerItemProxy : IDisposable
    {
        protected readonly Autodesk.Revit.ContainerItemWeakRef m_wpRefObject;
        /// <summary>
        /// Set while the proxy owns the item; cleared by ReleaseUnmanagedResources after any
        /// branch.
        /// </summary>
        protected unsafe RebarContainerItem* m_pOwnedObject;

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
          RebarContainerItem* itemPtr;
          RebarContainerItem* itemPtrRef;
          RebarContainerItem* sm_pOwnedObject = this.m_pOwnedObject;
          if (sm_pOwnedObject != null)
          {
            if (disposing)
            {
              itemPtr = sm_pOwnedObject;
              // Explicit disposal: Module1.qhr and then Module1.oxu run on the owned pointer, in
              // that order.
              Module1.qhr(itemPtr);
              Module1.oxu((void*)itemPtr);
            }
            else if (Module1.rbt() != null)
            {
              // When Module1.rbt is non-null during finalization, the item goes to the hospice
              // through Module1.ltq instead of being released now.
              DiscardedObjectsHospice* hospice = Module1.orp(Module1.rbt());
              RebarContainerItem* ownedObject = this.m_pOwnedObject;
              Module1.ltq(hospice, ownedObject);
            }
            else if (Module1.rbs())
            {
              // Only when Module1.rbt is null and Module1.rbs is true; it repeats the explicit
              // release calls. Otherwise nothing is called, yet the field below is still cleared.
              itemPtrRef = this.m_pOwnedObject;
              if (itemPtrRef != null)
              {
                Module1.qhr(itemPtrRef);
                Module1.oxu((void*)itemPtrRef);
              }
            }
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

        /// <summary>
        /// Example: with an owned pointer the result is true without touching the weak reference;
        /// with none it is m_wpRefObject.isValid().
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var sm_pOwnedObject = this.m_pOwnedObject;
                bool value;
                
                if (sm_pOwnedObject != null)
                {
                  value = true;
                }
                else
                {
                  value = this.m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return value;
            }
        }

        protected unsafe RebarContainerItem* getValidObject()
        {
            var sm_pOwnedObject = this.m_pOwnedObject;
            RebarContainerItem* ptr;

            if (sm_pOwnedObject != null)
            {
              ptr = sm_pOwnedObject;
            }
            else
            {
              // Used only when nothing is owned; null from here falls into the throw below.
              ptr = this.m_wpRefObject.getValidPtr();
            }
            if (ptr == null)
            {
              string messageId = "Cannot access disposed object of type RebarContainerItem.";
              throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarContainerItemProxy.cpp", 1318, "Autodesk::Revit::Proxy::DB::Structure::RebarContainerItemProxy::getValidObject"), messageId);
            }
            GC.KeepAlive(this);
            return ptr;
        }

        internal unsafe RebarContainerItem* getNativeObjectAsRebarContainerItem()
        {
          return this.getValidObject();
        }

        /// <summary>
        /// true: release through Destroy, then dispose the weak reference in finally so it is
        /// disposed even if release throws. false: finalizer release path only.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
              try
              {
                this.Destroy();
              }
              finally
              {
                ((IDisposable)this.m_wpRefObject).Dispose();
              }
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
