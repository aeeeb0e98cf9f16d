/*
 * Presents a native TaskDialogShowingEventArgs by passing its pointer, cast to
 * DialogBoxShowingEventArgs*, to DialogBoxShowingEventArgsProxy. Dispose(true) here runs this
 * empty hook, then the parent's empty hook, then RevitAPIPreEventArgsProxy.Dispose(true), which
 * deals with the stored pointer.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.UI.Events
{
    internal class TaskDialogShowingEventArgsProxy : DialogBoxShowingEventArgsProxy
    {
        /// <summary>
        /// Casts up one level so that DialogBoxShowingEventArgsProxy, and through it the base
        /// proxy, receives the pointer and the owned flag.
        /// </summary>
        internal unsafe TaskDialogShowingEventArgsProxy(global::TaskDialogShowingEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::DialogBoxShowingEventArgs*)@object, owned)
        {
        }

        internal unsafe TaskDialogShowingEventArgsProxy(global::TaskDialogShowingEventArgs* @object) : base((global::DialogBoxShowingEventArgs*)@object)
        {
        }

        private void Destroy()
        {
            ReleaseUnmanagedResources(true);
        }

        private void FinalizeNative()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty because this class declares no state that needs releasing.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            try
            {
                bool flag = A_0;
                if (flag)
                {
                    this.ReleaseUnmanagedResources(true);
                }
                else
                {
                    this.ReleaseUnmanagedResources(false);
                }
            }
            finally
            {
                // In finally, so the parent chain is disposed even if this level's hook throws.
                base.Dispose(A_0);
            }
        }
    }
}
