/*
 * Presents a native MessageBoxShowingEventArgs by passing its pointer, cast to
 * DialogBoxShowingEventArgs*, to DialogBoxShowingEventArgsProxy. Disposal walks up the chain. This
 * class runs its empty hook and then DialogBoxShowingEventArgsProxy.Dispose, which runs its own
 * empty hook and then RevitAPIPreEventArgsProxy.Dispose.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.UI.Events
{
    internal class MessageBoxShowingEventArgsProxy : DialogBoxShowingEventArgsProxy
    {
        /// <summary>
        /// The pointer is cast to the parent event-args type so that the chain of base constructors
        /// can store it with the owned flag.
        /// </summary>
        internal unsafe MessageBoxShowingEventArgsProxy(global::MessageBoxShowingEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::DialogBoxShowingEventArgs*)@object, owned)
        {
        }

        internal unsafe MessageBoxShowingEventArgsProxy(global::MessageBoxShowingEventArgs* @object) : base((global::DialogBoxShowingEventArgs*)@object)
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
        /// Empty because this class has no native fields of its own.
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
                // Calls the parent's Dispose in finally, so every level of the chain runs even if
                // one hook throws.
                base.Dispose(A_0);
            }
        }
    }
}
