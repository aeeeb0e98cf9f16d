/*
 * Wraps native objects in managed IDisposable proxies and controls when each native object is
 * released. ATFBaseExportOptionsProxy and ParameterValueProxy hold either an owned native pointer
 * or a weak reference, and they resolve the native object from the owned pointer first.
 * MassGBXMLExportOptionsProxy and ExternalDataInstanceProxy hold only an owned pointer, which they
 * create through Module1.CreateOptions or receive non-null. They release it in one of two ways: on
 * a deterministic dispose they destroy and free it at once, and on the finalizer path they hand it
 * to an audit trail or destroy it conditionally. The typed ParameterValue proxies build native
 * values through Module1 factories and route all disposal to their base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

#region Autodesk.Revit.Proxy.DB

namespace Autodesk.Revit.Proxy.DB
{
    #region Autodesk.Revit.Proxy.DB.ATFBaseExportOptionsProxy

    internal partial class ATFBaseExportOptionsProxy : IDisposable
    {
        /// <summary>
        /// Weak reference used when the proxy does not own the native object. getNativeObject falls
        /// back to it only when m_pOwnedObject is null, and Dispose(true) disposes it after the
        /// unmanaged release.
        /// </summary>
        protected readonly Autodesk.Revit.ATFBaseExportOptionsWeakRef m_wpRefObject;
        /// <summary>
        /// Native object owned by this proxy. It is null when the proxy only refers to an object
        /// through m_wpRefObject.
        /// </summary>
        protected unsafe global::ATFBaseExportOptions* m_pOwnedObject;

        /// <summary>
        /// Same release that a deterministic Dispose performs, with disposing true.
        /// </summary>
        unsafe void Freeze()
        {
            ReleaseUnmanagedResources(true);
        }

        /// <summary>
        /// Same release that the finalizer path performs, with disposing false.
        /// </summary>
        unsafe void Melt()
        {
            ReleaseUnmanagedResources(false);
        }

        public unsafe bool IsValidObject
        {
            [return:  MarshalAsAttribute (UnmanagedType.U1)] get
            {
                // An owned pointer makes the proxy valid without consulting the weak reference.
                // Otherwise validity depends on whether the weak reference still reports a live
                // target.
                return m_pOwnedObject != null || m_wpRefObject.isValid();
            }
        }

        protected unsafe global::ATFBaseExportOptions* getNativeObject()
        {
            // The owned pointer takes priority. Only when it is null does getValidPtr on the weak
            // reference supply the pointer.
            return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        }

        /// <summary>
        /// Typed accessor for callers that need the base native type. It returns exactly what
        /// getNativeObject returns.
        /// </summary>
        internal unsafe global::ATFBaseExportOptions* getNativeObjectAsATFBaseExportOptions()
        {
            return getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual /* 'protected' means that it can only be called by this or derived wrapper classes */ void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            /* Traditional dispose pattern: if 'disposing' is true, then both unmanaged and
             * managed resources are disposed; if 'disposing' is false, then only unmanaged
             * resources are disposed.  This method is called by 'void Dispose()' with 'disposing' being true.*/
            if (disposing)
            {
                // The finally makes sure the weak reference is disposed even if releasing the
                // native object throws.
                try { ReleaseUnmanagedResources(true); }
                finally { m_wpRefObject.Dispose(); }
            }
            else
            {
                // The finalizer path leaves the managed weak reference alone, as the standard
                // dispose pattern requires, because it may already have been finalized.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // Runs the deterministic path first, so SuppressFinalize below is reached only after
            // release has been attempted and the finalizer will not release a second time.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    #endregion Autodesk.Revit.Proxy.DB.ATFBaseExportOptionsProxy
}

#endregion Autodesk.Revit.Proxy.DB

#region Autodesk.Revit.Proxy.DB.Analysis

namespace Autodesk.Revit.Proxy.DB.Analysis
{
    #region Autodesk.Revit.Proxy.DB.Analysis.MassGBXMLExportOptionsProxy

    /// <summary>
    /// Proxy that owns its native object outright and has no weak reference, so the native object's
    /// lifetime is tied to this proxy's ReleaseUnmanagedResources.
    /// </summary>
    internal class MassGBXMLExportOptionsProxy : IDisposable
    {
        /// <summary>
        /// Set by a constructor and reset to null by ReleaseUnmanagedResources. After release,
        /// getNativeObject returns null.
        /// </summary>
        protected unsafe global::MassGBXMLExportOptions* m_pOwnedObject;

