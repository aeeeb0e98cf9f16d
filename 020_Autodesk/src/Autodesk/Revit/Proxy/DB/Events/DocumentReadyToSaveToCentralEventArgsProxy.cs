/*
 * Wraps a native DocumentReadyToSaveToCentralEventArgs pointer, cast to RevitAPIPostEventArgs
 * rather than a document-level base, and adds a dispose chain. That chain runs the local release
 * hook before the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class DocumentReadyToSaveToCentralEventArgsProxy : RevitAPIPostEventArgsProxy
    {
        internal unsafe DocumentReadyToSaveToCentralEventArgsProxy(global::DocumentReadyToSaveToCentralEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPostEventArgs*)@object, owned)
        {
        }

        internal unsafe DocumentReadyToSaveToCentralEventArgsProxy(global::DocumentReadyToSaveToCentralEventArgs* @object) : base((global::RevitAPIPostEventArgs*)@object)
        {
        }

        /// <summary>
        /// Builds a second proxy from an existing one: the pointer returned by Module1.bfjx for
        /// other is passed to the base with owned set to true, so this instance is marked as its
        /// owner.
        /// </summary>
        internal unsafe DocumentReadyToSaveToCentralEventArgsProxy(DocumentReadyToSaveToCentralEventArgsProxy other) : base((global::RevitAPIPostEventArgs*)global::Module1.bfjx(other), true)
        {
        }

        /// <summary>
        /// Explicit disposal path: release with disposing true, then suppress finalization so the
        /// release hook does not run a second time from the finalizer.
        /// </summary>
        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                try
                {
                    OnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            else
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
