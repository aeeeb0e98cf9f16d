/*
 * Wraps a native SunAndShadowSettings pointer as an ElementProxy by casting it to Element. When
 * disposed, it releases its own unmanaged resources and then always lets ElementProxy dispose,
 * even if the local release throws.
 */
using System;

using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    internal class SunAndShadowSettingsProxy : ElementProxy
    {
        /// <summary>
        /// The owned flag is passed to ElementProxy unchanged.
        /// </summary>
        internal unsafe SunAndShadowSettingsProxy(SunAndShadowSettings* @object, bool owned) :
            base((Element*)@object, owned)
        {
        }
        internal unsafe SunAndShadowSettingsProxy(SunAndShadowSettings* @object) :
            base((Element*)@object)
        {
        }
        private void ___InvokeDispose___()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }
        private void ___InvokeFinalize___()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Override point for native cleanup; it is empty in this class.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        protected override void Dispose(bool A_0)
        {
            // A_0 is true for explicit disposal, which also suppresses finalization, and false for
            // finalizer cleanup.
            if (A_0)
            {
                try
                {
                    ___InvokeDispose___();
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
                    // The finalizer path calls the release hook directly, skipping the
                    // finalization suppression done on the explicit path.
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
} // namespace Autodesk.Revit.Proxy.DB
