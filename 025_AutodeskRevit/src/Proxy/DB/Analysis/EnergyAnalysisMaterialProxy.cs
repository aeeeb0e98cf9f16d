/*
 * Declares no native resource of its own on top of ElementProxy: ReleaseUnmanagedResources does
 * nothing. Dispose runs the local release first and then, in a finally block, calls base.Dispose
 * with the same flag on both paths.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using mscorlib = System;
using namespace_System = System;
using vc.cppcli.attributes.l;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class EnergyAnalysisMaterialProxy : ElementProxy
    {
        private void Destructor()
        {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void Finalizer()
        {
            ReleaseUnmanagedResources(disposing: false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Using finally means an exception from the local step cannot skip ElementProxy's own
        /// release.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    Destructor();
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
                    Finalizer();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
