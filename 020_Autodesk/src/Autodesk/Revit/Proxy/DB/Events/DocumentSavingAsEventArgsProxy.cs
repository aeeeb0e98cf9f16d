/*
 * Wraps a native DocumentSavingAsEventArgs pointer, cast to RevitAPIPreDocEventArgs, so that the
 * pre-event proxy base holds it. Dispose calls this class's release hook, then the base Dispose
 * with the same flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class DocumentSavingAsEventArgsProxy : RevitAPIPreDocEventArgsProxy
    {
        internal unsafe DocumentSavingAsEventArgsProxy(global::DocumentSavingAsEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

        internal unsafe DocumentSavingAsEventArgsProxy(global::DocumentSavingAsEventArgs* @object) : base((global::RevitAPIPreDocEventArgs*)@object)
        {
        }

        /// <summary>
        /// Called from Dispose(true); suppressing finalization after the release keeps the
        /// finalizer from releasing the same resources again.
        /// </summary>
        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called from Dispose(false), the finalizer path; resources are released with disposing
        /// false and finalization is not suppressed.
        /// </summary>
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
