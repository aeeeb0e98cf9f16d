using global::System.Linq;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Serialization;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Runtime.Serialization;
using Autodesk.Revit.Proxy.DB;
using global::System.Diagnostics.CodeAnalysis;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// Native wrapper for a server providing the IRebarSpliceServer interface to Rebar splice tools.
    /// </summary>
    internal class IRebarSpliceServerNativeWrapper : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, IRebarSpliceServerBase
    {
        private void ManagedDisposeBegin()
        {
            // Delete the unmanaged resources
            ReleaseUnmanagedResources(true);
            System.GC.SuppressFinalize(this );
        }

        private void ManagedFinalizerBegin()
        {
            // Free the unmanaged resources
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty hook that derived classes override to free their own native state before the base
        /// releases its own.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// The external server base Dispose always runs, inside a finally, even if the release hook
        /// throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                try {
                    ManagedDisposeBegin();
                } finally { base.Dispose(true); /* Call the parent destructor */ }
            } else {
                try {
                    ManagedFinalizerBegin();
                } finally { base.Dispose(false); /* Call the parent destructor */ }
            }
        }
    }
}
