/*
 * Exposes a native RebarConstraintsManager either through an owned pointer or through a
 * RebarConstraintsManagerWeakRef. getValidObject, which getNativeObjectAsRebarConstraintsManager
 * also uses, returns the owned pointer when set and otherwise asks the weak reference. It throws
 * InvalidObjectExceptionProxy when both yield null. Explicit disposal releases the owned object at
 * once and then disposes the weak reference. The finalizer path may instead hand the object to a
 * DiscardedObjectsHospice.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class RebarConstraintsManagerProxy : IDisposable
    {
        protected readonly Autodesk.Revit.RebarConstraintsManagerWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this proxy owns the native object; ReleaseUnmanagedResources sets it
        /// back to null.
        /// </summary>
        protected unsafe RebarConstraintsManager* m_pOwnedObject;

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
          RebarConstraintsManager* managerPtr;
          RebarConstraintsManager* managerPtrRef;
          RebarConstraintsManager* sm_pOwnedObject = this.m_pOwnedObject;
          if (sm_pOwnedObject != null)
          {
            if (disposing)
            {
              managerPtr = sm_pOwnedObject;
              // Explicit disposal calls Module1.qmg and then Module1.delete with 48 on the owned
              // pointer straight away.
              Module1.qmg(managerPtr);
              Module1.delete((void*)managerPtr, 48);
            }
            else if (Module1.rbt() != null)
            {
              // Finalizer path with a non-null Module1.rbt: the pointer is queued on the hospice
              // through Module1.lti rather than released here.
              DiscardedObjectsHospice* hospice = Module1.orp(Module1.rbt());
              RebarConstraintsManager* ownedObject = this.m_pOwnedObject;
              Module1.lti(hospice, ownedObject);
            }
            else if (Module1.rbs())
            {
              // Reached only when Module1.rbt is null and Module1.rbs is true; runs the same two
              // calls as explicit disposal. If both checks fail, no call is made.
              managerPtrRef = this.m_pOwnedObject;
              if (managerPtrRef != null)
              {
                Module1.qmg(managerPtrRef);
                Module1.delete((void*)managerPtrRef, 48);
              }
            }
            // Runs on every branch once the pointer was non-null, so a repeated release does
            // nothing.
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

        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                var sm_pOwnedObject = this.m_pOwnedObject;
                if (sm_pOwnedObject != null)
                {
                        return true;
                }
                bool value = this.m_wpRefObject.isValid();
                GC.KeepAlive(this);
                return value;
            }
        }

        protected unsafe RebarConstraintsManager* getValidObject()
        {
            var sm_pOwnedObject = this.m_pOwnedObject;
            RebarConstraintsManager* ptr;

            if (sm_pOwnedObject != null)
            {
              ptr = sm_pOwnedObject;
            }
            else
            {
              // Consulted only when nothing is owned; a null result leads to the throw below.
              ptr = this.m_wpRefObject.getValidPtr();
            }
            if (ptr == null)
            {
              string messageId = "Cannot access disposed object of type RebarConstraintsManager.";
              throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarConstraintsManagerProxy.cpp", 0x1bf, "Autodesk::Revit::Proxy::DB::Structure::RebarConstraintsManagerProxy::getValidObject"), messageId);
            }
            GC.KeepAlive(this);
            return ptr;
        }

        internal unsafe RebarConstraintsManager* getNativeObjectAsRebarConstraintsManager()
        {
          return this.getValidObject();
        }

        /// <summary>
        /// With true, Destroy releases and suppresses finalization, and the finally disposes the
        /// weak reference even if release throws. With false, only the finalizer release path runs
        /// and the weak reference is untouched.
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
