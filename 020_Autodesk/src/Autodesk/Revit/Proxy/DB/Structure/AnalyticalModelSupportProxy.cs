using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// This is a C# wrapper for a unmanaged Revit class AnalyticalModelSupport.
    /// </summary>
    internal partial class AnalyticalModelSupportProxy:IDisposable
    {
    // The native object that we refer to.
        /// <summary>
        /// Native WeakPtr.
        /// </summary>
        protected readonly Autodesk.Revit.AnalyticalModelSupportWeakPtr m_wpRefObject;

        /// <summary>
        /// Native AnalyticalModelSupport
        /// </summary>
        protected unsafe AnalyticalModelSupport* m_pOwnedObject;

        // This is the finalizer of the class.
        ~AnalyticalModelSupportProxy()
        {
            // The last chance to release unmanaged resources if the client code 
            // has not being doing it explicitly.
            Dispose(false);
        }

        /// <summary>
        /// Wrapper determinant.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // True when this proxy owns the native object or the weak reference is still
                // alive.
                return ((m_pOwnedObject != null) || m_wpRefObject.isValid());
            }
        }

        /// <summary>
        /// Provides a direct access to the underlying native object.
        /// Avoid using this function.
        /// </summary>
        /// <returns>
        /// The native object.
        /// </returns>
        protected unsafe AnalyticalModelSupport* getNativeObject()
        {
            AnalyticalModelSupport* pNativeObject = m_pOwnedObject;
            // Falls back to the weak pointer when nothing is owned; the result may be null after
            // the native object is deleted.
            return (pNativeObject != null) ? ((AnalyticalModelSupport*) pNativeObject) : ((AnalyticalModelSupport*) m_wpRefObject.getValidPtr());
        }

        internal unsafe AnalyticalModelSupport* getNativeObjectAsAnalyticalModelSupport()
        {
            // Typed access to the same pointer for other proxies inside the assembly.
            return (AnalyticalModelSupport*) getNativeObject();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                // Release the native unmanaged resources held by the class
                try
                {
                    // Uses ReleaseUnmanagedResources from the other part of this partial class;
                    // the finally guarantees the weak pointer is disposed.
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // Releases the weak reference to the native object
                    ((IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                // Only native resources are released during finalization.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from running after Dispose has already released everything.
            System.GC.SuppressFinalize(this);
        }
    }
}
