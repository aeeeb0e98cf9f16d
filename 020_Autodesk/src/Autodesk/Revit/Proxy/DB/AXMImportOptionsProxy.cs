using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    /**
    * Represents platform-specific implementation for the AXM import options. 
    */
    internal class AXMImportOptionsProxy : global::Autodesk.Revit.Proxy.DB.BaseImportOptionsProxy
    {
            
        /// <summary>
        /// Wraps an existing native AXM options object; owned decides whether the proxy releases
        /// it.
        /// </summary>
        internal unsafe AXMImportOptionsProxy(AXMImportOptions* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((BaseImportOptions*)@object, owned)
        {
        }
        
        
        internal unsafe AXMImportOptionsProxy(AXMImportOptions* @object) : base((BaseImportOptions*)@object)
        {
        }

        /// <summary>
        /// Copy constructor: the native layer builds an owned copy of the given options.
        /// </summary>
        internal unsafe AXMImportOptionsProxy(Autodesk.Revit.Proxy.DB.AXMImportOptionsProxy option) : base((BaseImportOptions*)Module1.CreateAXMImportOptions(option), /* owned = */ true)
        {
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        internal unsafe AXMImportOptionsProxy() : base((BaseImportOptions*)Module1.CreateAXMImportOptions(), /* owned = */ true)
        {
        }

        /// <summary>
        /// The destructor for explicit instance deletion.
        /// </summary>
        private void Finalise()
        {
            // The hook runs with disposing true, and finalization is then cancelled because
            // cleanup is now explicit.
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
            // Both branches route through base.Dispose in finally, so native release does not
            // depend on the hook succeeding.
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
                    // Finalizer path: the base class releases only unmanaged state.
                    base.Dispose(/* disposing = */ false);
                }
            }
        }
    } // End of class AXMImportOptionsProxy
} // End of namespace Autodesk.Revit.Proxy.DB
