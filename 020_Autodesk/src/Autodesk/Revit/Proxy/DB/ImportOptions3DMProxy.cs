using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    /**
    * Represents platform-specific implementation for the 3dm import option. 
    */
    internal class ImportOptions3DMProxy : global::Autodesk.Revit.Proxy.DB.BaseImportOptionsProxy
    {
            
        /// <summary>
        /// Wraps an existing native 3dm options object; owned controls whether this proxy frees it.
        /// </summary>
        internal unsafe ImportOptions3DMProxy(ImportOptions3DM* @object, [MarshalAs(UnmanagedType.U1)]bool owned) : base((BaseImportOptions*)@object, owned)
        {
        }
        
        
        internal unsafe ImportOptions3DMProxy(ImportOptions3DM* @object) : base((BaseImportOptions*)@object)
        {
        }

        /// <summary>
        /// Copy constructor: a new native options object is created from the given proxy and always
        /// owned.
        /// </summary>
        internal unsafe ImportOptions3DMProxy(Autodesk.Revit.Proxy.DB.ImportOptions3DMProxy option) : base((BaseImportOptions*)Module1.CreateImportOptions3DM(option), /* owned = */ true)
        {
        }

        /// <summary>
        /// Default constructor. 
        /// </summary>
        internal unsafe ImportOptions3DMProxy() : base((BaseImportOptions*)Module1.CreateImportOptions3DM(), /* owned = */ true)
        {
        }

        /// <summary>
        /// The destructor for explicit instance deletion.
        /// </summary>
        private void Finalise()
        {
            // The override hook runs before SuppressFinalize, so if the hook throws the finalizer
            // stays registered.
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
            // The finally blocks make sure the base class runs on both paths even when the hook
            // fails.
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
                    // Finalizer path, with disposing false, so the base class touches no managed
                    // state.
                    base.Dispose(/* disposing = */ false);
                }
            }
        }
    } // End of class ImportOptions3DMProxy
} // End of namespace Autodesk.Revit.Proxy.DB