        internal unsafe MassGBXMLExportOptionsProxy(global::MassGBXMLExportOptions* @object)
        {
            // The pointer is stored before the null check. On null, the constructor throws
            // ArgumentNullExceptionProxy naming the "object" parameter, so the caller never
            // receives a proxy wrapping null.
            m_pOwnedObject = @object;
            if (@object == null)
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\BridaLin\\gensrc\\APIMassGBXMLExportOptionsProxy.cpp", 24, "Autodesk::Revit::Proxy::DB::Analysis::MassGBXMLExportOptionsProxy::MassGBXMLExportOptionsProxy"), "object");
        }

        unsafe void Freeze()
        {
            ReleaseUnmanagedResources(true);
        }

        unsafe void Melt()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Creates a new native options object from the mass zone ids. There is no null check here,
        /// so the field holds whatever CreateOptions returns.
        /// </summary>
        internal unsafe MassGBXMLExportOptionsProxy(System.Collections.Generic.IList<Proxy.DB.ElementIdProxy> massZoneIds)
        {
            m_pOwnedObject = global::Module1.CreateOptions(massZoneIds);
        }

        /// <summary>
        /// Same as the single-list overload, but the mass ids are passed to CreateOptions as well.
        /// </summary>
        internal unsafe MassGBXMLExportOptionsProxy(System.Collections.Generic.IList<Proxy.DB.ElementIdProxy> massZoneIds,System.Collections.Generic.IList<Proxy.DB.ElementIdProxy> massIds)
        {
            m_pOwnedObject = global::Module1.CreateOptions(massZoneIds, massIds);
        }

