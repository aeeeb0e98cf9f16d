/*
 * Proxy for a native DocumentSynchronizingWithCentralEventArgs pointer, cast to
 * RevitAPIPreDocEventArgs for the base proxy, which receives it together with the optional owned
 * flag. Disposal goes through the local release hook first, then the base Dispose with the same
 * flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class DocumentSynchronizingWithCentralEventArgsProxy : RevitAPIPreDocEventArgsProxy
    {
        internal unsafe DocumentSynchronizingWithCentralEventArgsProxy(global::DocumentSynchronizingWithCentralEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

        internal unsafe DocumentSynchronizingWithCentralEventArgsProxy(global::DocumentSynchronizingWithCentralEventArgs* @object) : base((global::RevitAPIPreDocEventArgs*)@object)
        {
        }

        /// <summary>
        /// SuppressFinalize after the release stops a later finalizer run from releasing again.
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

        /// <summary>
        /// The try/finally makes sure the base proxy is disposed even when the release hook throws;
        /// the exception still propagates afterwards.
        /// </summary>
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
