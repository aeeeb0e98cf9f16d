/*
 * Proxy for a native ViewPrintedEventArgs pointer, cast to RevitAPIPostDocEventArgs and held by
 * the base proxy, optionally with an owned flag. It adds an overridable release hook that Dispose
 * runs before the base cleanup.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Events
{
    internal class ViewPrintedEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        internal unsafe ViewPrintedEventArgsProxy(global::ViewPrintedEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe ViewPrintedEventArgsProxy(global::ViewPrintedEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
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
        /// Both branches mirror each other, but only the true branch calls GC.SuppressFinalize,
        /// through OnDispose. Each ends in base.Dispose from finally, so a throwing hook does not
        /// skip the base cleanup.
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
