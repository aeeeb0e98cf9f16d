/*
 * Wraps a native view as an element proxy. Its constructors cast the pointer to the element type
 * for the base. Its disposal runs an overridable release hook before the base disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ViewProxy : ElementProxy
    {

        /// <summary>
        /// The owned flag passes straight to the element base; the one-argument constructor leaves
        /// ownership to that base's default.
        /// </summary>
        unsafe internal ViewProxy(global::DBView* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::Element*)@object ,owned) {
        }
        unsafe internal ViewProxy(global::DBView* @object)  : base((global::Element*)@object)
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
/// Empty here, so disposal releases nothing beyond what the base does.
/// </summary>
internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool  disposing)
        {
        }
/// <summary>
/// Each path runs the release hook first and the base disposal in finally, so the base still runs
/// if the hook throws.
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
