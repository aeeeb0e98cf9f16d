/*
 * Presents a native ExportDWGSettings pointer as an ElementProxy, handing the base class the
 * pointer cast to Element and, in one constructor, an ownership flag. Dispose calls
 * ReleaseUnmanagedResources and then base.Dispose inside try/finally, so the base cleanup always
 * follows even when the hook fails.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ExportDWGSettingsProxy : ElementProxy
    {
        internal unsafe ExportDWGSettingsProxy(global::ExportDWGSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, (bool)(owned != false))
        {
        }

        internal unsafe ExportDWGSettingsProxy(global::ExportDWGSettings* @object)
            : base((global::Element*)@object)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Suppressing finalization comes after the hook, so it is skipped when the
                    // hook throws; the base Dispose in the finally block still runs.
                    ReleaseUnmanagedResources(true);
                    GC.SuppressFinalize(this);
                }
                finally
                {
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

        /// <summary>
        /// Empty here; an override adds its own release steps, and Dispose calls it ahead of the
        /// base class.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
    }
}
