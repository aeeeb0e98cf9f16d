/*
 * Wraps a native ElementLogicalFilter pointer by passing it, cast to ElementFilter*, to the
 * ElementFilterProxy base, and adds one disposal layer on top of it. Dispose(true) runs this
 * level's release and suppresses finalization. Dispose(false) runs the release without suppressing
 * finalization. In both cases a finally block still hands control to the base's Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ElementLogicalFilterProxy : ElementFilterProxy
    {
        /// <summary>
        /// owned is forwarded unchanged to the base; the U1 attribute marshals it as a one-byte
        /// bool.
        /// </summary>
        internal unsafe ElementLogicalFilterProxy(ElementLogicalFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((ElementFilter*)@object, owned)
        {
        }

        internal unsafe ElementLogicalFilterProxy(ElementLogicalFilter* @object)
            : base((ElementFilter*)@object)
        {
        }

        private void DisposeResources()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeResources()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// This is a no-op at this level, because the class has no fields of its own to release.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // If the release here throws, the finally still runs the parent's Dispose, so the
                // chain toward ElementFilterProxy is not cut short.
                try
                {
                    DisposeResources();
                }
                finally
                {
                    base.Dispose(disposing: true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(disposing: false);
                }
                finally
                {
                    base.Dispose(disposing: false);
                }
            }
        }
    }
}
