using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// This is a C# wrapper for a unmanaged Revit class AnalyticalModelSketchComponent.
    /// </summary>
    internal partial class AnalyticalModelSketchComponentProxy:IDisposable
    {
    // The native object that we refer to.
        /// <summary>
        /// Native WeakPtr.
        /// </summary>
        protected readonly Autodesk.Revit.AnalyticalModelSketchComponentWeakPtr m_wpRefObject;

        /// <summary>
        /// Native AnalyticalModelSketchComponent
        /// </summary>
        protected unsafe AnalyticalModelSketchComponent* m_pOwnedObject;

        // This is the finalizer of the class.
        ~AnalyticalModelSketchComponentProxy()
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
            // The marshal attribute makes the bool cross the native boundary as one byte.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Valid while an owned object exists or the weak pointer still resolves.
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
        protected unsafe AnalyticalModelSketchComponent* getNativeObject()
        {
            AnalyticalModelSketchComponent* pNativeObject = m_pOwnedObject;
            // The owned pointer takes priority; otherwise the weak pointer's target is returned
            // and may be null.
            return (pNativeObject != null) ? ((AnalyticalModelSketchComponent*) pNativeObject) : ((AnalyticalModelSketchComponent*) m_wpRefObject.getValidPtr());
        }

        internal unsafe AnalyticalModelSketchComponent* getNativeObjectAsAnalyticalModelSketchComponent()
        {
            // Same pointer as getNativeObject, exposed to other proxy classes inside the assembly.
            return (AnalyticalModelSketchComponent*) getNativeObject();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                // Release the native unmanaged resources held by the class
                try
                {
                    // ReleaseUnmanagedResources is expected from the partial class's other part;
                    // the weak pointer is disposed in finally even if it throws.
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
                // The finalizer path only releases native resources and leaves the weak pointer
                // object alone.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // After an explicit dispose the finalizer is suppressed so nothing is released twice.
            System.GC.SuppressFinalize(this);
        }
    }
}
