/*
 * Wraps a native ReinforcementData through an owned pointer or a ReinforcementDataWeakRef.
 * getValidObject prefers the owned pointer, falls back to the weak reference and throws
 * InvalidObjectExceptionProxy if both give null. Destroy and FinalizeNative call
 * ReleaseUnmanagedResources with true and false respectively. Dispose(true) runs Destroy and then
 * disposes the weak reference in a finally block.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal partial class ReinforcementDataProxy : IDisposable
    {
        protected readonly Autodesk.Revit.ReinforcementDataWeakRef m_wpRefObject;
        /// <summary>
        /// Set only while this proxy owns the native data; when it is null, access goes through
        /// m_wpRefObject.
        /// </summary>
        protected unsafe ReinforcementData* m_pOwnedObject;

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
        /// True whenever an owned pointer exists; otherwise the weak reference decides.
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

        protected unsafe ReinforcementData* getValidObject()
        {
            var sm_pOwnedObject = this.m_pOwnedObject;
            ReinforcementData* ptr;

            if (sm_pOwnedObject != null)
            {
              ptr = sm_pOwnedObject;
            }
            else
            {
              ptr = this.m_wpRefObject.getValidPtr();
            }
            // Reached when nothing is owned and the weak reference also gave null.
            if (ptr == null)
            {
              string messageId = "Cannot access disposed object of type ReinforcementData.";
              throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIReinforcementDataProxy.cpp", 0x47, "Autodesk::Revit::Proxy::DB::Structure::ReinforcementDataProxy::getValidObject"), messageId);
            }
            GC.KeepAlive(this);
            return ptr;
        }

        internal unsafe ReinforcementData* getNativeObjectAsReinforcementData()
        {
          return this.getValidObject();
        }

        /// <summary>
        /// The weak reference is disposed only on the explicit path; the finalizer path calls
        /// ReleaseUnmanagedResources(false) alone.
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
