/*
 * Wraps a native SelectionFilterElement pointer as a FilterElementProxy by casting it to
 * FilterElement, so the base class holds the pointer. When the proxy is disposed, this class's
 * resources are released first and the base class is disposed last.
 */
using System;

using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class SelectionFilterElementProxy : FilterElementProxy
    {
        /// <summary>
        /// The owned flag goes to FilterElementProxy unchanged.
        /// </summary>
        internal unsafe SelectionFilterElementProxy(SelectionFilterElement* @object, bool owned) :
            base((FilterElement*)@object, owned)
        {
        }
        internal unsafe SelectionFilterElementProxy(SelectionFilterElement* @object) :
            base((FilterElement*)@object)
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
        /// Does nothing here; an override receives true when the call comes from Dispose and false
        /// when it comes from the finalizer.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    // The explicit path also suppresses finalization, so the finalizer will not
                    // release resources a second time.
                    ___InvokeDispose___();
                }
                finally
                {
                    // Runs in a finally block, so the base class is disposed even when the step
                    // above throws.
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
