using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    /**
    * Represents platform-specific implementation for the STL import option. 
    */
    internal class STLImportOptionsProxy : global::Autodesk.Revit.Proxy.DB.BaseImportOptionsProxy
    {
            
        /// <summary>
        /// Wraps an existing native STL options object; owned decides whether disposal releases it.
        /// </summary>
        internal unsafe STLImportOptionsProxy(STLImportOptions* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((BaseImportOptions*)@object, owned)
        {
        }
        
        
        internal unsafe STLImportOptionsProxy(STLImportOptions* @object) : base((BaseImportOptions*)@object)
        {
        }

        /// <summary>
        /// Copy constructor: the native layer duplicates the given options and this proxy owns the
        /// copy.
        /// </summary>
        internal unsafe STLImportOptionsProxy(Autodesk.Revit.Proxy.DB.STLImportOptionsProxy option) : base((BaseImportOptions*)Module1.CreateSTLImportOptions(option), /* owned = */ true)
        {
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        internal unsafe STLImportOptionsProxy() : base((BaseImportOptions*)Module1.CreateSTLImportOptions(), /* owned = */ true)
        {
        }

        /// <summary>
        /// The destructor for explicit instance deletion.
        /// </summary>
        private void Finalise()
        {
            // Called only from Dispose(true); suppressing finalization stops the release from
            // running a second time.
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
            // Each branch forwards its own flag to the base so the base class can tell disposal
            // from finalization.
            if (A_0)
            {
                try
                {
                    Finalise();
                }
                finally
                {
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
                    // Finalizer path: base cleanup runs with false even if the hook threw.
                    base.Dispose(/* disposing = */ false);
                }
            }
        }
    } // End of class STLImportOptionsProxy
} // End of namespace Autodesk.Revit.Proxy.DB
