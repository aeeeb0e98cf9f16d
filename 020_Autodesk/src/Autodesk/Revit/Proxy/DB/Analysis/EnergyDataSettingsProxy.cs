/*
 * Wraps a native EnergyDataSettings pointer as an ElementProxy, passing it to the base class as an
 * Element pointer together with the optional ownership flag. Disposal runs this class's own
 * release hook first and then reaches ElementProxy's Dispose, whether or not that hook throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    internal class EnergyDataSettingsProxy : ElementProxy
    {
        internal unsafe EnergyDataSettingsProxy(global::EnergyDataSettings* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, (bool)(owned != false))
        {
        }

        /// <summary>
        /// With no ownership flag, ownership is left to ElementProxy's one-argument constructor.
        /// </summary>
        internal unsafe EnergyDataSettingsProxy(global::EnergyDataSettings* @object)
            : base((global::Element*)@object)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // If ReleaseUnmanagedResources throws, SuppressFinalize is skipped, but the
                // finally block still runs base.Dispose(true).
                try
                {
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
        /// Empty here; an override adds its own release steps, and Dispose calls it before the base
        /// class cleans up.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
    }
}
