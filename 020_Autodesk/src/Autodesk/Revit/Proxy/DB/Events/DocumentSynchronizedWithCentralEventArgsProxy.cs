/*
 * Wraps a native DocumentSynchronizedWithCentralEventArgs pointer by casting it to
 * RevitAPIPostDocEventArgs and letting the base proxy keep it. The class adds only a dispose
 * chain. Dispose(true) runs the release hook and suppresses finalization, while Dispose(false)
 * runs the hook alone. Both then call base.Dispose from finally.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class DocumentSynchronizedWithCentralEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        internal unsafe DocumentSynchronizedWithCentralEventArgsProxy(global::DocumentSynchronizedWithCentralEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe DocumentSynchronizedWithCentralEventArgsProxy(global::DocumentSynchronizedWithCentralEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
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
        /// Empty; overriding it is the way to add cleanup, which then runs before the base proxy's
        /// own Dispose on either path.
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
