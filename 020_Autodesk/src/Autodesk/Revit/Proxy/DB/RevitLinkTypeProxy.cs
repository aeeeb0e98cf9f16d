/*
 * Proxies a native RvtLinkSymbol through ElementTypeProxy, casting its pointer to ElementType* for
 * the base constructors. Disposal releases this level's resources first and then the base's, with
 * the base call in finally so it still runs if the release throws.
 */
using System;
using Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB
{
    internal class RevitLinkTypeProxy : ElementTypeProxy
    {
        internal unsafe RevitLinkTypeProxy(global::RvtLinkSymbol* @object, bool @owned)
            : base(((global::ElementType*)(@object)), @owned)
        {
        }

        internal unsafe RevitLinkTypeProxy(global::RvtLinkSymbol* @object)
            : base(((global::ElementType*)(@object)))
        {
        }

        protected override void Dispose(
            bool disposing)
        {
            if (disposing)
            {
                try
                {


                    ReleaseUnmanagedResources(true);
                    System.GC.SuppressFinalize(this);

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
        /// Hides the base method with new and does nothing, so the calls in Dispose release nothing
        /// at this level.
        /// </summary>
        internal virtual new void ReleaseUnmanagedResources(bool disposing)
        {
        }
    }
}
