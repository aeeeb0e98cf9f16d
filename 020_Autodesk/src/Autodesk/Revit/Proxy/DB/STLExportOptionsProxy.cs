/*
 * Wraps a native STLExportOptions object for the BIMExportOptionsProxy base, handing it the
 * pointer cast to ATFBaseExportOptions*. Two constructors wrap a pointer supplied by the caller.
 * The other two allocate a fresh native object with STLExportOptions.malloc and pass owned: true.
 * Disposal adds one no-op layer here and then chains to the base's Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class STLExportOptionsProxy : BIMExportOptionsProxy
    {
        /// <summary>
        /// Wraps an existing pointer and passes the owned flag through to the base unchanged.
        /// </summary>
        internal unsafe STLExportOptionsProxy(STLExportOptions* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((ATFBaseExportOptions*)@object, owned)
        {
        }

        internal unsafe STLExportOptionsProxy(STLExportOptions* @object)
            : base((ATFBaseExportOptions*)@object)
        {
        }

        /// <summary>
        /// Allocates new native options built from the given resolution and passes them to the base
        /// flagged as owned.
        /// </summary>
        internal unsafe STLExportOptionsProxy(ExportResolutionProxy resolutionType)
            : base((ATFBaseExportOptions*)STLExportOptions.malloc(resolutionType), owned: true)
        {
        }

        /// <summary>
        /// Same as the resolution constructor, but uses the parameterless malloc overload.
        /// </summary>
        internal unsafe STLExportOptionsProxy()
            : base((ATFBaseExportOptions*)STLExportOptions.malloc(), owned: true)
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

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Unlike the filter proxies, the non-disposing branch goes through FinalizeResources,
        /// which makes the same no-op release call before the base runs.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    DisposeResources();
                }
                finally
                {
                    base.Dispose(A_0: true);
                }
            }
            else
            {
                try
                {
                    FinalizeResources();
                }
                finally
                {
                    base.Dispose(A_0: false);
                }
            }
        }
    }
}
