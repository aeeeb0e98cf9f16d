/*
 * Wraps a native ViewPrintingEventArgs pointer as a RevitAPIPreDocEventArgs proxy, forwarding the
 * pointer and any owned flag to the base. Dispose routes through OnDispose or OnFinalize according
 * to the disposing flag. Each of them calls the release hook, and the base is disposed afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class ViewPrintingEventArgsProxy : RevitAPIPreDocEventArgsProxy
    {
        internal unsafe ViewPrintingEventArgsProxy(global::ViewPrintingEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

        internal unsafe ViewPrintingEventArgsProxy(global::ViewPrintingEventArgs* @object) : base((global::RevitAPIPreDocEventArgs*)@object)
        {
        }

        private void OnDispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer path: the release runs with disposing false and finalization is not
        /// suppressed.
        /// </summary>
        private void OnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty; an override decides which native state to free.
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