        /// <summary>
        /// Releases the owned pointer at most once. A non-null pointer is handled according to
        /// disposing, and the field is then cleared, so a repeat call finds null and does nothing.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            global::MassGBXMLExportOptions* pObject = m_pOwnedObject;
            // A zero pointer means the object was never created or has already been released, so
            // there is nothing to do.
            if (pObject != (global::MassGBXMLExportOptions*)0)
            {
                // Deterministic path: the destructor runs, then the memory is freed immediately
                // through Module1.delete.
                if (disposing)
                {
                    global::MassGBXMLExportOptions* pObject2 = pObject;
                    global::Module1.deleting_destructor(pObject2);
                    global::Module1.delete((void*)pObject2, 16ul);
                }
                else
                {
                    // Finalizer path: when an audit trail exists, the object is passed to the
                    // trail's hospice through PersistentObjectInAuditTrail instead of being
                    // deleted here.
                    if (global::Module1.GetAuditTrail() != null)
                    {
                        var pDiscardedObjectsHospice = global::Module1.GetAuditTrailHospice(global::Module1.GetAuditTrail());
                        pObject = m_pOwnedObject;
                        global::Module1.PersistentObjectInAuditTrail(pDiscardedObjectsHospice, pObject);
                    }
                    else if (global::Module1.IsInReverseMethodCallScope())
                    {
                        // With no audit trail, the object is destroyed only inside a reverse
                        // method call scope. Outside both cases, the pointer is simply dropped
                        // when the field is cleared below.
                        pObject = m_pOwnedObject;
                        global::MassGBXMLExportOptions* pObject3 = pObject;
                        if (pObject3 != (global::MassGBXMLExportOptions*)0)
                        {
                            global::Module1.deleting_destructor(pObject3);
                            global::Module1.delete((void*)pObject3, 16ul);
                        }
                    }
                }
                // The field is cleared in every branch, so later getNativeObject calls return null
                // and repeat releases do nothing.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Returns the owned pointer directly, because this class has no weak reference to fall
        /// back on.
        /// </summary>
        protected unsafe global::MassGBXMLExportOptions* getNativeObject()
        {
            return m_pOwnedObject;
        }

        /// <summary>
        /// Typed accessor with the same result as getNativeObject.
        /// </summary>
        internal unsafe global::MassGBXMLExportOptions* getNativeObjectAsMassGBXMLExportOptions()
        {
            return m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual /* 'protected' means that it can only be called by this or derived wrapper classes */ void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            /* Traditional dispose pattern: if 'disposing' is true, then both unmanaged and
             * managed resources are disposed; if 'disposing' is false, then only unmanaged
             * resources are disposed.  This method is called by 'void Dispose()' with 'disposing' being true.*/
            if (disposing)
            {
                // Only the native object needs releasing, so the finally has nothing to do.
                try { ReleaseUnmanagedResources(true); }
                finally { ;/*No managed resources to de-initialize*/ }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        /// <summary>
        /// Public entry point: runs the deterministic release and then suppresses finalization so
        /// release is not repeated later.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    #endregion Autodesk.Revit.Proxy.DB.Analysis.MassGBXMLExportOptionsProxy
}

#endregion Autodesk.Revit.Proxy.DB.Analysis

#region Autodesk.Revit.Proxy.DB

namespace Autodesk.Revit.Proxy.DB
{
    #region Autodesk.Revit.Proxy.DB.ParameterValueProxy

    internal partial class ParameterValueProxy : IDisposable
    {
        /// <summary>
        /// Weak reference consulted when no owned pointer is set. Dispose(true) disposes it after
        /// the unmanaged release.
        /// </summary>
        protected readonly Autodesk.Revit.ParameterValueWeakRef m_wpRefObject;
        /// <summary>
        /// Owned native value. The derived constructors pass owned true when they create a new
        /// native value themselves.
        /// </summary>
        protected unsafe global::ParameterValue* m_pOwnedObject;

        unsafe void Freeze()
        {
            ReleaseUnmanagedResources(true);
        }

        unsafe void Melt()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// For the derived types that create their own value, this stays true until the owned
        /// pointer is released.
        /// </summary>
        public unsafe bool IsValidObject
        {
            [return:  MarshalAsAttribute (UnmanagedType.U1)] get
            {
                return m_pOwnedObject != null || m_wpRefObject.isValid();
            }
        }

        protected unsafe global::ParameterValue* getNativeObject()
        {
            // The owned pointer takes priority over the weak reference, which is consulted only
            // when no pointer is owned.
            return m_pOwnedObject != null ? m_pOwnedObject : m_wpRefObject.getValidPtr();
        }

        internal unsafe global::ParameterValue* getNativeObjectAsParameterValue()
        {
            // Typed accessor used by callers that need the base ParameterValue pointer.
            return getNativeObject();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual /* 'protected' means that it can only be called by this or derived wrapper classes */ void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            /* Traditional dispose pattern: if 'disposing' is true, then both unmanaged and
             * managed resources are disposed; if 'disposing' is false, then only unmanaged
             * resources are disposed.  This method is called by 'void Dispose()' with 'disposing' being true.*/
            if (disposing)
            {
                // The weak reference is disposed in the finally, so it is released even if the
                // native release throws.
                try { ReleaseUnmanagedResources(true); }
                finally { m_wpRefObject.Dispose(); }
            }
            else
            {
                // The finalizer path skips the managed weak reference and releases only unmanaged
                // state.
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Prevents the finalizer from running Dispose(false) after a deterministic dispose.
            System.GC.SuppressFinalize(this);
        }
    }

    #endregion Autodesk.Revit.Proxy.DB.ParameterValueProxy

    #region Autodesk.Revit.Proxy.DB.NullParameterValueProxy

    /// <summary>
    /// Proxy for the null parameter value. It keeps no state of its own, and all three constructors
    /// cast the native pointer to the base type and forward it.
    /// </summary>
    internal class NullParameterValueProxy : ParameterValueProxy
    {
        /// <summary>
        /// Both the pointer and the owned flag are passed unchanged to the base constructor.
        /// </summary>
        internal unsafe NullParameterValueProxy(global::NullParameterValue* @object, [MarshalAsAttribute(UnmanagedType.U1)]bool owned) : base((global::ParameterValue*)@object, owned)
        {
        }

        /// <summary>
        /// Without an owned flag, the base constructor's own default decides ownership.
        /// </summary>
        internal unsafe NullParameterValueProxy(global::NullParameterValue* @object) : base((global::ParameterValue*)@object)
        {
        }

        /// <summary>
        /// Creates a fresh native null value through a Module1 factory and marks it owned, so this
        /// proxy's disposal is responsible for it.
        /// </summary>
        internal unsafe NullParameterValueProxy() : base((global::ParameterValue*)global::Module1.NewUnownedNullParameterValue(), true)
        {
        }

        unsafe void Freeze()
        {
            ReleaseUnmanagedResources(true);
        }

        unsafe void Melt()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty because this class adds no native state. The real release happens through
        /// base.Dispose.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            /*Nothing to release*/
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                // The finally guarantees base.Dispose runs with the same flag even if this class's
                // release throws, so the base pointer and weak reference are still handled.
                try { ReleaseUnmanagedResources(true); }
                finally { base.Dispose(true); }
            }
            else
            {
                // The finalizer path also forwards to the base, passing false so that only
                // unmanaged state is touched.
                try { ReleaseUnmanagedResources(false); }
                finally { base.Dispose(false); }
            }
        }

    }

    #endregion Autodesk.Revit.Proxy.DB.NullParameterValueProxy

    #region Autodesk.Revit.Proxy.DB.IntegerParameterValueProxy

    /// <summary>
    /// Integer-valued parameter value proxy. It keeps no state of its own and forwards every
    /// pointer to ParameterValueProxy.
    /// </summary>
    internal class IntegerParameterValueProxy : ParameterValueProxy
    {
        internal unsafe IntegerParameterValueProxy(global::IntegerParameterValue* @object, [MarshalAsAttribute(UnmanagedType.U1)]bool owned) : base((global::ParameterValue*)@object, owned)
        {
        }

        internal unsafe IntegerParameterValueProxy(global::IntegerParameterValue* @object) : base((global::ParameterValue*)@object)
        {
        }

        /// <summary>
        /// The integer is passed to the native factory, and the new value is marked owned. For
        /// example, 5 yields an owned native integer value.
        /// </summary>
        internal unsafe IntegerParameterValueProxy(System.Int32 value) : base((global::ParameterValue*)global::Module1.NewUnownedIntegerParameterValue(value), true)
        {
        }

        /// <summary>
        /// Native integer value created through the factory's no-argument overload, marked owned.
        /// </summary>
        internal unsafe IntegerParameterValueProxy() : base((global::ParameterValue*)global::Module1.NewUnownedIntegerParameterValue(), true)
        {
        }

        unsafe void Freeze()
        {
            ReleaseUnmanagedResources(true);
        }

        unsafe void Melt()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty because all release work is left to the base class.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            /*Nothing to release*/
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                // Base disposal still runs if this class's release throws.
                try { ReleaseUnmanagedResources(true); }
                finally { base.Dispose(true); }
            }
            else
            {
                // The disposing false flag is forwarded so the base skips its managed weak
                // reference.
                try { ReleaseUnmanagedResources(false); }
                finally { base.Dispose(false); }
            }
        }

    }

