/*
 * Root proxy for native element filters, holding either an owned ElementFilter pointer or an
 * ElementFilterWeakRef. Subclass proxies pass their typed native pointers up to it. getValidObject
 * is the one access path: it takes the owned pointer if present, otherwise the weak reference's
 * pointer, and throws InvalidObjectExceptionProxy if that is null. Dispose(true) releases owned
 * resources and then disposes the weak reference; Dispose(false) only runs the finalize-time
 * release.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ElementFilterProxy : System.IDisposable
    {
        protected readonly Autodesk.Revit.ElementFilterWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this proxy owns the native filter; when null, IsValidObject and
        /// getValidObject defer to m_wpRefObject.
        /// </summary>
        protected unsafe global::ElementFilter* m_pOwnedObject;
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        public unsafe bool IsValidObject
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                // Owning a pointer is enough to count as valid; only a borrowed filter asks the
                // weak reference.
                var result = m_pOwnedObject != null ? true : ((Autodesk.Revit.Proxy.DB.ElementFilterProxy)this).m_wpRefObject.isValid();
                System.GC.KeepAlive(this);
                return result;
            }
        }
        protected unsafe global::ElementFilter* getValidObject()
        {
            // A null from both sources becomes the exception below, so callers of
            // getNativeObjectAsElementFilter never receive null.
            var result = m_pOwnedObject != null ? (global::ElementFilter*)m_pOwnedObject : ((Autodesk.Revit.Proxy.DB.ElementFilterProxy)this).m_wpRefObject.getValidPtr();
            if (result == null)
            {
                var message = "Cannot access disposed object of type ElementFilter.";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIElementFilterProxy.cpp", 140, "Autodesk::Revit::Proxy::DB::ElementFilterProxy::getValidObject"), message);
            }
            // Prevents the finalizer from running between the pointer read and the caller's use of
            // it.
            System.GC.KeepAlive(this);
            return result;
        }
        internal unsafe global::ElementFilter* getNativeObjectAsElementFilter()
        {
            return getValidObject();
        }
        protected virtual void Dispose(
                [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // The weak reference is disposed in the finally that follows, so it is
                    // released even if this release throws.
                    ReleaseOnDispose();
                }
                finally
                {
                    ((System.IDisposable)((Autodesk.Revit.Proxy.DB.ElementFilterProxy)this).m_wpRefObject).Dispose();
                }
                return;
            }
            // The finalizer path leaves the weak reference untouched.
            ReleaseOnFinalize();
        }
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
