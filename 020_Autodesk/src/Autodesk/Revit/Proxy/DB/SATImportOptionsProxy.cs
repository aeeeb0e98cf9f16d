using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    /**
    * Represents platform-specific implementation for the SAT import option. 
    */
    internal class SATImportOptionsProxy : global::Autodesk.Revit.Proxy.DB.BaseImportOptionsProxy
    {
            
        /// <summary>
        /// Wraps an existing native options object; the owned flag decides whether this proxy
        /// releases it when disposed.
        /// </summary>
        internal unsafe SATImportOptionsProxy(SATImportOptions* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((BaseImportOptions*)@object, owned)
        {
        }
        
        
        internal unsafe SATImportOptionsProxy(SATImportOptions* @object) : base((BaseImportOptions*)@object)
        {
        }

        /// <summary>
        /// Copy constructor: the native layer builds a fresh options object from the given proxy,
        /// and this instance always owns it.
        /// </summary>
        internal unsafe SATImportOptionsProxy(Autodesk.Revit.Proxy.DB.SATImportOptionsProxy option) : base((BaseImportOptions*)Module1.CreateSATImportOptions(option), /* owned = */ true)
        {
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        internal unsafe SATImportOptionsProxy() : base((BaseImportOptions*)Module1.CreateSATImportOptions(), /* owned = */ true)
        {
        }

        /// <summary>
        /// The destructor for explicit instance deletion.
        /// </summary>
        private void Finalise()
        {
            // Runs the override hook with disposing true before the finalizer is suppressed, so
            // the hook runs once on the explicit path.
            ReleaseUnmanagedResources(/* disposing = */ true);
            System.GC.SuppressFinalize(this);
        }

        private void ReleaseFromFinalizer()
        {
            ReleaseUnmanagedResources(/* disposing = */ false);
        }

        /// <summary>
        /// Override point to manually dispose of unmanaged Revit resources.
        /// </summary>
        /// <param name="disposing">True if called from Dispose.</param>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
        }

        /// <summary>
        /// The helper to dispose all references to unmanaged resources.
        /// </summary>
        /// <param name="A_0">True to dispose all managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
        {
            // Explicit disposal and finalization take separate paths, but both end in the base
            // Dispose with the same flag.
            if (A_0)
            {
                try
                {
                    Finalise();
                }
                finally
                {
                    // In a finally block so the base class still releases the native object even
                    // if the override hook throws.
                    base.Dispose(/* disposing = */ true);
                }
            }
            else
            {
                try
                {
                    ReleaseFromFinalizer();
                }
                finally
                {
                    // Reached from the finalizer; the base class must still run with false, even
                    // if the hook throws, so native memory is handed back without touching other
                    // managed objects.
                    base.Dispose(/* disposing = */ false);
                }
            }
        }
    } // End of class SATImportOptionsProxy
} // End of namespace Autodesk.Revit.Proxy.DB
