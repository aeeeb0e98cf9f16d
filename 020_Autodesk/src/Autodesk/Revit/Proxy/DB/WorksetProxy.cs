/*
 * Wraps a native partition interface as a workset preview proxy. Its constructors cast the pointer
 * to the preview type for the base. Its disposal runs an overridable release hook before the base
 * disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class WorksetProxy : WorksetPreviewProxy
    {

        /// <summary>
        /// The owned flag goes straight to the workset preview base; the one-argument constructor
        /// leaves ownership to that base's default.
        /// </summary>
        unsafe internal WorksetProxy(global::PartitionInterface* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::WorksetPreview*)@object ,owned) {
        }
        unsafe internal WorksetProxy(global::PartitionInterface* @object)  : base((global::WorksetPreview*)@object)
        {
        }
        void onDispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        void onFinalize()
        {
            ReleaseUnmanagedResources(false);
         }
/// <summary>
/// Empty in this class, so disposal releases nothing beyond what the base does; as a virtual method
/// it can be overridden.
/// </summary>
internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool  disposing)
        {
        }
/// <summary>
/// Both paths call the hook before the base Dispose and keep the base call in finally, so it runs
/// even if the hook throws.
/// </summary>
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if(A_0)
            {
                try
                {
                    onDispose();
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
                    onFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