    #endregion Autodesk.Revit.Proxy.DB.IntegerParameterValueProxy

    #region Autodesk.Revit.Proxy.DB.DoubleParameterValueProxy

    /// <summary>
    /// Double-valued parameter value proxy that follows the same forwarding pattern as the integer
    /// proxy.
    /// </summary>
    internal class DoubleParameterValueProxy : ParameterValueProxy
    {
        internal unsafe DoubleParameterValueProxy(global::DoubleParameterValue* @object, [MarshalAsAttribute(UnmanagedType.U1)]bool owned) : base((global::ParameterValue*)@object, owned)
        {
        }

        internal unsafe DoubleParameterValueProxy(global::DoubleParameterValue* @object) : base((global::ParameterValue*)@object)
        {
        }

        /// <summary>
        /// The double is handed to the native factory, and the resulting value is owned by this
        /// proxy.
        /// </summary>
        internal unsafe DoubleParameterValueProxy(System.Double value) : base((global::ParameterValue*)global::Module1.NewUnownedDoubleParameterValue(value), true)
        {
        }

        /// <summary>
        /// The factory's no-argument overload creates the native double value, which is marked
        /// owned.
        /// </summary>
        internal unsafe DoubleParameterValueProxy() : base((global::ParameterValue*)global::Module1.NewUnownedDoubleParameterValue(), true)
        {
        }

        unsafe void Freeze()
        {
            ReleaseUnmanagedResources(true);
        }

