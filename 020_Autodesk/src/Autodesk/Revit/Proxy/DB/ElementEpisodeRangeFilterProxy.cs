/*
 * Wraps a native filter over a range of episodes in a document, as a managed quick-filter proxy.
 * It either adopts a native pointer or passes the document, a start and an end episode Guid, an
 * EpisodeUsageProxy and, optionally, an inverted flag to a NativeInterop factory. The pointer is
 * cast to the native quick-filter type for the base. Disposal runs the local release hook before
 * base cleanup.
 */
using System;
using System.Runtime.InteropServices;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class ElementEpisodeRangeFilterProxy : ElementQuickFilterProxy
    {
        /// <summary>
        /// Adopts an existing native filter and forwards the caller's ownership flag.
        /// </summary>
        internal unsafe ElementEpisodeRangeFilterProxy(global::ElementEpisodeRangeFilter* @object, bool owned) : base((global::ElementQuickFilter*)@object,
owned)
        {
        }
        internal unsafe ElementEpisodeRangeFilterProxy(global::ElementEpisodeRangeFilter* @object) : base((global::ElementQuickFilter*)@object)
        {
        }

        /// <summary>
        /// The document, both Guids and the usage value go to the native factory in this order; the
        /// proxy owns the result. In the overload below, inverted is appended last rather than
        /// placed first.
        /// </summary>
        internal unsafe ElementEpisodeRangeFilterProxy(DocumentProxy document, Guid startEpisodeGuid, Guid endEpisodeGuid, EpisodeUsageProxy
episodeUsage) : base((global::ElementQuickFilter*)global::NativeInterop.ElementEpisodeRangeFilterProxy_new(document,
startEpisodeGuid, endEpisodeGuid, episodeUsage), true)
        {
        }

        internal unsafe ElementEpisodeRangeFilterProxy(DocumentProxy document, Guid startEpisodeGuid, Guid endEpisodeGuid, EpisodeUsageProxy
episodeUsage, bool inverted) : base((global::ElementQuickFilter*)global::NativeInterop.ElementEpisodeRangeFilterProxy_new(document,
startEpisodeGuid, endEpisodeGuid, episodeUsage, inverted), true)
        {
        }

        private void DisposeCore()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void FinalizeCore()
        {
            ReleaseUnmanagedResources(false);
        }


        /// <summary>
        /// Does nothing here; an override would free resources before the base does.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Base cleanup sits in finally on both branches, so a throwing release hook cannot skip
        /// it.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0) {
                try {
                    DisposeCore();
                } finally {
                    base.Dispose(true);
                }
            } else {
                try {
                    ReleaseUnmanagedResources(false);
                } finally {
                    base.Dispose(false);
                }
            }
        }

    }
}
