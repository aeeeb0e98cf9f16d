/*
 * Wraps native Revit event-argument objects in managed proxy classes, one per event kind, each
 * layered on a proxy for the matching native base such as the pre-document, post-document, single
 * or pre event arguments. Constructors take a typed native pointer and upcast it for the base
 * proxy, with or without an ownership flag; the constructors that take no pointer get a native
 * object from a Module1 function and mark it owned. Every class repeats the same disposal pattern:
 * Dispose(bool) calls a private helper that runs an empty per-class release hook, then always
 * hands the same flag to the base class's Dispose from a finally block. Disposal therefore climbs
 * the hierarchy from the most derived proxy to the root. The cloud request proxies sit under
 * CloudResourceNavigationEventArgsProxy, and the save-to-local progress proxy sits under the
 * workshared progress proxy, so their disposal passes through two proxy levels defined here.
 */
using Autodesk.Revit;
using System;

namespace Autodesk.Revit.Proxy.DB.Events
{
    /// <summary>
    /// Proxy for native family-loaded arguments on the post-document proxy base; it holds no state
    /// of its own, only typed constructors and the disposal chain.
    /// </summary>
    internal class FamilyLoadedIntoDocumentEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        /// <summary>
        /// The native pointer is reinterpreted as its native base type for the base proxy, and the
        /// owned flag is passed on unchanged, so the caller decides whether the native object's
        /// lifetime follows this proxy.
        /// </summary>
        internal unsafe FamilyLoadedIntoDocumentEventArgsProxy(global::FamilyLoadedIntoDocumentEventArgs* @object, bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        /// <summary>
        /// Without an owned argument, ownership is whatever the base proxy's one-argument
        /// constructor applies.
        /// </summary>
        internal unsafe FamilyLoadedIntoDocumentEventArgsProxy(global::FamilyLoadedIntoDocumentEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
        {
        }

        /// <summary>
        /// Explicit-disposal helper: runs the hook with true, then cancels the pending finalizer
        /// call, so a proxy disposed in code is not finalized again later.
        /// </summary>
        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer-path helper: runs the hook with false and leaves finalization registration as
        /// it is.
        /// </summary>
        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty hook, declared virtual rather than override, so it opens a new slot; the private
        /// helpers of this class reach this declaration or an override of it in a further derived
        /// class.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// A_0 true means explicit disposal and false means finalization. On both paths the base
        /// Dispose gets the same flag from a finally block, so the base proxy still runs its
        /// disposal if the hook throws.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    // The return leaves the method only after the finally below has run
                    // base.Dispose(true); without it, control would fall through into the
                    // finalizer path as well and dispose the base a second time.
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            // Reached only when A_0 is false, for example from a finalizer, and
            // GC.SuppressFinalize is not called on this path.
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Shared proxy base for the folder, hub and project request proxies below, wrapping native
    /// cloud navigation arguments on the single-event proxy base.
    /// </summary>
    internal class CloudResourceNavigationEventArgsProxy : RevitAPISingleEventArgsProxy
    {
        internal unsafe CloudResourceNavigationEventArgsProxy(global::CloudResourceNavigationEventArgs* @object, bool owned) : base((global::RevitAPISingleEventArgs*)@object, owned)
        {
        }

        internal unsafe CloudResourceNavigationEventArgsProxy(global::CloudResourceNavigationEventArgs* @object) : base((global::RevitAPISingleEventArgs*)@object)
        {
        }

        /// <summary>
        /// Creates a native object through Module1.awcd and passes owned as true, so this proxy
        /// takes responsibility for that object instead of borrowing one from the caller.
        /// </summary>
        internal unsafe CloudResourceNavigationEventArgsProxy() : base((global::RevitAPISingleEventArgs*)global::Module1.awcd(), true)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// The request proxies below declare their own virtual hook with this name instead of
        /// overriding it, so disposing one of them runs its own hook at its level and runs this one
        /// when base.Dispose reaches this class.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Disposing a request proxy below reaches this method through its base.Dispose call;
        /// disposing a GetHubsRequestedEventArgsProxy with true, for example, runs its hook, then
        /// this class's hook, then the single-event proxy's Dispose(true).
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Cloud folder-contents request proxy, one level below the navigation proxy.
    /// </summary>
    internal class GetFolderContentsRequestedEventArgsProxy : CloudResourceNavigationEventArgsProxy
    {
        /// <summary>
        /// The pointer is cast to the navigation native type because the constructor it calls, on
        /// the navigation proxy, takes that type.
        /// </summary>
        internal unsafe GetFolderContentsRequestedEventArgsProxy(global::GetFolderContentsRequestedEventArgs* @object, bool owned) : base((global::CloudResourceNavigationEventArgs*)@object, owned)
        {
        }

        internal unsafe GetFolderContentsRequestedEventArgsProxy(global::GetFolderContentsRequestedEventArgs* @object) : base((global::CloudResourceNavigationEventArgs*)@object)
        {
        }

        /// <summary>
        /// Builds a new owned native request from hub id, hub region, project id and folder id,
        /// passed to Module1.bani in that order; the call result is cast to the navigation native
        /// type for the base proxy.
        /// </summary>
        internal unsafe GetFolderContentsRequestedEventArgsProxy(string fdmHubId, string fdmHubRegion, string fdmProjectId, string fdmFolderId) : base((global::CloudResourceNavigationEventArgs*)global::Module1.bani(fdmHubId, fdmHubRegion, fdmProjectId, fdmFolderId), true)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            // The navigation proxy's helper calls SuppressFinalize again as disposal climbs;
            // repeating it only clears the same request and has no further effect.
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Disposal order from here is this class's hook, then the navigation proxy's hook, then
        /// the single-event proxy, each hand-off made inside finally.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Cloud hubs request proxy, sharing the navigation proxy's disposal chain.
    /// </summary>
    internal class GetHubsRequestedEventArgsProxy : CloudResourceNavigationEventArgsProxy
    {
        internal unsafe GetHubsRequestedEventArgsProxy(global::GetHubsRequestedEventArgs* @object, bool owned) : base((global::CloudResourceNavigationEventArgs*)@object, owned)
        {
        }

        internal unsafe GetHubsRequestedEventArgsProxy(global::GetHubsRequestedEventArgs* @object) : base((global::CloudResourceNavigationEventArgs*)@object)
        {
        }

        /// <summary>
        /// Creates an owned native request through Module1.bann with no arguments, unlike the
        /// folder and project requests, which pass strings to their Module1 calls.
        /// </summary>
        internal unsafe GetHubsRequestedEventArgsProxy() : base((global::CloudResourceNavigationEventArgs*)global::Module1.bann(), true)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Hides the navigation proxy's hook rather than overriding it, so a call made through a
        /// CloudResourceNavigationEventArgsProxy reference still reaches the navigation
        /// declaration.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool A_0)
        {
            // With A_0 false, the sequence is this class's hook with false, then the navigation
            // proxy's Dispose(false), then the single-event proxy's Dispose(false).
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Cloud projects request proxy, one level below the navigation proxy.
    /// </summary>
    internal class GetProjectsRequestedEventArgsProxy : CloudResourceNavigationEventArgsProxy
    {
        internal unsafe GetProjectsRequestedEventArgsProxy(global::GetProjectsRequestedEventArgs* @object, bool owned) : base((global::CloudResourceNavigationEventArgs*)@object, owned)
        {
        }

        internal unsafe GetProjectsRequestedEventArgsProxy(global::GetProjectsRequestedEventArgs* @object) : base((global::CloudResourceNavigationEventArgs*)@object)
        {
        }

        /// <summary>
        /// Takes only hub id and hub region, in the order Module1.banr receives them; the result is
        /// owned by this proxy as with the other request constructors.
        /// </summary>
        internal unsafe GetProjectsRequestedEventArgsProxy(string fdmHubId, string fdmHubRegion) : base((global::CloudResourceNavigationEventArgs*)global::Module1.banr(fdmHubId, fdmHubRegion), true)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Same two-level chain as the other request proxies: this hook, then the navigation
        /// proxy's Dispose with the same flag.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Pre-document proxy for native file-importing arguments; only pointer-wrapping constructors
    /// exist, so instances always wrap a native object that the caller supplies.
    /// </summary>
    internal class FileImportingEventArgsProxy : RevitAPIPreDocEventArgsProxy
    {
        /// <summary>
        /// The owned flag passes straight through; if false, the caller keeps responsibility for
        /// freeing the native object after this proxy is disposed.
        /// </summary>
        internal unsafe FileImportingEventArgsProxy(global::FileImportingEventArgs* @object, bool owned) : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

        internal unsafe FileImportingEventArgsProxy(global::FileImportingEventArgs* @object) : base((global::RevitAPIPreDocEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// One proxy level only: after the hook, control goes to the pre-document proxy's Dispose
        /// with the same flag.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Post-document counterpart of the importing proxy, wrapping native file-imported arguments.
    /// </summary>
    internal class FileImportedEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        internal unsafe FileImportedEventArgsProxy(global::FileImportedEventArgs* @object, bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe FileImportedEventArgsProxy(global::FileImportedEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Passing true runs the hook with true, suppresses finalization, then calls the
        /// post-document proxy's Dispose(true) from the finally.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Pre-document proxy for native file-exporting arguments, created only from pointers the
    /// caller supplies.
    /// </summary>
    internal class FileExportingEventArgsProxy : RevitAPIPreDocEventArgsProxy
    {
        internal unsafe FileExportingEventArgsProxy(global::FileExportingEventArgs* @object, bool owned) : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

        internal unsafe FileExportingEventArgsProxy(global::FileExportingEventArgs* @object) : base((global::RevitAPIPreDocEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// The try with return ensures the base Dispose(true) runs exactly once on the explicit
        /// path and never meets the finalizer branch.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Post-document proxy for native file-exported arguments, the export counterpart to the
    /// exporting proxy.
    /// </summary>
    internal class FileExportedEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        internal unsafe FileExportedEventArgsProxy(global::FileExportedEventArgs* @object, bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe FileExportedEventArgsProxy(global::FileExportedEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
        {
        }

        /// <summary>
        /// GC.SuppressFinalize receives this proxy, not the native object, so it only affects
        /// whether the managed finalizer runs.
        /// </summary>
        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Pre-document proxy for native view-exporting arguments, wrapping a caller-supplied pointer.
    /// </summary>
    internal class ViewExportingEventArgsProxy : RevitAPIPreDocEventArgsProxy
    {
        internal unsafe ViewExportingEventArgsProxy(global::ViewExportingEventArgs* @object, bool owned) : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

        internal unsafe ViewExportingEventArgsProxy(global::ViewExportingEventArgs* @object) : base((global::RevitAPIPreDocEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty, so disposal work for this class is entirely the base proxy's; code added here
        /// runs before the base releases anything.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Post-document proxy for native view-exported arguments.
    /// </summary>
    internal class ViewExportedEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        internal unsafe ViewExportedEventArgsProxy(global::ViewExportedEventArgs* @object, bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe ViewExportedEventArgsProxy(global::ViewExportedEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Here the hook runs first and the post-document base's Dispose last, so a hook that reads
        /// the wrapped native object runs before the base disposes.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Pre-document proxy for native views-exporting-by-context arguments.
    /// </summary>
    internal class ViewsExportingByContextEventArgsProxy : RevitAPIPreDocEventArgsProxy
    {
        internal unsafe ViewsExportingByContextEventArgsProxy(global::ViewsExportingByContextEventArgs* @object, bool owned) : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

        /// <summary>
        /// Converts the typed pointer to the pre-document native type so the base proxy can hold it
        /// as that type.
        /// </summary>
        internal unsafe ViewsExportingByContextEventArgsProxy(global::ViewsExportingByContextEventArgs* @object) : base((global::RevitAPIPreDocEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Post-document proxy for native views-exported-by-context arguments.
    /// </summary>
    internal class ViewsExportedByContextEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        internal unsafe ViewsExportedByContextEventArgsProxy(global::ViewsExportedByContextEventArgs* @object, bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe ViewsExportedByContextEventArgsProxy(global::ViewsExportedByContextEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Same two-branch disposal as the other proxies: the flag is passed up unchanged whichever
        /// branch runs.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Pre-document proxy for native linked-resource-opening arguments.
    /// </summary>
    internal class LinkedResourceOpeningEventArgsProxy : RevitAPIPreDocEventArgsProxy
    {
        internal unsafe LinkedResourceOpeningEventArgsProxy(global::LinkedResourceOpeningEventArgs* @object, bool owned) : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

        internal unsafe LinkedResourceOpeningEventArgsProxy(global::LinkedResourceOpeningEventArgs* @object) : base((global::RevitAPIPreDocEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// A thrown hook on the explicit path still passes true to the pre-document proxy through
        /// the finally before the exception continues.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Post-document proxy for native linked-resource-opened arguments, the partner of the opening
    /// proxy.
    /// </summary>
    internal class LinkedResourceOpenedEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        internal unsafe LinkedResourceOpenedEventArgsProxy(global::LinkedResourceOpenedEventArgs* @object, bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe LinkedResourceOpenedEventArgsProxy(global::LinkedResourceOpenedEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// No GC call here, because when the finalizer path runs, finalization is already under
        /// way.
        /// </summary>
        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Wraps native load-link-exception arguments on the pre event proxy base, not the pre-document
    /// base used by the linked-resource proxies.
    /// </summary>
    internal class LoadLinkExceptionEventArgsProxy : RevitAPIPreEventArgsProxy
    {
        /// <summary>
        /// The pointer is cast to the pre event native type to match the base proxy constructor.
        /// </summary>
        internal unsafe LoadLinkExceptionEventArgsProxy(global::LoadLinkExceptionEventArgs* @object, bool owned) : base((global::RevitAPIPreEventArgs*)@object, owned)
        {
        }

        internal unsafe LoadLinkExceptionEventArgsProxy(global::LoadLinkExceptionEventArgs* @object) : base((global::RevitAPIPreEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Disposal hands off to the pre event proxy with the same flag after this class's hook.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Wraps native progress-changed arguments on the single-event proxy base.
    /// </summary>
    internal class ProgressChangedEventArgsProxy : RevitAPISingleEventArgsProxy
    {
        internal unsafe ProgressChangedEventArgsProxy(global::ProgressChangedEventArgs* @object, bool owned) : base((global::RevitAPISingleEventArgs*)@object, owned)
        {
        }

        internal unsafe ProgressChangedEventArgsProxy(global::ProgressChangedEventArgs* @object) : base((global::RevitAPISingleEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// One level above the single-event proxy: hook, then that proxy's Dispose with the same
        /// flag.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Wraps native project-browser-data-changed arguments on the single-event proxy base.
    /// </summary>
    internal class ProjectBrowserDataChangedEventArgsProxy : RevitAPISingleEventArgsProxy
    {
        internal unsafe ProjectBrowserDataChangedEventArgsProxy(global::ProjectBrowserDataChangedEventArgs* @object, bool owned) : base((global::RevitAPISingleEventArgs*)@object, owned)
        {
        }

        internal unsafe ProjectBrowserDataChangedEventArgsProxy(global::ProjectBrowserDataChangedEventArgs* @object) : base((global::RevitAPISingleEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Called with true from the explicit path and false from the finalizer path; code added
        /// here must not use other managed objects when the flag is false, because they may already
        /// be finalized.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Pre-document proxy for native document-reloading-latest arguments.
    /// </summary>
    internal class DocumentReloadingLatestEventArgsProxy : RevitAPIPreDocEventArgsProxy
    {
        internal unsafe DocumentReloadingLatestEventArgsProxy(global::DocumentReloadingLatestEventArgs* @object, bool owned) : base((global::RevitAPIPreDocEventArgs*)@object, owned)
        {
        }

        internal unsafe DocumentReloadingLatestEventArgsProxy(global::DocumentReloadingLatestEventArgs* @object) : base((global::RevitAPIPreDocEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// After the hook, control goes to the pre-document proxy's Dispose with the same flag.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Post-document proxy for native document-reloaded-latest arguments, paired with the reloading
    /// proxy.
    /// </summary>
    internal class DocumentReloadedLatestEventArgsProxy : RevitAPIPostDocEventArgsProxy
    {
        internal unsafe DocumentReloadedLatestEventArgsProxy(global::DocumentReloadedLatestEventArgs* @object, bool owned) : base((global::RevitAPIPostDocEventArgs*)@object, owned)
        {
        }

        internal unsafe DocumentReloadedLatestEventArgsProxy(global::DocumentReloadedLatestEventArgs* @object) : base((global::RevitAPIPostDocEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Explicit disposal here runs the hook(true), SuppressFinalize, then the post-document
        /// proxy's Dispose(true), in that order.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Single-event proxy for native workshared-operation progress arguments; it is the base of the
    /// save-to-local progress proxy below.
    /// </summary>
    internal class WorksharedOperationProgressChangedEventArgsProxy : RevitAPISingleEventArgsProxy
    {
        internal unsafe WorksharedOperationProgressChangedEventArgsProxy(global::WorksharedOperationProgressChangedEventArgs* @object, bool owned) : base((global::RevitAPISingleEventArgs*)@object, owned)
        {
        }

        internal unsafe WorksharedOperationProgressChangedEventArgsProxy(global::WorksharedOperationProgressChangedEventArgs* @object) : base((global::RevitAPISingleEventArgs*)@object)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// The save-to-local proxy declares its own virtual hook with this name instead of
        /// overriding it, so disposing it reaches this declaration only when its base.Dispose calls
        /// this class's Dispose.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Reached directly or through the save-to-local proxy's base.Dispose; in the second case
        /// the save-to-local hook has already run.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }

    /// <summary>
    /// Save-to-local progress proxy, two levels above the single-event proxy through the workshared
    /// progress proxy.
    /// </summary>
    internal class DocumentSaveToLocalProgressChangedEventArgsProxy : WorksharedOperationProgressChangedEventArgsProxy
    {
        internal unsafe DocumentSaveToLocalProgressChangedEventArgsProxy(global::DocumentSaveToLocalProgressChangedEventArgs* @object, bool owned) : base((global::WorksharedOperationProgressChangedEventArgs*)@object, owned)
        {
        }

        internal unsafe DocumentSaveToLocalProgressChangedEventArgsProxy(global::DocumentSaveToLocalProgressChangedEventArgs* @object) : base((global::WorksharedOperationProgressChangedEventArgs*)@object)
        {
        }

        /// <summary>
        /// Passes the other proxy to Module1.bgqd and wraps the returned native pointer as owned,
        /// so this instance keeps its own native object instead of sharing the other's; the other
        /// proxy stays as it was and keeps its own ownership.
        /// </summary>
        internal unsafe DocumentSaveToLocalProgressChangedEventArgsProxy(DocumentSaveToLocalProgressChangedEventArgsProxy other) : base((global::WorksharedOperationProgressChangedEventArgs*)global::Module1.bgqd(other), true)
        {
        }

        private void do_dispose()
        {
            ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void do_dispose_instance()
        {
            ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Disposing with true runs this hook, then the workshared proxy's hook, then the
        /// single-event proxy's Dispose(true), each hand-off inside a finally.
        /// </summary>
        protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    do_dispose();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                do_dispose_instance();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}
