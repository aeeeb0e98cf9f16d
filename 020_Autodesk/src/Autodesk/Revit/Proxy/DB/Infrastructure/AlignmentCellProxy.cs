using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Infrastructure
{
    /// <summary>
    /// This is a C# wrapper for a unmanaged Revit class AlignmentCell.
    /// </summary>
    internal class AlignmentCellProxy:IDisposable
    {
    // The native object that we refer to.
        /// <summary>
        /// Native WeakPtr.
        /// </summary>
        protected readonly Autodesk.Revit.AlignmentCellWeakPtr m_wpRefObject;

        /// <summary>
        /// Native AlignmentCell
        /// </summary>
        protected unsafe AlignmentCell* m_pOwnedObject;

        // This is the finalizer of the class.
        ~AlignmentCellProxy()
        {
            // The last chance to release unmanaged resources if the client code 
            // has not being doing it explicitly.
            Dispose(false);
        }

        /// <summary>
        /// Does nothing when no native object is owned, so objects reached only through the weak
        /// pointer are never destroyed here and repeated calls are harmless.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources( [MarshalAs(UnmanagedType.U1)] bool disposing)
        { 
            AlignmentCell* pNativeItem = (AlignmentCell*)m_pOwnedObject;
            if(pNativeItem != null)
            {
                // On explicit dispose the destructor runs before the memory is freed; reversing
                // the two calls would destruct freed memory.
                if (disposing)
                {                
                    // Always dispose when you can.
                    AlignmentCell* pNativeDispObj = pNativeItem;
                    NativeModule.callAlignmentCellDestructor(pNativeDispObj);

                    NativeModule.operatorDelete(pNativeDispObj);
                }
                else
                {
                    // Finalizer was called by .NET Garbage Collector                
                    unsafe
                    {
                        // During finalization the object is handed to the hospice while the core
                        // exists instead of being destroyed on the finalizer thread.
                        if ((NativeModule.revitCore() != null))
                        {
                            DiscardedObjectsHospice* hospice = NativeModule.getDisposedDotNetObjectsHospice(NativeModule.revitCore());
                            pNativeItem = (AlignmentCell*)m_pOwnedObject;
                            NativeModule.pushToHospice(hospice, pNativeItem);
                        }
                        else if (NativeModule.isApplicationShutDown())
                        {
                            pNativeItem = (AlignmentCell*)m_pOwnedObject;
                            // After shutdown there is no hospice, so the object is destroyed
                            // directly; if the core is gone but shutdown is not reported, nothing
                            // is freed.
                            if (pNativeItem != null)
                            {
                                // The Finalizer is called after the Revit application has been shut down.    
                                AlignmentCell* pNativeKill = pNativeItem;
                                NativeModule.callAlignmentCellDestructor(pNativeKill);
                                NativeModule.operatorDelete(pNativeKill); 
                            }
                        }
                    }
                }

                // Clearing the pointer makes a second release a no-op and makes IsValidObject
                // depend only on the weak pointer afterwards.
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
                // True while either an owned object or a live weak reference exists.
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
        protected unsafe AlignmentCell* getNativeObject()
        {
            AlignmentCell* pNativeObject = m_pOwnedObject;
            // The owned object wins; otherwise the weak pointer's target is used, which may be
            // null once that object is gone.
            return (pNativeObject != null) ? ((AlignmentCell*) pNativeObject) : ((AlignmentCell*) m_wpRefObject.getValidPtr());
        }

        internal unsafe AlignmentCell* getNativeObjectAsAlignmentCell()
        {
            return (AlignmentCell*) getNativeObject();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if(disposing)
            {
                // Release the native unmanaged resources held by the class
                try
                {
                    // The weak pointer is released in finally so that a failing native destructor
                    // does not leave it held.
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
                // The weak pointer is not touched on the finalizer path, since it may itself have
                // been finalized already.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after an explicit dispose keeps the finalizer from
            // releasing the object a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
