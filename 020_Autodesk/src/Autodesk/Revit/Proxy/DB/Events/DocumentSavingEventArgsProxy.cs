/*
 * Managed wrapper for a native DocumentSavingEventArgs pointer, forwarded as
 * RevitAPIPreDocEventArgs to the base proxy. Cleanup order is fixed: first the release hook, then
 * base.Dispose. The base call is in finally, so it runs even when the hook throws.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class DocumentSavingEventArgsProxy : RevitAPIPreDocEventArgsProxy
    {
        /// <summary>
        /// owned is marshalled as a single byte and passed straight to the base; the overload
        /// without it uses the base constructor that takes no flag.
        /// </summary>
        internal unsafe DocumentSavingEventArgsProxy(global::DocumentSavingEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

        internal unsafe DocumentSavingEventArgsProxy(global::DocumentSavingEventArgs* @object) : base((global::RevitAPIPreDocEventArgs*)@object)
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

        /// <summary>
        /// No work here; a subclass override receives true for explicit disposal and false for
        /// finalization.
        /// </summary>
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
