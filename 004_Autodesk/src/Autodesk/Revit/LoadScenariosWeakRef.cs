/*
 * Holds one native weak pointer for load scenarios and releases it. deleteWeakPointer is the
 * single release path: Dispose, both branches of Dispose(bool) and both private release helpers
 * call it, and it passes a non-null pointer to Module1.snm before clearing the field.
 */
namespace Autodesk.Revit
{
    using System.Runtime.InteropServices;
    
    internal class LoadScenariosWeakRef : global::System.IDisposable
    {
        #pragma warning disable 1591
        private unsafe global::NativeRecord04* m_weakPtr;
        private void ReleaseOnDispose() => this.deleteWeakPointer();
        private void ReleaseOnFinalize()
        {
            this.deleteWeakPointer();
        }
        private unsafe void deleteWeakPointer()
        {
            try
            {
                global::NativeRecord04* weakPtr = this.m_weakPtr;
                if (weakPtr != null)
                {
                    void* released = global::Module1.snm(weakPtr, 1u);
                }
            }
            finally
            {
                // Cleared in finally, so repeated Dispose calls, or a throw from Module1.snm,
                // never leave a pointer to pass again.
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
