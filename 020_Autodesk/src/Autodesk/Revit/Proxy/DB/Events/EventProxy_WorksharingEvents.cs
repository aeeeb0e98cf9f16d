/*
 * Declares managed proxies for worksharing progress event arguments. Each wraps a native
 * event-args pointer and passes it, cast to the parent native type, up the chain to
 * WorksharedOperationProgressChangedEventArgsProxy together with an ownership flag.
 * DataTransferProgressChangedEventArgsProxy sits in the middle, and the reload-latest,
 * save-to-central and create-related-file proxies derive from it and add copy constructors that
 * wrap a new native object as owned. Every class disposes in the same order: its own cleanup
 * first, then its base class, so the most derived level releases before the levels beneath it.
 */
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class DataTransferProgressChangedEventArgsProxy : WorksharedOperationProgressChangedEventArgsProxy
    {
        /// <summary>
        /// The pointer cast changes only the static type, and owned is passed through unchanged to
        /// the base proxy.
        /// </summary>
        internal unsafe DataTransferProgressChangedEventArgsProxy(global::DataTransferProgressChangedEventArgs* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::WorksharedOperationProgressChangedEventArgs*)(@object), owned)
        {
        }
        /// <summary>
        /// Leaves the ownership choice to the base constructor that takes no flag.
        /// </summary>
        internal unsafe DataTransferProgressChangedEventArgsProxy(global::DataTransferProgressChangedEventArgs* @object) : base((global::WorksharedOperationProgressChangedEventArgs*)(@object))
        {
        }
        /// <summary>
        /// Runs this level's release and then suppresses finalization, so no finalizer runs for the
        /// object after an explicit Dispose.
        /// </summary>
        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty at this level. Because it is declared virtual without override, it would hide, not
        /// override, a same-named member in a base class. Each class's OnDispose therefore reaches
        /// its own version, and a subclass must override this one to add cleanup at this level.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
        }
        /// <summary>
        /// Both paths use finally, so the base class still disposes or finalizes even if this
        /// level's cleanup throws.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }

    /// <summary>
    /// Progress arguments for reloading the latest version, with the same construction and disposal
    /// pattern as its parent.
    /// </summary>
    internal class DocumentReloadLatestProgressChangedEventArgsProxy : DataTransferProgressChangedEventArgsProxy
    {
        internal unsafe DocumentReloadLatestProgressChangedEventArgsProxy(global::DocumentReloadLatestProgressChangedEventArgs* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::DataTransferProgressChangedEventArgs*)(@object), owned)
        {
        }
        internal unsafe DocumentReloadLatestProgressChangedEventArgsProxy(global::DocumentReloadLatestProgressChangedEventArgs* @object) : base((global::DataTransferProgressChangedEventArgs*)(@object))
        {
        }
        /// <summary>
        /// Passes other to Module1.bgqe and wraps the returned pointer with owned set to true,
        /// whether or not other owns its own native object.
        /// </summary>
        internal unsafe DocumentReloadLatestProgressChangedEventArgsProxy(DocumentReloadLatestProgressChangedEventArgsProxy other) : base((global::DataTransferProgressChangedEventArgs*)(Module1.bgqe(other)), true)
        {
        }
        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Again hides rather than overrides the parent's member, so the parent's OnDispose still
        /// calls its own empty version.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
        }
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }

    /// <summary>
    /// Progress arguments for saving to central, built and disposed like its siblings.
    /// </summary>
    internal class DocumentSaveToCentralProgressChangedEventArgsProxy : DataTransferProgressChangedEventArgsProxy
    {
        internal unsafe DocumentSaveToCentralProgressChangedEventArgsProxy(global::DocumentSaveToCentralProgressChangedEventArgs* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::DataTransferProgressChangedEventArgs*)(@object), owned)
        {
        }
        internal unsafe DocumentSaveToCentralProgressChangedEventArgsProxy(global::DocumentSaveToCentralProgressChangedEventArgs* @object) : base((global::DataTransferProgressChangedEventArgs*)(@object))
        {
        }
        /// <summary>
        /// Same copy pattern as the reload-latest proxy, but the new native pointer comes from
        /// Module1.bgqf and is marked owned.
        /// </summary>
        internal unsafe DocumentSaveToCentralProgressChangedEventArgsProxy(DocumentSaveToCentralProgressChangedEventArgsProxy other) : base((global::DataTransferProgressChangedEventArgs*)(Module1.bgqf(other)), true)
        {
        }
        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
        }
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }

    /// <summary>
    /// Progress arguments for creating a related file, with the same pattern as its siblings.
    /// </summary>
    internal class CreateRelatedFileProgressChangedEventArgsProxy : DataTransferProgressChangedEventArgsProxy
    {
        internal unsafe CreateRelatedFileProgressChangedEventArgsProxy(global::CreateRelatedFileProgressChangedEventArgs* @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::DataTransferProgressChangedEventArgs*)(@object), owned)
        {
        }
        internal unsafe CreateRelatedFileProgressChangedEventArgsProxy(global::CreateRelatedFileProgressChangedEventArgs* @object) : base((global::DataTransferProgressChangedEventArgs*)(@object))
        {
        }
        /// <summary>
        /// The new native pointer comes from Module1.bgqg(other) and is marked owned.
        /// </summary>
        internal unsafe CreateRelatedFileProgressChangedEventArgsProxy(CreateRelatedFileProgressChangedEventArgsProxy other) : base((global::DataTransferProgressChangedEventArgs*)(Module1.bgqg(other)), true)
        {
        }
        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this);
        }
        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        internal virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
        }
        /// <summary>
        /// Cleanup at this level runs before DataTransferProgressChangedEventArgsProxy's, on both
        /// the dispose and finalize paths.
        /// </summary>
        protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    OnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    OnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
