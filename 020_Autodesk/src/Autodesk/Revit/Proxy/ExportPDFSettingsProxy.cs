/*
 * Presents a native ExportPDFSettings object through ElementProxy, which stores the pointer as an
 * Element*. This class adds no native state. Its release hook does nothing, and disposal forwards
 * to the base after that hook.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy
{
    internal class ExportPDFSettingsProxy : ElementProxy
    {
        /// <summary>
        /// The cast to Element* passes both pointer and ownership flag to ElementProxy. It assumes
        /// the ExportPDFSettings object can be used as an Element.
        /// </summary>
        internal unsafe ExportPDFSettingsProxy(global::ExportPDFSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object, owned)
        {
        }

        internal unsafe ExportPDFSettingsProxy(global::ExportPDFSettings* @object) : base((global::Element*)@object)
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
        /// Empty because this class has no fields of its own to free.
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
                // Runs in finally, so ElementProxy cleanup happens even when the release hook
                // throws.
                base.Dispose(A_0);
            }
        }
    }
}
