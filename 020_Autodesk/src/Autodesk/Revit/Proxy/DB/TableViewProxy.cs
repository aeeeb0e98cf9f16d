/*
 * Wraps a native TableView pointer as a ViewProxy by casting it to DBView, the type the base class
 * holds. Disposal releases this class's unmanaged resources and then disposes ViewProxy inside a
 * finally block.
 */
using System;

using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class TableViewProxy : ViewProxy
    {
        /// <summary>
        /// The owned flag is passed to ViewProxy unchanged.
        /// </summary>
        internal unsafe TableViewProxy(TableView* @object, bool owned) :
            base((DBView*)@object, owned)
        {
        }
        internal unsafe TableViewProxy(TableView* @object) :
            base((DBView*)@object)
        {
        }
        private void ___InvokeDispose___()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void ___InvokeFinalize___()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty release hook; an override sees true when disposing explicitly and false when
        /// finalizing.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        protected override void Dispose(bool A_0)
        {
            // The explicit branch releases resources with true and suppresses finalization; the
            // other branch releases with false.
            if (A_0)
            {
                try
                {
                    ___InvokeDispose___();
                }
                finally
                {
                    // Placed in a finally block, so ViewProxy cleanup runs even if the release
                    // step fails.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
} // namespace Autodesk.Revit.Proxy.DB
