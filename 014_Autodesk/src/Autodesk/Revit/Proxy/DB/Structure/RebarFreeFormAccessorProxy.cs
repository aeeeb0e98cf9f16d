/*
 * Exposes a native RebarFreeFormAccessor through an owned pointer or a FreeFormAccessorWeakRef.
 * getValidObject prefers the owned pointer and otherwise uses FreeFormAccessorWeakRef.getValidPtr,
 * which validates both the weak pointer and the resolved accessor. It throws
 * InvalidObjectExceptionProxy if the result is null. Explicit disposal releases the owned accessor
 * and then disposes the weak reference. Finalization may queue the accessor on a
 * DiscardedObjectsHospice instead.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class RebarFreeFormAccessorProxy : IDisposable
    {
        protected readonly Autodesk.Revit.FreeFormAccessorWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this proxy owns the accessor; reset to null by
        /// ReleaseUnmanagedResources.
        /// </summary>
        protected unsafe RebarFreeFormAccessor* m_pOwnedObject;

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
          RebarFreeFormAccessor* accessorPtr;
          RebarFreeFormAccessor* accessorPtrRef;
          RebarFreeFormAccessor* sm_pOwnedObject = this.m_pOwnedObject;
          if (sm_pOwnedObject != null)
          {
            if (disposing)
            {
              accessorPtr = sm_pOwnedObject;
              // Explicit disposal calls Module1.oyb and then Module1.delete with 24 on the owned
              // pointer immediately.
              Module1.oyb(accessorPtr);
              Module1.delete((void*)accessorPtr, 24);
            }
            else if (Module1.rbt() != null)
            {
              DiscardedObjectsHospice* hospice = Module1.orp(Module1.rbt());
              RebarFreeFormAccessor* ownedObject = this.m_pOwnedObject;
              // Finalizer path with a non-null Module1.rbt: the accessor is queued on the hospice
              // through Module1.luu.
              Module1.luu(hospice, ownedObject);
            }
            else if (Module1.rbs())
            {
              // Reached only when Module1.rbt is null and Module1.rbs is true; repeats the
              // explicit release. If both checks fail, no call is made but the field is still
              // cleared.
              accessorPtrRef = this.m_pOwnedObject;
              if (accessorPtrRef != null)
              {
                Module1.oyb(accessorPtrRef);
                Module1.delete((void*)accessorPtrRef, 24);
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
        /// Example: owned pointer set gives true; owned pointer null gives m_wpRefObject.isValid().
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

        protected unsafe RebarFreeFormAccessor* getValidObject()
        {
            var sm_pOwnedObject = this.m_pOwnedObject;
            RebarFreeFormAccessor* ptr;

            if (sm_pOwnedObject != null)
            {
              ptr = sm_pOwnedObject;
            }
            else
            {
              // getValidPtr runs its validation calls before returning here; a null result still
              // leads to the throw below.
              ptr = this.m_wpRefObject.getValidPtr();
            }
            if (ptr == null)
            {
              string messageId = "Cannot access disposed object of type RebarFreeFormAccessor.";
              throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarFreeFormAccessorProxy.cpp", 0x3f3, "Autodesk::Revit::Proxy::DB::Structure::RebarFreeFormAccessorProxy::getValidObject"), messageId);
            }
            GC.KeepAlive(this);
            return ptr;
        }

        internal unsafe RebarFreeFormAccessor* getNativeObjectAsRebarFreeFormAccessor()
        {
          return this.getValidObject();
        }

        /// <summary>
        /// true: Destroy releases and suppresses finalization, then the weak reference is disposed
        /// in finally even if release throws. false: only the finalizer release path runs.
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
