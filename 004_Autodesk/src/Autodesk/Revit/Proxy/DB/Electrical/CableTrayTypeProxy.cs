/*
 * Wraps a native CableTrayType pointer as an MEPCurveTypeProxy, casting it to AbsCurveType for the
 * base constructor. The only behaviour added is a dispose chain: this class's release hook runs
 * first, then MEPCurveTypeProxy.Dispose runs with the same flag.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB.Electrical
{
    internal class CableTrayTypeProxy : MEPCurveTypeProxy
    {
        /// <summary>
        /// The owned flag is forwarded unchanged; this class keeps no pointer of its own.
        /// </summary>
        internal unsafe CableTrayTypeProxy(CableTrayType* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((AbsCurveType*)@object, owned)
        {
        }

        internal unsafe CableTrayTypeProxy(CableTrayType* @object) : base((AbsCurveType*)@object)
        {
        }

        /// <summary>
        /// Suppresses finalization after the explicit release so the finalizer path is not run
        /// afterwards.
        /// </summary>
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty here, so release at this level currently does nothing.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// try/finally makes the base teardown run even when the local release step throws.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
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
                    this.ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
