/*
 * Wraps a native AnalyticalCurrentCalculationData behind IExternalDataBase, holding it either as
 * an owned pointer or through a CurrentCalculationWeakRef. getValidObject and IsValidObject check
 * the owned pointer first and the weak reference only after that; the weak reference's getValidPtr
 * checks both the stored weak pointer and the resolved object. Dispose(true) releases the owned
 * object and then, in finally, disposes the weak reference. The finalizer path releases only the
 * owned object.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
    using System.Runtime.InteropServices;
    
    internal class AnalyticalCurrentCalculationDataProxy : global::Autodesk.Revit.Proxy.DB.ExternalService.IExternalDataBase, global::System.IDisposable
    {
        /// <summary>
        /// Readonly weak reference, used whenever no owned pointer is held.
        /// </summary>
        protected readonly global::Autodesk.Revit.CurrentCalculationWeakRef m_wpRefObject;
        protected unsafe global::AnalyticalCurrentCalculationData* m_pOwnedObject;
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// The disposing path calls Module1.vgy and then Module1.delete with the pointer and 80ul.
        /// The finalizer path hands the object to the hospice through Module1.qfp when
        /// Module1.yfa() is non-null; otherwise it repeats the vgy/delete pair only if
        /// Module1.yez() is true. The field is nulled afterwards in every case.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            global::AnalyticalCurrentCalculationData* pending;
            global::AnalyticalCurrentCalculationData* target;
            global::AnalyticalCurrentCalculationData* owned = this.m_pOwnedObject;
            if (owned != null)
            {
                if (disposing)
                {
                    target = owned;
                    global::Module1.vgy(target);
                    global::Module1.delete(target, 80ul);
                }
                else if (global::Module1.yfa() != null)
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.vgj(global::Module1.yfa());
                    global::AnalyticalCurrentCalculationData* discarded = this.m_pOwnedObject;
                    global::Module1.qfp(hospice, discarded);
                }
                else if (global::Module1.yez())
                {
                    pending = this.m_pOwnedObject;
                    if (pending != null)
                    {
                        global::Module1.vgy(pending);
                        global::Module1.delete(pending, 80ul);
                    }
                }
                this.m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// An owned pointer counts as valid without consulting the weak reference.
        /// </summary>
        public unsafe global::System.Boolean IsValidObject
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                global::System.Boolean isValid;
                if (this.m_pOwnedObject != null)
                {
                    isValid = true;
                }
                else
                {
                    isValid = this.m_wpRefObject.isValid();
                }
                global::System.GC.KeepAlive(this);
                return isValid;
            }
        }
        /// <summary>
        /// Lookup order: the owned pointer, then CurrentCalculationWeakRef.getValidPtr, which runs
        /// validateManagedInstance and validateNativeInstance before returning. A null result still
        /// throws InvalidObjectExceptionProxy here.
        /// </summary>
        protected unsafe global::AnalyticalCurrentCalculationData* getValidObject()
        {
            global::AnalyticalCurrentCalculationData* result;
            global::AnalyticalCurrentCalculationData* owned = this.m_pOwnedObject;
            if (owned != null)
            {
                result = owned;
            }
            else
            {
                result = (global::AnalyticalCurrentCalculationData*)this.m_wpRefObject.getValidPtr();
            }
            if (result == null)
            {
                global::System.String message = "Cannot access disposed object of type AnalyticalCurrentCalculationData.";
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIAnalyticalCurrentCalculationDataProxy.cpp", 286, "Autodesk::Revit::Proxy::DB::Electrical::AnalyticalCurrentCalculationDataProxy::getValidObject"), message);
            }
            global::System.GC.KeepAlive(this);
            return result;
        }
        internal unsafe global::AnalyticalCurrentCalculationData* getNativeObjectAsAnalyticalCurrentCalculationData() => this.getValidObject();
        /// <summary>
        /// The weak reference is disposed in finally, after the owned-object release, and only on
        /// the managed path; that drops its pointer through deleteWeakPointer.
        /// </summary>
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
                }
                finally
                {
                    this.m_wpRefObject.Dispose();
                }
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
        /// <summary>
        /// Disposes with true and suppresses finalization, keeping the proxy reachable until both
        /// have run.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
