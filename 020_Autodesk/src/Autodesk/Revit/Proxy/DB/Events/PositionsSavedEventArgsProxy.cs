/*
 * Wraps a native PositionsSavedEventArgs pointer as a RevitAPIPostDocEventArgs proxy; both
 * constructors only cast and forward. The Dispose override adds an overridable release hook ahead
 * of the base cleanup, on both the explicit and the finalizer path.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class PositionsSavedEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        /// <summary>
        /// owned travels as one byte; the choice of constructor decides whether the base receives
        /// an explicit ownership flag.
        /// </summary>
        internal unsafe PositionsSavedEventArgsProxy(global::PositionsSavedEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe PositionsSavedEventArgsProxy(global::PositionsSavedEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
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
        /// Empty by default; it is called with the same disposing flag that reached Dispose.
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
