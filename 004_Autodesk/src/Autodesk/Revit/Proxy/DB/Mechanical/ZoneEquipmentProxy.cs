/*
 * Element proxy with an empty release step. Dispose runs that step and then, in a finally, always
 * calls the base Dispose with the same flag.
 */
using Autodesk.Revit.Proxy;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Mechanical
{
    internal class ZoneEquipmentProxy : ElementProxy
    {
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) { }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) { try { ReleaseUnmanagedResources(true); GC.SuppressFinalize(this); } finally { base.Dispose(true); } }
            else { try { ReleaseUnmanagedResources(false); } finally { base.Dispose(false); } }
        }
    }
}
