using global::System.Linq;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Serialization;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Runtime.Serialization;
using global::System.Diagnostics.CodeAnalysis;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// Wraps a rebar rounding manager by casting it to the base rounding manager pointer; ownership
    /// is decided by the base constructors.
    /// </summary>
    internal class RebarRoundingManagerProxy : ReinforcementRoundingManagerProxy
    {
        /// <summary>
        /// Constructor that creates a .NET proxy wrapper for a given un-managed memory object.
        /// </summary>
        internal unsafe RebarRoundingManagerProxy(global::RebarRoundingManager* @object, bool owned)
            : base ((global::ReinforcementRoundingManager*) @object, owned)
        {
        }

        /// <summary>
        /// Constructor that creates a .NET proxy wrapper for a given un-managed memory object.
        /// </summary>
        internal unsafe RebarRoundingManagerProxy(global::RebarRoundingManager* @object)
            : base ((global::ReinforcementRoundingManager*) @object)
        {
        }

        private void ManagedDisposeBegin()
        {
            // Delete the unmanaged resources
            ReleaseUnmanagedResources(true);
            // Once the explicit release has run, the finalizer is no longer needed, so it is
            // suppressed.
            System.GC.SuppressFinalize(this );
        }

        private void ManagedFinalizerBegin()
        {
            // Free the unmanaged resources
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// The base Dispose always runs, inside a finally, so the parent still releases its state
        /// even if this class's release step throws.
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
