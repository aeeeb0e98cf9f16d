/*
 * Managed proxy over a native DocumentSavedAsEventArgs pointer; both constructors cast it to
 * RevitAPIPostDocEventArgs and defer storage and ownership to the base proxy. The Dispose override
 * chooses between the explicit-dispose and finalizer paths by the disposing flag, and in both it
 * calls base.Dispose from finally.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class DocumentSavedAsEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        internal unsafe DocumentSavedAsEventArgsProxy(global::DocumentSavedAsEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe DocumentSavedAsEventArgsProxy(global::DocumentSavedAsEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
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
        /// Empty hook; a derived proxy can override it to free its own native state, receiving true
        /// for explicit disposal and false for finalization.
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
