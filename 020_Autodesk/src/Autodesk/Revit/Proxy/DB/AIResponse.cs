/*
 * Wraps native filter objects in managed proxy classes: phase status filters, filter rules, value
 * providers and string comparison evaluators. Each proxy either holds a native pointer directly or
 * reaches one through a weak-reference helper. Constructors either adopt an existing native
 * pointer, forwarding the caller's owned flag, or build a new native object through a Module1 call
 * and pass owned as true. Each Dispose(bool) runs its own level's cleanup first and then, in a
 * finally block, its base class's Dispose with the same flag. Disposal therefore walks from the
 * most derived proxy down to the root proxy, which finally disposes its weak-reference helper.
 * Root proxies resolve a usable pointer from the owned field first, then the weak reference, and
 * throw InvalidObjectExceptionProxy when neither yields one.
 */
using Autodesk.Revit.Proxy.DB;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for a native phase status filter, layered on the slow filter proxy; it adds only
    /// constructors and its own step in the dispose chain.
    /// </summary>
    internal unsafe class ElementPhaseStatusFilterProxy : ElementSlowFilterProxy
    {
        /// <summary>
        /// Adopts an existing native filter: the pointer is upcast to the slow filter base type and
        /// the caller's owned flag passes unchanged to the base constructor.
        /// </summary>
        internal ElementPhaseStatusFilterProxy(global::ElementPhaseStatusFilter* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::ElementSlowFilter*)@object, owned)
        {
        }

        /// <summary>
        /// Adopts an existing native filter through the base constructor's single-argument
        /// overload, without passing an owned flag.
        /// </summary>
        internal ElementPhaseStatusFilterProxy(global::ElementPhaseStatusFilter* @object)
            : base((global::ElementSlowFilter*)@object)
        {
        }

        /// <summary>
        /// Builds a new native filter from a phase id, a collection of statuses and the inverted
        /// flag via Module1.avgq; owned is passed as true because this proxy created the object.
        /// </summary>
        internal ElementPhaseStatusFilterProxy(ElementIdProxy phaseId, ICollection<ElementOnPhaseStatusProxy> phaseStatuses, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementSlowFilter*)Module1.avgq(phaseId, phaseStatuses, inverted), true)
        {
        }

        /// <summary>
        /// Collection form without the inverted argument; it calls the avgq overload that takes
        /// only the phase id and statuses, and still passes owned as true.
        /// </summary>
        internal ElementPhaseStatusFilterProxy(ElementIdProxy phaseId, ICollection<ElementOnPhaseStatusProxy> phaseStatuses)
            : base((global::ElementSlowFilter*)Module1.avgq(phaseId, phaseStatuses), true)
        {
        }

        /// <summary>
        /// Single-status form: one ElementOnPhaseStatusProxy is passed instead of a collection,
        /// together with the inverted flag.
        /// </summary>
        internal ElementPhaseStatusFilterProxy(ElementIdProxy phaseId, ElementOnPhaseStatusProxy phaseStatus, [MarshalAs(UnmanagedType.U1)] bool inverted)
            : base((global::ElementSlowFilter*)Module1.avgq(phaseId, phaseStatus, inverted), true)
        {
        }

        /// <summary>
        /// Single status with no inverted argument; the new native object is again marked owned.
        /// </summary>
        internal ElementPhaseStatusFilterProxy(ElementIdProxy phaseId, ElementOnPhaseStatusProxy phaseStatus)
            : base((global::ElementSlowFilter*)Module1.avgq(phaseId, phaseStatus), true)
        {
        }

        /// <summary>
        /// Explicit-dispose cleanup: runs the release hook with disposing true, then suppresses
        /// finalization so the finalizer cannot run the hook a second time.
        /// </summary>
        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Finalizer-path cleanup: the same hook, called with disposing false.
        /// </summary>
        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Release hook for this level. It has no body here and is virtual, so a derived class can
        /// supply cleanup that runs before any base class cleans up.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// A_0 is true for an explicit Dispose and false for the finalizer path. In both cases this
        /// level's cleanup runs before base.Dispose, which receives the same flag.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                // The return inside try does not skip the finally, so base.Dispose(true) still
                // runs, including when OnDestroy throws.
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            // Finalizer path: calls the hook with false directly, which is what OnFinalize does.
            // The finally makes base.Dispose(false) run even if the hook throws.
            try
            {
                this.ReleaseUnmanagedResources(false);
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class FilterRuleWeakRef : IDisposable
    {
        /// <summary>
        /// Native handle released by deleteWeakPointer; it is set to null once that method has run.
        /// </summary>
        private unsafe NativeFilterRule* m_weakPtr;

        /// <summary>
        /// OnDestroy and OnFinalize both go through deleteWeakPointer, so explicit disposal and
        /// finalization release the same thing.
        /// </summary>
        private void OnDestroy()
        {
            this.deleteWeakPointer();
        }

        private void OnFinalize()
        {
            this.deleteWeakPointer();
        }

        /// <summary>
        /// Deletes the native handle if one is present and clears the field in a finally, even when
        /// the delete call throws. A later call from Dispose or the finalizer then finds null and
        /// does nothing.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeFilterRule* ptr = this.m_weakPtr;
                // A null field means nothing is left to release, for example after an earlier
                // Dispose, so the delete call is skipped.
                if (ptr != null)
                {
                    void* ptr2 = Module1.ScalarDeleteDnq(ptr, 1U);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both branches call deleteWeakPointer, so the disposing flag does not change what this
        /// class releases.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        /// <summary>
        /// Public entry point: releases the native handle, then suppresses finalization because
        /// nothing remains for a finalizer to do.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps this object reachable until Dispose returns, so the collector cannot finalize
            // it while deleteWeakPointer is still running.
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FilterRuleProxy : IDisposable
    {
        /// <summary>
        /// Weak-reference helper used when no owned pointer is held. It answers the validity and
        /// pointer queries, and it is disposed at the end of explicit disposal.
        /// </summary>
        protected readonly Autodesk.Revit.FilterRuleWeakRef m_wpRefObject;

        /// <summary>
        /// Native rule held directly by this proxy; when non-null it takes precedence over the weak
        /// reference in IsValidObject and getValidObject.
        /// </summary>
        protected unsafe global::FilterRule* m_pOwnedObject;

        /// <summary>
        /// Runs the release hook with disposing true and suppresses finalization, so the finalizer
        /// path will not repeat the hook.
        /// </summary>
        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// True at once when an owned pointer is held; otherwise the weak reference decides. For
        /// example, a null owned pointer with a weak reference that reports invalid gives false.
        /// </summary>
        public unsafe bool IsValidObject{
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool hasValue;
                if (this.m_pOwnedObject != null)
                {
                    hasValue = true;
                }
                else
                {
                    hasValue = this.m_wpRefObject.isValid();
                }
                // Keeps the proxy alive until its fields have been read, so finalization cannot
                // release them in the middle of the check.
                GC.KeepAlive(this);
                return hasValue;
            }
        }

        /// <summary>
        /// Resolves the native pointer callers should use: the owned pointer if set, otherwise
        /// whatever the weak reference returns from getValidPtr.
        /// </summary>
        protected unsafe global::FilterRule* getValidObject()
        {
            global::FilterRule* ptr;
            global::FilterRule* ptr2 = this.m_pOwnedObject;
            if (ptr2 != null)
            {
                ptr = ptr2;
            }
            else
            {
                ptr = this.m_wpRefObject.getValidPtr();
            }
            // A null result means neither route reaches a live object. Callers get an exception
            // here rather than a null pointer to dereference later.
            if (ptr == null)
            {
                // The native type name is joined into the message so the exception says which kind
                // of proxy was used after disposal.
                string message = "Cannot access disposed object of type " + "FilterRule" + ".";
                // The FunctionIdProxy passed with the message records a source location and this
                // method's qualified name.
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFilterRuleProxy.cpp", 122, "Autodesk::Revit::Proxy::DB::FilterRuleProxy::getValidObject"), message);
            }
            GC.KeepAlive(this);
            return ptr;
        }

        /// <summary>
        /// Internal accessor for the native rule; it only calls getValidObject, so it throws in
        /// exactly the same cases.
        /// </summary>
        internal unsafe global::FilterRule* getNativeObjectAsFilterRule()
        {
            return this.getValidObject();
        }

        /// <summary>
        /// Root of this dispose chain. On explicit disposal it runs OnDestroy, and then the finally
        /// disposes the weak-reference helper even if the hook throws.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    this.m_wpRefObject.Dispose();
                }
            }
            // On the finalizer path only the release hook runs; the weak-reference helper is not
            // disposed here.
            this.OnFinalize();
        }

        /// <summary>
        /// Public entry point that derived proxies inherit. The virtual call reaches the most
        /// derived Dispose(bool), which works down through each base class to this one.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            // Keeps the proxy reachable until the whole dispose chain has returned.
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for a native rule built around another rule; it adds only constructors and its own
    /// dispose step.
    /// </summary>
    internal class FilterInverseRuleProxy : FilterRuleProxy
    {
        /// <summary>
        /// Adopts an existing native inverse rule, upcast to FilterRule, with the caller's owned
        /// flag.
        /// </summary>
        internal unsafe FilterInverseRuleProxy(global::FilterInverseRule* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterRule*)@object, owned)
        {
        }

        /// <summary>
        /// Adopts an existing native inverse rule through the single-argument base constructor.
        /// </summary>
        internal unsafe FilterInverseRuleProxy(global::FilterInverseRule* @object)
            : base((global::FilterRule*)@object)
        {
        }

        /// <summary>
        /// Creates a new native inverse rule from another proxy via Module1.azwe; the result is
        /// cast to FilterRule and marked owned by this proxy.
        /// </summary>
        internal unsafe FilterInverseRuleProxy(FilterRuleProxy innerRule)
            : base((global::FilterRule*)Module1.azwe(innerRule), true)
        {
        }

        /// <summary>
        /// Runs the hook with disposing true and suppresses finalization.
        /// </summary>
        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty virtual hook; an override here runs before FilterRuleProxy's own cleanup.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Same two-path chain as the phase filter proxy: this level first, then base.Dispose with
        /// the same flag, with a finally guarding the base call.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            // Finalizer path: OnFinalize runs, and base.Dispose(false) follows even if it throws.
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class FilterableValueProviderWeakRef : IDisposable
    {
        /// <summary>
        /// Native provider handle released by deleteWeakPointer and set to null once that method
        /// has run.
        /// </summary>
        private unsafe NativeFilterableValueProvider* m_weakPtr;

        private void OnDestroy()
        {
            this.deleteWeakPointer();
        }

        private void OnFinalize()
        {
            this.deleteWeakPointer();
        }

        /// <summary>
        /// Same release pattern as the rule helper: delete only when non-null, then always clear
        /// the field so repeated calls do nothing.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeFilterableValueProvider* ptr = this.m_weakPtr;
                if (ptr != null)
                {
                    void* ptr2 = Module1.ScalarDeleteDnr(ptr, 1U);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both flag values release the same handle.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        /// <summary>
        /// Releases the handle, suppresses finalization, and keeps the object alive until the call
        /// has finished.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FilterableValueProviderProxy : IDisposable
    {
        /// <summary>
        /// Weak-reference helper consulted when no owned provider is held; it is disposed only on
        /// the explicit-dispose path.
        /// </summary>
        protected readonly Autodesk.Revit.FilterableValueProviderWeakRef m_wpRefObject;

        /// <summary>
        /// Directly held native provider; when set it wins over the weak reference.
        /// </summary>
        protected unsafe global::FilterableValueProvider* m_pOwnedObject;

        /// <summary>
        /// Hook with disposing true, then finalization is suppressed.
        /// </summary>
        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Owned pointer present gives true; otherwise the weak reference's isValid result is
        /// returned, with the proxy kept alive through the read.
        /// </summary>
        public unsafe bool IsValidObject{
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool hasValue;
                if (this.m_pOwnedObject != null)
                {
                    hasValue = true;
                }
                else
                {
                    hasValue = this.m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return hasValue;
            }
        }

        /// <summary>
        /// Owned pointer first, else the weak reference's pointer; a null result throws instead of
        /// returning null.
        /// </summary>
        protected unsafe global::FilterableValueProvider* getValidObject()
        {
            global::FilterableValueProvider* ptr;
            global::FilterableValueProvider* ptr2 = this.m_pOwnedObject;
            if (ptr2 != null)
            {
                ptr = ptr2;
            }
            else
            {
                ptr = this.m_wpRefObject.getValidPtr();
            }
            if (ptr == null)
            {
                string message = "Cannot access disposed object of type " + "FilterableValueProvider" + ".";
                // The exception carries this method's qualified name so the failing provider proxy
                // can be identified.
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFilterRuleProxy.cpp", 465, "Autodesk::Revit::Proxy::DB::FilterableValueProviderProxy::getValidObject"), message);
            }
            GC.KeepAlive(this);
            return ptr;
        }

        /// <summary>
        /// Internal accessor with the same throwing behaviour as getValidObject.
        /// </summary>
        internal unsafe global::FilterableValueProvider* getNativeObjectAsFilterableValueProvider()
        {
            return this.getValidObject();
        }

        /// <summary>
        /// Explicit disposal runs OnDestroy and then, in a finally, disposes the weak-reference
        /// helper; the finalizer path runs only OnFinalize.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    this.m_wpRefObject.Dispose();
                }
            }
            this.OnFinalize();
        }

        /// <summary>
        /// Dispatches to the most derived Dispose(bool), then suppresses finalization and keeps the
        /// proxy reachable until the chain completes.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Provider proxy that reads a parameter's value; it adds constructors and its dispose step on
    /// top of FilterableValueProviderProxy.
    /// </summary>
    internal class ParameterValueProviderProxy : FilterableValueProviderProxy
    {
        /// <summary>
        /// Adopts an existing native provider, upcast to the base provider type, with the caller's
        /// owned flag.
        /// </summary>
        internal unsafe ParameterValueProviderProxy(global::ParameterValueProvider* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterableValueProvider*)@object, owned)
        {
        }

        /// <summary>
        /// Adopts an existing native provider through the single-argument base constructor.
        /// </summary>
        internal unsafe ParameterValueProviderProxy(global::ParameterValueProvider* @object)
            : base((global::FilterableValueProvider*)@object)
        {
        }

        /// <summary>
        /// Creates a native provider for the given parameter id through Module1.azwg; owned is true
        /// because this proxy made it.
        /// </summary>
        internal unsafe ParameterValueProviderProxy(ElementIdProxy parameter)
            : base((global::FilterableValueProvider*)Module1.azwg(parameter), true)
        {
        }

        /// <summary>
        /// Hook with disposing true, then finalization is suppressed.
        /// </summary>
        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty virtual hook, run before FilterableValueProviderProxy cleans up.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// This level cleans up first, then base.Dispose with the same flag; each path guards the
        /// base call with finally.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
    /// <summary>
    /// Proxy for a native value rule. It has only adopting constructors, so instances wrap native
    /// pointers that already exist.
    /// </summary>
    internal class FilterValueRuleProxy : FilterRuleProxy
    {
        /// <summary>
        /// Upcasts to FilterRule and forwards the caller's owned flag.
        /// </summary>
        internal unsafe FilterValueRuleProxy(global::FilterValueRule* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterRule*)@object, owned)
        {
        }

        /// <summary>
        /// Adopts through the single-argument base constructor.
        /// </summary>
        internal unsafe FilterValueRuleProxy(global::FilterValueRule* @object)
            : base((global::FilterRule*)@object)
        {
        }

        /// <summary>
        /// Hook with disposing true, then finalization is suppressed.
        /// </summary>
        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty virtual hook, run before FilterRuleProxy's cleanup and after any derived proxy's.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Middle link of the chain: derived proxies such as the string rule proxy call into here,
        /// and this calls FilterRuleProxy with the same flag.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class FilterStringEvaluatorWeakRef : IDisposable
    {
        /// <summary>
        /// Native evaluator handle released by deleteWeakPointer and set to null once that method
        /// has run.
        /// </summary>
        private unsafe NativeFilterStringEvaluator* m_weakPtr;

        private void OnDestroy()
        {
            this.deleteWeakPointer();
        }

        private void OnFinalize()
        {
            this.deleteWeakPointer();
        }

        /// <summary>
        /// Deletes the handle only when non-null, and the finally clears it even if the delete
        /// throws, so disposal and finalization can both call this safely in sequence.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeFilterStringEvaluator* ptr = this.m_weakPtr;
                if (ptr != null)
                {
                    void* ptr2 = Module1.ScalarDeleteDns(ptr, 1U);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both flag values release the same handle.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        /// <summary>
        /// Releases, suppresses finalization and keeps the object reachable until the release is
        /// done.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FilterStringRuleEvaluatorProxy : IDisposable
    {
        /// <summary>
        /// Weak-reference helper used when no owned evaluator is held; it is disposed on explicit
        /// disposal only.
        /// </summary>
        protected readonly Autodesk.Revit.FilterStringEvaluatorWeakRef m_wpRefObject;

        /// <summary>
        /// Directly held native evaluator; when non-null it takes precedence over the weak
        /// reference.
        /// </summary>
        protected unsafe global::FilterStringRuleEvaluator* m_pOwnedObject;

        /// <summary>
        /// Hook with disposing true, then finalization is suppressed.
        /// </summary>
        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// True immediately for an owned evaluator; otherwise the weak reference's isValid result
        /// is returned.
        /// </summary>
        public unsafe bool IsValidObject{
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool hasValue;
                if (this.m_pOwnedObject != null)
                {
                    hasValue = true;
                }
                else
                {
                    hasValue = this.m_wpRefObject.isValid();
                }
                GC.KeepAlive(this);
                return hasValue;
            }
        }

        /// <summary>
        /// Owned pointer first, weak-reference pointer second; when both are null an
        /// InvalidObjectExceptionProxy is thrown instead of returning null.
        /// </summary>
        protected unsafe global::FilterStringRuleEvaluator* getValidObject()
        {
            global::FilterStringRuleEvaluator* ptr;
            global::FilterStringRuleEvaluator* ptr2 = this.m_pOwnedObject;
            if (ptr2 != null)
            {
                ptr = ptr2;
            }
            else
            {
                ptr = this.m_wpRefObject.getValidPtr();
            }
            if (ptr == null)
            {
                string message = "Cannot access disposed object of type " + "FilterStringRuleEvaluator" + ".";
                throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFilterRuleProxy.cpp", 678, "Autodesk::Revit::Proxy::DB::FilterStringRuleEvaluatorProxy::getValidObject"), message);
            }
            GC.KeepAlive(this);
            return ptr;
        }

        /// <summary>
        /// Internal accessor that throws in the same cases as getValidObject.
        /// </summary>
        internal unsafe global::FilterStringRuleEvaluator* getNativeObjectAsFilterStringRuleEvaluator()
        {
            return this.getValidObject();
        }

        /// <summary>
        /// Explicit disposal: OnDestroy runs, then the weak-reference helper is disposed in a
        /// finally; the finalizer path runs only OnFinalize.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    this.m_wpRefObject.Dispose();
                }
            }
            this.OnFinalize();
        }

        /// <summary>
        /// Runs the full chain from the most derived evaluator proxy down, then suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Evaluator proxy for a begins-with comparison; the concrete evaluator is chosen only by which
    /// native object is wrapped.
    /// </summary>
    internal class FilterStringBeginsWithProxy : FilterStringRuleEvaluatorProxy
    {
        internal unsafe FilterStringBeginsWithProxy(global::FilterStringBeginsWith* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterStringRuleEvaluator*)@object, owned)
        {
        }

        internal unsafe FilterStringBeginsWithProxy(global::FilterStringBeginsWith* @object)
            : base((global::FilterStringRuleEvaluator*)@object)
        {
        }

        /// <summary>
        /// Creates a fresh native evaluator via Module1.azwh with no arguments and marks it owned.
        /// </summary>
        internal unsafe FilterStringBeginsWithProxy()
            : base((global::FilterStringRuleEvaluator*)Module1.azwh(), true)
        {
        }

        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// This level cleans up first, then FilterStringRuleEvaluatorProxy.Dispose with the same
        /// flag.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
    /// <summary>
    /// Evaluator proxy for an ends-with comparison, built the same way as the begins-with proxy.
    /// </summary>
    internal class FilterStringEndsWithProxy : FilterStringRuleEvaluatorProxy
    {
        internal unsafe FilterStringEndsWithProxy(global::FilterStringEndsWith* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterStringRuleEvaluator*)@object, owned)
        {
        }

        internal unsafe FilterStringEndsWithProxy(global::FilterStringEndsWith* @object)
            : base((global::FilterStringRuleEvaluator*)@object)
        {
        }

        /// <summary>
        /// New owned native evaluator from Module1.azwi.
        /// </summary>
        internal unsafe FilterStringEndsWithProxy()
            : base((global::FilterStringRuleEvaluator*)Module1.azwi(), true)
        {
        }

        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Same chain: this level first, then the base, with finally guarding the base call.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
    /// <summary>
    /// Evaluator proxy for a contains comparison.
    /// </summary>
    internal class FilterStringContainsProxy : FilterStringRuleEvaluatorProxy
    {
        internal unsafe FilterStringContainsProxy(global::FilterStringContains* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterStringRuleEvaluator*)@object, owned)
        {
        }

        internal unsafe FilterStringContainsProxy(global::FilterStringContains* @object)
            : base((global::FilterStringRuleEvaluator*)@object)
        {
        }

        /// <summary>
        /// New owned native evaluator from Module1.azwj.
        /// </summary>
        internal unsafe FilterStringContainsProxy()
            : base((global::FilterStringRuleEvaluator*)Module1.azwj(), true)
        {
        }

        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// This level first, then the base with the same flag.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
    /// <summary>
    /// Evaluator proxy for an equality comparison.
    /// </summary>
    internal class FilterStringEqualsProxy : FilterStringRuleEvaluatorProxy
    {
        internal unsafe FilterStringEqualsProxy(global::FilterStringEquals* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterStringRuleEvaluator*)@object, owned)
        {
        }

        internal unsafe FilterStringEqualsProxy(global::FilterStringEquals* @object)
            : base((global::FilterStringRuleEvaluator*)@object)
        {
        }

        /// <summary>
        /// New owned native evaluator from Module1.azwk.
        /// </summary>
        internal unsafe FilterStringEqualsProxy()
            : base((global::FilterStringRuleEvaluator*)Module1.azwk(), true)
        {
        }

        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// This level first, then the base with the same flag.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
    /// <summary>
    /// Evaluator proxy for a greater-than comparison.
    /// </summary>
    internal class FilterStringGreaterProxy : FilterStringRuleEvaluatorProxy
    {
        internal unsafe FilterStringGreaterProxy(global::FilterStringGreater* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterStringRuleEvaluator*)@object, owned)
        {
        }

        internal unsafe FilterStringGreaterProxy(global::FilterStringGreater* @object)
            : base((global::FilterStringRuleEvaluator*)@object)
        {
        }

        /// <summary>
        /// New owned native evaluator from Module1.azwl.
        /// </summary>
        internal unsafe FilterStringGreaterProxy()
            : base((global::FilterStringRuleEvaluator*)Module1.azwl(), true)
        {
        }

        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// This level first, then the base with the same flag.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
    /// <summary>
    /// Evaluator proxy for a greater-or-equal comparison.
    /// </summary>
    internal class FilterStringGreaterOrEqualProxy : FilterStringRuleEvaluatorProxy
    {
        internal unsafe FilterStringGreaterOrEqualProxy(global::FilterStringGreaterOrEqual* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterStringRuleEvaluator*)@object, owned)
        {
        }

        internal unsafe FilterStringGreaterOrEqualProxy(global::FilterStringGreaterOrEqual* @object)
            : base((global::FilterStringRuleEvaluator*)@object)
        {
        }

        /// <summary>
        /// New owned native evaluator from Module1.azwm.
        /// </summary>
        internal unsafe FilterStringGreaterOrEqualProxy()
            : base((global::FilterStringRuleEvaluator*)Module1.azwm(), true)
        {
        }

        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// This level first, then the base with the same flag.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
    /// <summary>
    /// Evaluator proxy for a less-than comparison.
    /// </summary>
    internal class FilterStringLessProxy : FilterStringRuleEvaluatorProxy
    {
        internal unsafe FilterStringLessProxy(global::FilterStringLess* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterStringRuleEvaluator*)@object, owned)
        {
        }

        internal unsafe FilterStringLessProxy(global::FilterStringLess* @object)
            : base((global::FilterStringRuleEvaluator*)@object)
        {
        }

        /// <summary>
        /// New owned native evaluator from Module1.azwn.
        /// </summary>
        internal unsafe FilterStringLessProxy()
            : base((global::FilterStringRuleEvaluator*)Module1.azwn(), true)
        {
        }

        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// This level first, then the base with the same flag.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
    /// <summary>
    /// Evaluator proxy for a less-or-equal comparison.
    /// </summary>
    internal class FilterStringLessOrEqualProxy : FilterStringRuleEvaluatorProxy
    {
        internal unsafe FilterStringLessOrEqualProxy(global::FilterStringLessOrEqual* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterStringRuleEvaluator*)@object, owned)
        {
        }

        internal unsafe FilterStringLessOrEqualProxy(global::FilterStringLessOrEqual* @object)
            : base((global::FilterStringRuleEvaluator*)@object)
        {
        }

        /// <summary>
        /// New owned native evaluator from Module1.azwo.
        /// </summary>
        internal unsafe FilterStringLessOrEqualProxy()
            : base((global::FilterStringRuleEvaluator*)Module1.azwo(), true)
        {
        }

        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// This level first, then the base with the same flag.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Autodesk.Revit.Proxy.DB
{
    internal partial class FilterStringRuleProxy : FilterValueRuleProxy
    {
        /// <summary>
        /// Hook with disposing true, then finalization is suppressed.
        /// </summary>
        private void OnDestroy()
        {
            this.ReleaseUnmanagedResources(true);
            GC.SuppressFinalize(this);
        }

        private void OnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty virtual hook, run before FilterValueRuleProxy and FilterRuleProxy clean up.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Deepest level of the rule chain shown: the chain runs here, then FilterValueRuleProxy,
        /// then FilterRuleProxy, which disposes the weak-reference helper on explicit disposal.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.OnDestroy();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            try
            {
                this.OnFinalize();
            }
            finally
            {
                base.Dispose(false);
            }
        }
    }
}

namespace Autodesk.Revit
{
    internal partial class FilterStringRuleWeakRef : IDisposable
    {
        /// <summary>
        /// Native string rule handle released by deleteWeakPointer and set to null once that method
        /// has run.
        /// </summary>
        private unsafe NativeFilterStringRule* m_weakPtr;

        private void OnDestroy()
        {
            this.deleteWeakPointer();
        }

        private void OnFinalize()
        {
            this.deleteWeakPointer();
        }

        /// <summary>
        /// Deletes the handle only when non-null and always clears the field, so a second call does
        /// nothing.
        /// </summary>
        private unsafe void deleteWeakPointer()
        {
            try
            {
                NativeFilterStringRule* ptr = this.m_weakPtr;
                if (ptr != null)
                {
                    void* ptr2 = Module1.ScalarDeleteDnt(ptr, 1U);
                }
            }
            finally
            {
                this.m_weakPtr = null;
            }
        }

        /// <summary>
        /// Both flag values release the same handle.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                deleteWeakPointer();
                return;
            }
            deleteWeakPointer();
        }

        /// <summary>
        /// Releases the handle, suppresses finalization, and keeps the object alive until the
        /// release has finished.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
