/*
 * Adds no native resource over ElementProxy, and ReleaseUnmanagedResources is empty. Disposal runs
 * the local step first, then base.Dispose with the same flag from finally, on both the disposing
 * and non-disposing paths.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using mscorlib = System;
using namespace_System = System;
using vc.cppcli.attributes.l;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class EnergyAnalysisZoneProxy : ElementProxy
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
        /// The order is local release first, then base; finally keeps the base step from being
        /// skipped.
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