        unsafe void Melt()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Nothing of its own to release; the base handles the native value.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            /*Nothing to release*/
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                // The finally keeps base disposal running even on failure.
                try { ReleaseUnmanagedResources(true); }
                finally { base.Dispose(true); }
            }
            else
            {
                // Forwards the finalizer path to the base with false.
                try { ReleaseUnmanagedResources(false); }
                finally { base.Dispose(false); }
            }
        }

    }

    #endregion Autodesk.Revit.Proxy.DB.DoubleParameterValueProxy

    #region Autodesk.Revit.Proxy.DB.ElementIdParameterValueProxy

    /// <summary>
    /// Proxy for a parameter value holding an element id, following the same forwarding pattern as
    /// the other value proxies.
    /// </summary>
    internal class ElementIdParameterValueProxy : ParameterValueProxy
    {
        internal unsafe ElementIdParameterValueProxy(global::ElementIdParameterValue* @object, [MarshalAsAttribute(UnmanagedType.U1)]bool owned) : base((global::ParameterValue*)@object, owned)
        {
        }

        internal unsafe ElementIdParameterValueProxy(global::ElementIdParameterValue* @object) : base((global::ParameterValue*)@object)
        {
        }

        /// <summary>
        /// The ElementIdProxy is passed as-is to the native factory, and the created value is
        /// owned.
        /// </summary>
        internal unsafe ElementIdParameterValueProxy(Proxy.DB.ElementIdProxy value) : base((global::ParameterValue*)global::Module1.NewUnownedElementIdParameterValue(value), true)
        {
        }

        /// <summary>
        /// The native value comes from the factory's no-argument overload and is owned.
        /// </summary>
        internal unsafe ElementIdParameterValueProxy() : base((global::ParameterValue*)global::Module1.NewUnownedElementIdParameterValue(), true)
        {
        }

        unsafe void Freeze()
        {
            ReleaseUnmanagedResources(true);
        }

        unsafe void Melt()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty because the base class performs the release.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            /*Nothing to release*/
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                // The finally ensures the base releases the pointer and weak reference.
                try { ReleaseUnmanagedResources(true); }
                finally { base.Dispose(true); }
            }
            else
            {
                // Finalizer path: forwards false to the base.
                try { ReleaseUnmanagedResources(false); }
                finally { base.Dispose(false); }
            }
        }

    }

    #endregion Autodesk.Revit.Proxy.DB.ElementIdParameterValueProxy

    #region Autodesk.Revit.Proxy.DB.StringParameterValueProxy

    /// <summary>
    /// Proxy for a parameter value holding text, following the same forwarding pattern.
    /// </summary>
    internal class StringParameterValueProxy : ParameterValueProxy
    {
        internal unsafe StringParameterValueProxy(global::StringParameterValue* @object, [MarshalAsAttribute(UnmanagedType.U1)]bool owned) : base((global::ParameterValue*)@object, owned)
        {
        }

        internal unsafe StringParameterValueProxy(global::StringParameterValue* @object) : base((global::ParameterValue*)@object)
        {
        }

        /// <summary>
        /// The managed string is handed to the native factory, and the created value is owned by
        /// this proxy.
        /// </summary>
        internal unsafe StringParameterValueProxy(System.String value) : base((global::ParameterValue*)global::Module1.NewUnownedStringParameterValue(value), true)
        {
        }

        /// <summary>
        /// The factory's no-argument overload supplies the native string value, which is owned.
        /// </summary>
        internal unsafe StringParameterValueProxy() : base((global::ParameterValue*)global::Module1.NewUnownedStringParameterValue(), true)
        {
        }

        unsafe void Freeze()
        {
            ReleaseUnmanagedResources(true);
        }

        unsafe void Melt()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Nothing to release here; the base class owns the native value.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            /*Nothing to release*/
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            if (disposing)
            {
                // Base disposal runs even if this step throws.
                try { ReleaseUnmanagedResources(true); }
                finally { base.Dispose(true); }
            }
            else
            {
                // Finalizer path forwarded to the base with false.
                try { ReleaseUnmanagedResources(false); }
                finally { base.Dispose(false); }
            }
        }

    }

    #endregion Autodesk.Revit.Proxy.DB.StringParameterValueProxy

    #region Autodesk.Revit.Proxy.DB.ExternalDataInstanceProxy

    /// <summary>
    /// Owns its native object outright, with the same release rules as MassGBXMLExportOptionsProxy,
    /// but frees memory through operator_delete with no size argument.
    /// </summary>
    internal class ExternalDataInstanceProxy : IDisposable
    {
        /// <summary>
        /// Null after release or if construction fails. No weak reference backs it.
        /// </summary>
        protected unsafe global::ExternalDataInstance* m_pOwnedObject;

        internal unsafe ExternalDataInstanceProxy(global::ExternalDataInstance* @object)
        {
            m_pOwnedObject = @object;
            // On null, the constructor throws before any caller can use the proxy.
            if (@object == null)
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("E:\\Ship\\2023_px64\\Source\\Revit\\BridaLin\\gensrc\\APIExternalDataInstanceProxy.cpp", 30, "Autodesk::Revit::Proxy::DB::ExternalDataInstanceProxy::ExternalDataInstanceProxy"), "object");
        }

        unsafe void Freeze()
        {
            ReleaseUnmanagedResources(true);
        }

        unsafe void Melt()
        {
            ReleaseUnmanagedResources(false);
        }

        internal unsafe ExternalDataInstanceProxy(System.Guid id, System.Guid serverId, System.Collections.Generic.IDictionary<System.String,System.String> propertiesInfo)
        {
            // Creates the native instance from the two Guids and the property dictionary. The
            // result is stored without a null check.
            m_pOwnedObject = global::Module1.CreateOptions(id, serverId, propertiesInfo);
        }

        /// <summary>
        /// Clears the pointer after handling it, so release runs at most once.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([MarshalAsAttribute(UnmanagedType.U1)]bool disposing)
        {
            global::ExternalDataInstance* pObject = m_pOwnedObject;
            if (pObject != (global::ExternalDataInstance*)0)
            {
                // Deterministic path: destroys the object, then frees it immediately.
                if (disposing)
                {
                    global::ExternalDataInstance* pObject2 = pObject;
                    global::Module1.deleting_destructor(pObject2);
                    global::Module1.operator_delete((void*)pObject2);
                }
                else
                {
                    // Finalizer path: when an audit trail exists, the object goes to its hospice
                    // and is not deleted here.
                    if (global::Module1.GetAuditTrail() != null)
                    {
                        var pDiscardedObjectsHospice = global::Module1.GetAuditTrailHospice(global::Module1.GetAuditTrail());
                        pObject = m_pOwnedObject;
                        global::Module1.PersistentObjectInAuditTrail(pDiscardedObjectsHospice, pObject);
                    }
                    else if (global::Module1.IsInReverseMethodCallScope())
                    {
                        // Deleted only inside a reverse method call scope. Otherwise the pointer
                        // is just forgotten.
                        pObject = m_pOwnedObject;
                        global::ExternalDataInstance* pObject3 = pObject;
                        if (pObject3 != (global::ExternalDataInstance*)0)
                        {
                            global::Module1.deleting_destructor(pObject3);
                            global::Module1.operator_delete((void*)pObject3);
                        }
                    }
                }
                // Cleared in every branch, so getNativeObject returns null afterwards.
                m_pOwnedObject = null;
            }
        }

        protected unsafe global::ExternalDataInstance* getNativeObject()
        {
            // There is no fallback pointer, so the result is null once the object has been
            // released.
            return m_pOwnedObject;
        }

        internal unsafe global::ExternalDataInstance* getNativeObjectAsExternalDataInstance()
        {
            return m_pOwnedObject;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual /* 'protected' means that it can only be called by this or derived wrapper classes */ void Dispose([MarshalAsAttribute(UnmanagedType.U1)] bool disposing)
        {
            /* Traditional dispose pattern: if 'disposing' is true, then both unmanaged and
             * managed resources are disposed; if 'disposing' is false, then only unmanaged
             * resources are disposed.  This method is called by 'void Dispose()' with 'disposing' being true.*/
            if (disposing)
            {
                // No managed resources exist, so the finally is empty.
                try { ReleaseUnmanagedResources(true); }
                finally { ;/*No managed resources to de-initialize*/ }
            }
            else
            {
                ReleaseUnmanagedResources(false);
            }
        }

        public void Dispose()
        {
            // Releases deterministically, then suppresses finalization so the finalizer path
            // cannot run afterwards.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }

    #endregion Autodesk.Revit.Proxy.DB.ExternalDataInstanceProxy
}

#endregion Autodesk.Revit.Proxy.DB
