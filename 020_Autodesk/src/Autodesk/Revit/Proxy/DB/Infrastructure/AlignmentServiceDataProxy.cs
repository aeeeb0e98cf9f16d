using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Infrastructure
{
    /// <summary>
    /// This is a C# wrapper for a unmanaged Revit class AlignmentServiceData.
    /// </summary>
    internal class AlignmentServiceDataProxy:IDisposable
    {
    // The native object that we refer to.
        /// <summary>
        /// Native WeakPtr.
        /// </summary>
        protected readonly Autodesk.Revit.AlignmentServiceDataWeakPtr m_wpRefObject;

        /// <summary>
        /// Native AlignmentServiceData
        /// </summary>
        protected unsafe AlignmentServiceData* m_pOwnedObject;

        // This is the finalizer of the class.
        ~AlignmentServiceDataProxy()
        {
            // The last chance to release unmanaged resources if the client code 
            // has not being doing it explicitly.
            Dispose(false);
        }

        /// <summary>
        /// Owned objects only; when the pointer is null the call returns without changes, so it can
        /// be repeated.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
            AlignmentServiceData* pNativeItem = (AlignmentServiceData*)m_pOwnedObject;
            if(pNativeItem != null)
            {
                // Destructor first, then sized delete with 168 bytes; the two must stay in this
                // order.
                if (disposing)
                {                
                    // Always dispose when you can.
                    AlignmentServiceData* pNativeDispObj = pNativeItem;
                    NativeModule.callAlignmentServiceDataDestructor(pNativeDispObj);

                    // The size given here has to be the same as in the shutdown branch below.
                    NativeModule.operatorDelete(pNativeDispObj, 168);
                }
                else
                {
                    // Finalizer was called by .NET Garbage Collector                
                    unsafe
                    {
                        // While the core is alive the finalizer defers destruction to the hospice.
                        if ((NativeModule.revitCore() != null))
                        {
                            DiscardedObjectsHospice* hospice = NativeModule.getDisposedDotNetObjectsHospice(NativeModule.revitCore());
                            pNativeItem = (AlignmentServiceData*)m_pOwnedObject;
                            NativeModule.pushToHospice(hospice, pNativeItem);
                        }
                        else if (NativeModule.isApplicationShutDown())
                        {
                            pNativeItem = (AlignmentServiceData*)m_pOwnedObject;
                            // After shutdown the object is destroyed in place; when neither branch
                            // applies the memory is left alone.
                            if (pNativeItem != null)
                            {
                                // The Finalizer is called after the Revit application has been shut down.    
                                AlignmentServiceData* pNativeKill = pNativeItem;
                                NativeModule.callAlignmentServiceDataDestructor(pNativeKill);
                                NativeModule.operatorDelete(pNativeKill, 168);
                            }
                        }
                    }
                }

                // Cleared so that later calls release nothing and IsValidObject falls back to the
                // weak pointer.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Wrapper determinant.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Valid while an owned object exists or the weak reference still points to a live
                // object.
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
        protected unsafe AlignmentServiceData* getNativeObject()
        {
            AlignmentServiceData* pNativeObject = m_pOwnedObject;
            // Prefers the owned pointer and falls back to the weak pointer's target, which can be
            // null.
            return (pNativeObject != null) ? ((AlignmentServiceData*) pNativeObject) : ((AlignmentServiceData*) m_wpRefObject.getValidPtr());
        }

        internal unsafe AlignmentServiceData* getNativeObjectAsAlignmentServiceData()
        {
            return (AlignmentServiceData*) getNativeObject();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                // Release the native unmanaged resources held by the class
                try
                {
                    // The finally block disposes the weak pointer even when native destruction
                    // throws.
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
                // Only native release on the finalizer path; the managed weak pointer object is
                // not touched.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running after resources were already released.
            System.GC.SuppressFinalize(this);
        }
    }
}
