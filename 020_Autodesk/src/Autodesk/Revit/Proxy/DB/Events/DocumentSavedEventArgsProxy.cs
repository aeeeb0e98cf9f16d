/*
 * Proxy around a native DocumentSavedEventArgs pointer, passed up to the RevitAPIPostDocEventArgs
 * proxy with or without an owned flag. Its own cleanup is an overridable hook that Dispose invokes
 * before the base cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class DocumentSavedEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        internal unsafe DocumentSavedEventArgsProxy(global::DocumentSavedEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe DocumentSavedEventArgsProxy(global::DocumentSavedEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
        {
        }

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
        /// With disposing true the hook runs and finalization is suppressed; with false only the
        /// hook runs. Either way base.Dispose sits in finally, so a throwing hook cannot skip it.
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
