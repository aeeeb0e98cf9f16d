/*
 * Wraps a native DocumentPrintedEventArgs pointer for managed code by casting it to its
 * RevitAPIPostDocEventArgs base and handing it to the parent proxy. Disposal runs this class's
 * release hook first and then the base Dispose with the same flag. The base call sits inside
 * finally, so base cleanup still happens if the hook throws.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class DocumentPrintedEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        /// <summary>
        /// The owned flag is marshalled as one byte and forwarded as is; the one-argument overload
        /// below passes no flag and leaves ownership to the base constructor.
        /// </summary>
        internal unsafe DocumentPrintedEventArgsProxy(global::DocumentPrintedEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe DocumentPrintedEventArgsProxy(global::DocumentPrintedEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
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
