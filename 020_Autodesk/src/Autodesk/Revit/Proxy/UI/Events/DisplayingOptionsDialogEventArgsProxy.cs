/*
 * Presents a native DisplayingOptionsDialogEventArgs through RevitAPIPreEventArgsProxy, passing
 * the pointer up as RevitAPIPreEventArgs*. This class keeps no native state of its own. Its
 * release hook does nothing, and Dispose(bool) forwards to the base class in a finally block.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.UI.Events
{
    internal class DisplayingOptionsDialogEventArgsProxy : RevitAPIPreEventArgsProxy
    {
        /// <summary>
        /// Both constructors cast to the base pointer type. This one also forwards the owned flag
        /// to the base class.
        /// </summary>
        internal unsafe DisplayingOptionsDialogEventArgsProxy(global::DisplayingOptionsDialogEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPreEventArgs*)@object, owned)
        {
        }

        internal unsafe DisplayingOptionsDialogEventArgsProxy(global::DisplayingOptionsDialogEventArgs* @object) : base((global::RevitAPIPreEventArgs*)@object)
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
        /// Empty because this class declares no fields to release.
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
                // Runs in finally, so the base proxy always gets its Dispose call with the same
                // flag.
                base.Dispose(A_0);
            }
        }
    }
}
