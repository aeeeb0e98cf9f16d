/*
 * Holds a native ExternalResourceLoadContent either as an owned pointer or through a
 * ResourceWeakPointerHandle, and resolves whichever one is present each time native access is
 * needed. getValidObject prefers the owned pointer, falls back to the weak handle, and throws once
 * neither yields an object; IsValidObject applies the same test without throwing. Explicit
 * disposal releases unmanaged resources and then the weak handle, while the finalizer path
 * releases only the unmanaged resources.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class ExternalResourceLoadContentProxy : IDisposable
    {
        /// <summary>
        /// Weak reference to the native object, consulted only when m_pOwnedObject is null.
        /// </summary>
        protected readonly Autodesk.Revit.ResourceWeakPointerHandle m_wpRefObject;
        /// <summary>
        /// Pointer this proxy owns; when non-null it takes precedence over the weak handle.
        /// </summary>
        protected unsafe global::ExternalResourceLoadContent* m_pOwnedObject;
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool isValid;
                // If the owned pointer is null, the result depends entirely on
                // m_wpRefObject.isValid(), so a proxy with no owned pointer reports the weak
                // handle's state.
                isValid = m_pOwnedObject != null || m_wpRefObject.isValid();
                // Keeps the proxy reachable until the check completes, so finalization cannot
                // release the object mid-read.
                System.GC.KeepAlive(this);
                return isValid;
            }
        }



        /// <summary>
        /// Returns a non-null native pointer or throws InvalidObjectExceptionProxy, whose message
        /// names the native type and which carries a function identifier for diagnostics; callers
        /// never receive null.
        /// </summary>
        unsafe protected global::ExternalResourceLoadContent* getValidObject()
        {
            var pValid = m_pOwnedObject;
            var pTmp = pValid != null ? pValid : m_wpRefObject.getValidPtr();
            if (pTmp == null)
            {
                var msg = $"Cannot access disposed object of type {nameof(global::ExternalResourceLoadContent)}.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalResourceLoadContentProxy.cpp", 182, "Autodesk::Revit::Proxy::DB::ExternalResourceLoadContentProxy::getValidObject"), msg);
            }
            System.GC.KeepAlive(this);
            return pTmp;
        }

        internal unsafe global::ExternalResourceLoadContent* getNativeObjectAsExternalResourceLoadContent()
        {
            return getValidObject();
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(disposing);
                    System.GC.SuppressFinalize(this);
                }
                finally
                {
                    // The weak handle is disposed in finally, so it is released even when
                    // ReleaseUnmanagedResources throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // On the finalizer path only unmanaged resources are released; the weak handle is
                // a managed object and is left to its own cleanup.
                ReleaseUnmanagedResources(disposing);
            }
        }

        /// <summary>
        /// Explicitly destroys the managed rvtapiproxy object.
        /// </summary>
        public void Dispose()
        {
            // The extra KeepAlive keeps this instance reachable until disposal has fully returned.
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }
    }
}
