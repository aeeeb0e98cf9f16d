using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    /**
    * Represents platform-specific implementation for the STEP import option. 
    */
    internal class STEPImportOptionsProxy : global::Autodesk.Revit.Proxy.DB.BaseImportOptionsProxy
    {
            
        /// <summary>
        /// Wraps an existing native STEP options object; owned controls whether it is released
        /// here.
        /// </summary>
        internal unsafe STEPImportOptionsProxy(STEPImportOptions* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((BaseImportOptions*)@object, owned)
        {
        }
        
        
        internal unsafe STEPImportOptionsProxy(STEPImportOptions* @object) : base((BaseImportOptions*)@object)
        {
        }

        /// <summary>
        /// Copy constructor: a fresh native copy is created and always owned by this proxy.
        /// </summary>
        internal unsafe STEPImportOptionsProxy(Autodesk.Revit.Proxy.DB.STEPImportOptionsProxy option) : base((BaseImportOptions*)Module1.CreateSTEPImportOptions(option), /* owned = */ true)
        {
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        internal unsafe STEPImportOptionsProxy() : base((BaseImportOptions*)Module1.CreateSTEPImportOptions(), /* owned = */ true)
        {
        }

        /// <summary>
        /// The destructor for explicit instance deletion.
        /// </summary>
        private void Finalise()
        {
            // The hook runs first, then finalization is cancelled, because explicit disposal has
            // taken over cleanup.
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
            // The try/finally makes sure base.Dispose runs even when the local release step
            // throws.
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
                    // Reached only from finalization, where other managed objects may already be
                    // collected.
                    base.Dispose(/* disposing = */ false);
                }
            }
        }
    } // End of class STEPImportOptionsProxy
} // End of namespace Autodesk.Revit.Proxy.DB
