using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    /**
    * Represents platform-specific implementation for the SketchUp import option. 
    */
    internal class SKPImportOptionsProxy : global::Autodesk.Revit.Proxy.DB.BaseImportOptionsProxy
    {
            
        /// <summary>
        /// Wraps an existing native SketchUp options object; owned decides whether disposal
        /// releases it.
        /// </summary>
        internal unsafe SKPImportOptionsProxy(SKPImportOptions* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((BaseImportOptions*)@object, owned)
        {
        }
        
        
        internal unsafe SKPImportOptionsProxy(SKPImportOptions* @object) : base((BaseImportOptions*)@object)
        {
        }

        /// <summary>
        /// Copy constructor: a new native object is created from the given proxy and is always
        /// owned here.
        /// </summary>
        internal unsafe SKPImportOptionsProxy(Autodesk.Revit.Proxy.DB.SKPImportOptionsProxy option) : base((BaseImportOptions*)Module1.CreateSKPImportOptions(option), /* owned = */ true)
        {
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        internal unsafe SKPImportOptionsProxy() : base((BaseImportOptions*)Module1.CreateSKPImportOptions(), /* owned = */ true)
        {
        }

        /// <summary>
        /// The destructor for explicit instance deletion.
        /// </summary>
        private void Finalise()
        {
            // The hook runs before SuppressFinalize, so a throwing hook leaves the finalizer in
            // place as a fallback.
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
            // Both branches call the base Dispose in a finally, so the base class gets the chance
            // to free native memory whatever the hook does.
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
                    // Finalizer path: the base class releases only unmanaged state, with false.
                    base.Dispose(/* disposing = */ false);
                }
            }
        }
    } // End of class SKPImportOptionsProxy
} // End of namespace Autodesk.Revit.Proxy.DB
