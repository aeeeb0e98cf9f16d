/*
 * Presents a native DialogBoxShowingEventArgs through RevitAPIPreEventArgsProxy, which receives
 * the pointer cast to RevitAPIPreEventArgs*. This class adds no native state of its own. Its
 * release hook is empty, so disposal runs that hook and then always runs the base Dispose.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Events;

namespace Autodesk.Revit.Proxy.UI.Events
{
    internal class DialogBoxShowingEventArgsProxy : RevitAPIPreEventArgsProxy
    {
        /// <summary>
        /// The cast up to RevitAPIPreEventArgs* lets the base class store the pointer and apply the
        /// owned flag.
        /// </summary>
        internal unsafe DialogBoxShowingEventArgsProxy(global::DialogBoxShowingEventArgs* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RevitAPIPreEventArgs*)@object, owned)
        {
        }

        internal unsafe DialogBoxShowingEventArgsProxy(global::DialogBoxShowingEventArgs* @object) : base((global::RevitAPIPreEventArgs*)@object)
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
        /// Empty because this layer holds no fields that need freeing.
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
                // In finally, so base cleanup still runs if the release hook throws.
                base.Dispose(A_0);
            }
        }
    }
}
