/*
 * Base wrapper for a native KeyBasedTreeEntries object, held either as an owned pointer or through
 * a WeakPointerHandle2, with the owned pointer taking precedence. IsValidObject reports whether
 * either source is usable; getValidObject resolves the pointer from the owned field first and the
 * weak handle second, and throws if both are empty. Explicit disposal releases unmanaged resources
 * and then the weak handle; finalization releases only unmanaged resources.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class KeyBasedTreeEntriesProxy : IDisposable
    {
        /// <summary>
        /// Weak link to the native object, used only when m_pOwnedObject is null.
        /// </summary>
        protected readonly Autodesk.Revit.WeakPointerHandle2 m_wpRefObject;
        /// <summary>
        /// Owned native pointer; when non-null it is returned without consulting the weak handle.
        /// </summary>
        protected unsafe global::KeyBasedTreeEntries* m_pOwnedObject;
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool isValid;
                // With no owned pointer the answer is m_wpRefObject.isValid(); KeepAlive below
                // prevents finalization during the check.
                isValid = m_pOwnedObject != null || m_wpRefObject.isValid();
                System.GC.KeepAlive(this);
                return isValid;
            }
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
                    // In finally, so the weak handle is disposed even when
                    // ReleaseUnmanagedResources throws.
                    m_wpRefObject.Dispose();
                }
            }
            else
            {
                // On the finalizer path the managed weak handle is not touched; only unmanaged
                // resources are released.
                ReleaseUnmanagedResources(disposing);
            }
        }

        /// <summary>
        /// Explicitly destroys the managed rvtapiproxy object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Example: with m_pOwnedObject null and the weak handle no longer yielding a pointer, pTmp
        /// is null and InvalidObjectExceptionProxy is thrown; otherwise a non-null pointer is
        /// returned.
        /// </summary>
        unsafe protected global::KeyBasedTreeEntries* getValidObject()
        {
            var pValid = m_pOwnedObject;
            var pTmp = pValid != null ? pValid : m_wpRefObject.getValidPtr();
            if (pTmp == null)
            {
                var msg = $"Cannot access disposed object of type {nameof(global::KeyBasedTreeEntries)}.";
                throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIKeyBasedTreeEntryProxy.cpp", 359, "Autodesk::Revit::Proxy::DB::KeyBasedTreeEntriesProxy::getValidObject"), msg);
            }
            System.GC.KeepAlive(this);
            return pTmp;
        }

        internal unsafe global::KeyBasedTreeEntries* getNativeObjectAsKeyBasedTreeEntries()
        {
            return getValidObject();
        }

    }
}
