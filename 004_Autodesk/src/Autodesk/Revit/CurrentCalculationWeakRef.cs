/*
 * Keeps one native weak pointer to an analytical current calculation object and hands out a
 * checked native pointer from it. getValidPtr checks the stored pointer, resolves it through
 * Module1.vcx and checks the result before returning it. Dispose, both branches of Dispose(bool),
 * ReleaseOnDispose and ReleaseOnFinalize all go through deleteWeakPointer, which passes the
 * pointer to Module1.snn and clears the field.
 */
namespace Autodesk.Revit
{
    using System.Runtime.InteropServices;
    
    internal class CurrentCalculationWeakRef : global::System.IDisposable
    {
        #pragma warning disable 1591
        private unsafe global::NativeRecord03* m_weakPtr;
        private void ReleaseOnDispose() => this.deleteWeakPointer();
        private void ReleaseOnFinalize()
        {
            this.deleteWeakPointer();
        }
        internal unsafe global::AnalyticalCurrentCalculationData* getValidPtr()
        {
            global::Module1.validateManagedInstance(this.m_weakPtr);
            global::AnalyticalCurrentCalculationData* result = (global::AnalyticalCurrentCalculationData*)global::Module1.vcx((global::ProxyLink*)this.m_weakPtr);
            global::Module1.validateNativeInstance(result);
            // Keeps this instance reachable until the native calls that read m_weakPtr have
            // finished.
            global::System.GC.KeepAlive(this);
            return result;
        }
        private unsafe void deleteWeakPointer()
        {
            try
            {
                // The finally block nulls the field even if Module1.snn throws, so a second call
                // finds null and skips the native call.
                global::NativeRecord03* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    void* released = global::Module1.snn(weakPtr, 1u);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            if (disposing)
            {
                this.deleteWeakPointer();
            }
            else
            {
                this.deleteWeakPointer();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
        #pragma warning restore 1591
    }
}
