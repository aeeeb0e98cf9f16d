/*
 * Wraps a native filter that tests element parameters against filter rules, as a managed
 * slow-filter proxy, so pointers are cast to the native slow-filter type. Construction adopts a
 * native pointer or builds a native filter through one of four NativeInterop overloads: a rule
 * list or a single rule, each with or without an inverted flag. Disposal runs the local release
 * hook first and base cleanup last.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.Proxy.DB;

#region Namespace Declarations
#endregion

namespace Autodesk.Revit.Proxy.DB
{
    /// <exclude />
    internal class ElementParameterFilterProxy : ElementSlowFilterProxy
    {
        /// <summary>
        /// Adopts an existing native slow filter and forwards owned.
        /// </summary>
        internal unsafe ElementParameterFilterProxy(global::ElementParameterFilter* @object, bool owned) : base((global::ElementSlowFilter*)@object,
owned)
        {
        }
        internal unsafe ElementParameterFilterProxy(global::ElementParameterFilter* @object) : base((global::ElementSlowFilter*)@object)
        {
        }

        /// <summary>
        /// The rule list goes to the native factory unchanged, so any check on its contents, such
        /// as an empty list, happens there. The proxy owns the created object.
        /// </summary>
        internal unsafe ElementParameterFilterProxy(IList<FilterRuleProxy> filterRules, bool inverted) : base((global::ElementSlowFilter*)global::NativeInterop.ElementParameterFilterProxy_new(filterRules,
inverted), true)
        {
        }

        internal unsafe ElementParameterFilterProxy(IList<FilterRuleProxy> filterRules) : base((global::ElementSlowFilter*)global::NativeInterop.ElementParameterFilterProxy_new(filterRules),
true)
        {
        }

        /// <summary>
        /// Single-rule overloads use a separate native factory rather than wrapping the rule in a
        /// list on the managed side.
        /// </summary>
        internal unsafe ElementParameterFilterProxy(FilterRuleProxy filterRule, bool inverted) : base((global::ElementSlowFilter*)global::NativeInterop.ElementParameterFilterProxy_new(filterRule,
inverted), true)
        {
        }

        internal unsafe ElementParameterFilterProxy(FilterRuleProxy filterRule) : base((global::ElementSlowFilter*)global::NativeInterop.ElementParameterFilterProxy_new(filterRule),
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
        /// No-op here; an override would run before base cleanup.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Base cleanup sits in finally on both branches so it is not skipped if the release hook
        /// throws.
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
