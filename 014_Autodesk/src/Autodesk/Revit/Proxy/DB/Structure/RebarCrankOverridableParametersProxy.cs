/*
 * Owns a native RebarCrankOverridableParameters pointer passed to the constructor. There is no
 * weak reference, so the proxy is usable only while it still owns the object. Access goes through
 * getValidObject, which throws InvalidObjectExceptionProxy once the pointer is null. Explicit
 * disposal releases it via Module1.oya and then Module1.delete with 80. Finalization queues it on
 * the hospice via Module1.lut, or releases it when Module1.rbs is true.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    internal class RebarCrankOverridableParametersProxy : IDisposable
    {
        protected unsafe RebarCrankOverridableParameters* m_pOwnedObject;

        internal unsafe RebarCrankOverridableParametersProxy(RebarCrankOverridableParameters* @object)
        {
            // The field is assigned before the null check, so a null argument leaves it null and
            // the thrown ArgumentNullExceptionProxy names the parameter "object".
            this.m_pOwnedObject = @object;
            if (@object == null)
            {
                string paramName = "object";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarCrankUtilsProxy.cpp", 24, "Autodesk::Revit::Proxy::DB::Structure::RebarCrankOverridableParametersProxy::RebarCrankOverridableParametersProxy"), paramName);
            }
        }

        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
          RebarCrankOverridableParameters* parametersPtr;
          RebarCrankOverridableParameters* parametersPtrRef;
          RebarCrankOverridableParameters* sm_pOwnedObject = this.m_pOwnedObject;
          if (sm_pOwnedObject != null)
          {
            if (disposing)
            {
              parametersPtr = sm_pOwnedObject;
              // Explicit disposal: Module1.oya first, then Module1.delete with 80, both on the
              // owned pointer.
              Module1.oya(parametersPtr);
              Module1.delete((void*)parametersPtr, 80);
            }
            else if (Module1.rbt() != null)
            {
              DiscardedObjectsHospice* hospice = Module1.orp(Module1.rbt());
              RebarCrankOverridableParameters* ownedObject = this.m_pOwnedObject;
              // Finalizer path with a non-null Module1.rbt: the pointer is handed to the hospice
              // rather than released here.
              Module1.lut(hospice, ownedObject);
            }
            else if (Module1.rbs())
            {
              // Only when Module1.rbt is null and Module1.rbs is true; it repeats the explicit
              // release calls. If neither holds, nothing is called.
              parametersPtrRef = this.m_pOwnedObject;
              if (parametersPtrRef != null)
              {
                Module1.oya(parametersPtrRef);
                Module1.delete((void*)parametersPtrRef, 80);
              }
            }
            // Cleared on every branch, so repeated release and later access both see null.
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
        /// Unlike the weak-reference proxies, nothing is checked beyond the owned pointer; a null
        /// pointer always throws.
        /// </summary>
        protected unsafe RebarCrankOverridableParameters* getValidObject()
        {
            RebarCrankOverridableParameters* m_pOwnedObject = this.m_pOwnedObject;
            if (m_pOwnedObject == null)
            {
                string messageId = "Cannot access disposed object of type RebarCrankOverridableParameters.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarCrankUtilsProxy.cpp", 0xf4, "Autodesk::Revit::Proxy::DB::Structure::RebarCrankOverridableParametersProxy::getValidObject"), messageId);
            }
            return m_pOwnedObject;
        }

        internal unsafe RebarCrankOverridableParameters* getNativeObjectAsRebarCrankOverridableParameters()
        {
          return this.getValidObject();
        }

        /// <summary>
        /// true releases directly and suppresses finalization; false takes the finalizer release
        /// path.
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
