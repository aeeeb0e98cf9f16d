namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps a RebarContainerParameterManager, either owned or reached through a
    /// ContainerParameterManagerWeakRef; the owned pointer wins.
    /// </summary>
    internal class RebarContainerParameterManagerProxy : IDisposable
    {
        protected readonly Autodesk.Revit.ContainerParameterManagerWeakRef m_wpRefObject;
        protected unsafe RebarContainerParameterManager* m_pOwnedObject;

        /// <summary>
        /// The owned manager is freed with qfh then oxv; the pointer is cleared at the end so the
        /// release runs at most once.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
          RebarContainerParameterManager* parametermanagerPtr;
          RebarContainerParameterManager* parametermanagerPtrRef;
          RebarContainerParameterManager* sm_pOwnedObject = this.m_pOwnedObject;
          if (sm_pOwnedObject != null)
          {
            // On explicit disposal the manager is destroyed and freed synchronously.
            if (disposing)
            {
              parametermanagerPtr = sm_pOwnedObject;
              Module1.qfh(parametermanagerPtr);
              Module1.oxv((void*)parametermanagerPtr);
            }
            else if (Module1.rbt() != null)
            {
              // From a finalizer, when rbt() is non-null, the manager is passed to the hospice
              // rather than freed on the finalizer thread.
              DiscardedObjectsHospice* hospice = Module1.orp(Module1.rbt());
              RebarContainerParameterManager* ownedObject = this.m_pOwnedObject;
              Module1.lua(hospice, ownedObject);
            }
            else if (Module1.rbs())
            {
              // Direct free happens only when rbs() allows it; otherwise the manager is left
              // allocated and the pointer is cleared anyway.
              parametermanagerPtrRef = this.m_pOwnedObject;
              if (parametermanagerPtrRef != null)
              {
                Module1.qfh(parametermanagerPtrRef);
                Module1.oxv((void*)parametermanagerPtrRef);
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
        /// An owned object counts as valid without consulting the weak reference.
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

        /// <summary>
        /// Prefers the owned pointer and falls back to the weak reference; throws
        /// InvalidObjectExceptionProxy if both are null.
        /// </summary>
        protected unsafe RebarContainerParameterManager* getValidObject()
        {
            var sm_pOwnedObject = this.m_pOwnedObject;
            RebarContainerParameterManager* ptr;

            if (sm_pOwnedObject != null)
            {
              ptr = sm_pOwnedObject;
            }
            else
            {
              ptr = this.m_wpRefObject.getValidPtr();
            }
            if (ptr == null)
            {
              string messageId = "Cannot access disposed object of type RebarContainerParameterManager.";
              throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarContainerParamManagerProxy.cpp", 0x185, "Autodesk::Revit::Proxy::DB::Structure::RebarContainerParameterManagerProxy::getValidObject"), messageId);
            }
            GC.KeepAlive(this);
            return ptr;
        }

        internal unsafe RebarContainerParameterManager* getNativeObjectAsRebarContainerParameterManager()
        {
          return this.getValidObject();
        }

        /// <summary>
        /// The finally block ensures the weak reference is disposed even when destroying the owned
        /// manager throws.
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
