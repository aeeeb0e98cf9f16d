/*
 * Wraps a native slow filter that tests membership in primary design options, as a managed proxy;
 * pointers are cast to the native slow-filter type. Instances adopt a native pointer or get a new
 * native filter from NativeInterop with only an optional inverted flag. Disposal runs the local
 * release hook, then base cleanup.
 */
using System;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class PrimaryDesignOptionMemberFilterProxy : ElementSlowFilterProxy
    {
        /// <summary>
        /// Takes over a native pointer; the owned flag passes through.
        /// </summary>
        internal unsafe PrimaryDesignOptionMemberFilterProxy(global::PrimaryDesignOptionMemberFilter* @object, bool owned) : base((global::ElementSlowFilter*)@object,
owned)
        {
        }
        internal unsafe PrimaryDesignOptionMemberFilterProxy(global::PrimaryDesignOptionMemberFilter* @object) : base((global::ElementSlowFilter*)@object)
        {
        }

        /// <summary>
        /// Builds a new native filter and passes true as owned. The parameterless overload defers
        /// the inverted default to the native factory.
        /// </summary>
        internal unsafe PrimaryDesignOptionMemberFilterProxy(bool inverted) : base((global::ElementSlowFilter*)global::NativeInterop.PrimaryDesignOptionMemberFilterProxy_new(inverted),
true)
        {
        }

        internal unsafe PrimaryDesignOptionMemberFilterProxy() : base((global::ElementSlowFilter*)global::NativeInterop.PrimaryDesignOptionMemberFilterProxy_new(),
true)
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
        /// Empty, so disposal here is only SuppressFinalize plus base cleanup.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// With true, release, SuppressFinalize and base.Dispose(true) run in that order. With
        /// false, SuppressFinalize is skipped. Base cleanup is in finally on both.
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
