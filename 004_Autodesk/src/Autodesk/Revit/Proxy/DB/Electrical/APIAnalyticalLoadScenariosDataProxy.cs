/*
 * Managed wrappers over native electrical analysis objects, each holding a native pointer it may
 * own and releasing it through a shared dispose pattern. Dispose() calls Dispose(true), which runs
 * the class's release step and then, in a finally block, the next cleanup (the weak reference or
 * the base class), so later steps still run if an earlier one throws. Dispose(false), the
 * finalizer path, only runs release steps on this object and leaves other managed objects alone.
 * On dispose, owned pointers go to Module1 release calls. On finalization they go to a
 * DiscardedObjectsHospice when Module1.yfa() gives one. Either way the field is cleared. Accessors
 * return the owned pointer, fall back to a weak reference where one exists, and throw
 * InvalidObjectExceptionProxy when neither yields an object.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Wraps a native AnalyticalLoadCombinationData that is either owned through m_pOwnedObject or
    /// reached through a LoadScenariosWeakRef. IsValidObject and getValidObject both check the
    /// owned pointer before the weak one.
    /// </summary>
    internal class AnalyticalLoadScenariosDataProxy : global::System.IDisposable
    {
        /// <summary>
        /// Readonly, so it stays the same object for the proxy's life; Dispose(true) disposes it
        /// after the owned object has been released.
        /// </summary>
        protected readonly global::Autodesk.Revit.LoadScenariosWeakRef m_wpRefObject;
        /// <summary>
        /// Non-null only while this proxy owns the native object; within this class only
        /// ReleaseUnmanagedResources sets it to null.
        /// </summary>
        protected unsafe global::AnalyticalLoadCombinationData* m_pOwnedObject;
        /// <summary>
        /// Managed-side release: runs the disposing branch, then removes this object from the
        /// finalization queue so the garbage collector does not finalize it afterwards.
        /// </summary>
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Finalizer-side release; passing false selects the hospice or the yez() branch instead of
        /// the direct release pair.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Chooses how to get rid of an owned native object. With disposing true it calls
        /// Module1.ydo and then Module1.vgz on it. On the finalizer path it hands the object to the
        /// hospice when Module1.yfa() is non-null. Failing that, it runs the same ydo/vgz pair only
        /// when Module1.yez() is true, and otherwise makes no native call. Each branch ends with
        /// the field nulled, so a second call does nothing.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            global::AnalyticalLoadCombinationData* pending;
            global::AnalyticalLoadCombinationData* target;
            global::AnalyticalLoadCombinationData* owned = this.m_pOwnedObject;
            // Null means nothing is owned or it was already released; the method then returns
            // without touching native code.
            if (owned != null)
            {
                if (disposing)
                {
                    target = owned;
                    global::Module1.ydo(target);
                    global::Module1.vgz(target);
                }
                else if (global::Module1.yfa() != null)
                {
                    // Finalizer path with a hospice available: the hospice comes from
                    // Module1.vgj(Module1.yfa()), and the object is passed to it through
                    // Module1.qgc instead of the ydo/vgz pair.
                    global::DiscardedObjectsHospice* hospice = global::Module1.vgj(global::Module1.yfa());
                    global::AnalyticalLoadCombinationData* discarded = this.m_pOwnedObject;
                    global::Module1.qgc(hospice, discarded);
                }
                else if (global::Module1.yez())
                {
                    // Reached only on the finalizer path when yfa() returned null; the direct
                    // release then runs only because yez() was true.
                    pending = this.m_pOwnedObject;
                    if (pending != null)
                    {
                        global::Module1.ydo(pending);
                        global::Module1.vgz(pending);
                    }
                }
                // Runs after all three branches and also when none matched, so the proxy no longer
                // claims the pointer afterwards.
                this.m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// An owned pointer makes the object valid without asking the weak reference; only when
        /// nothing is owned does the answer come from m_wpRefObject.
        /// </summary>
        public unsafe global::System.Boolean IsValidObject
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                global::System.Boolean isValid;
                if (this.m_pOwnedObject != null)
                {
                    isValid = true;
                }
                else
                {
                    isValid = this.m_wpRefObject.isValid();
                }
                // Keeps the proxy reachable until the field read and the isValid call have
                // completed.
                global::System.GC.KeepAlive(this);
                return isValid;
            }
        }
        /// <summary>
        /// Resolves the native pointer that callers work with: first the owned pointer, then the
        /// weak reference's getValidPtr result cast to AnalyticalLoadCombinationData*. If both give
        /// null it throws InvalidObjectExceptionProxy with a message naming that type, so it never
        /// returns null.
        /// </summary>
        protected unsafe global::AnalyticalLoadCombinationData* getValidObject()
        {
            global::AnalyticalLoadCombinationData* result;
            global::AnalyticalLoadCombinationData* owned = this.m_pOwnedObject;
            if (owned != null)
            {
                result = owned;
            }
            else
            {
                result = (global::AnalyticalLoadCombinationData*)this.m_wpRefObject.getValidPtr();
            }
            if (result == null)
            {
                global::System.String message = "Cannot access disposed object of type AnalyticalLoadCombinationData.";
                // The exception carries a FunctionIdProxy built from a source path, a number and
                // this method's qualified name, alongside the message.
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIAnalyticalLoadCombinationDataProxy.cpp", 114, "Autodesk::Revit::Proxy::DB::Electrical::AnalyticalLoadScenariosDataProxy::getValidObject"), message);
            }
            global::System.GC.KeepAlive(this);
            return result;
        }
        /// <summary>
        /// Internal typed accessor with the same lookup order and the same exception as
        /// getValidObject.
        /// </summary>
        internal unsafe global::AnalyticalLoadCombinationData* getNativeObjectAsAnalyticalLoadCombinationData() => this.getValidObject();
        /// <summary>
        /// On the managed path, ReleaseOnDispose runs inside try so the weak reference is still
        /// disposed in finally if the native release throws. The finalizer path only calls
        /// ReleaseUnmanagedResources(false). m_wpRefObject is a separate managed object that may
        /// already have been finalized, so that path leaves it alone.
        /// </summary>
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseOnDispose();
                }
                finally
                {
                    this.m_wpRefObject.Dispose();
                }
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
        /// <summary>
        /// Public entry point: disposes with true, suppresses finalization, and keeps the proxy
        /// reachable until both calls finish.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Electrical
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Wraps a native ElectricalPerPhaseData that this proxy can only own. Unlike the
    /// weak-reference classes it has no fallback, so once the pointer is released getValidObject
    /// throws.
    /// </summary>
    internal class ElectricalPerPhaseDataProxy : global::System.IDisposable
    {
        protected unsafe global::ElectricalPerPhaseData* m_pOwnedObject;
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Makes the same three-way choice as AnalyticalLoadScenariosDataProxy. The release pair is
        /// Module1.vha then Module1.vgm, and Module1.qkk does the hospice handoff; the field is
        /// nulled afterwards.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            global::ElectricalPerPhaseData* pending;
            global::ElectricalPerPhaseData* target;
            global::ElectricalPerPhaseData* owned = this.m_pOwnedObject;
            if (owned != null)
            {
                if (disposing)
                {
                    target = owned;
                    global::Module1.vha(target);
                    global::Module1.vgm(target);
                }
                else if (global::Module1.yfa() != null)
                {
                    global::DiscardedObjectsHospice* hospice = global::Module1.vgj(global::Module1.yfa());
                    global::ElectricalPerPhaseData* discarded = this.m_pOwnedObject;
                    global::Module1.qkk(hospice, discarded);
                }
                else if (global::Module1.yez())
                {
                    // Without a hospice, the vha/vgm release still runs on the finalizer path when
                    // Module1.yez() is true.
                    pending = this.m_pOwnedObject;
                    if (pending != null)
                    {
                        global::Module1.vha(pending);
                        global::Module1.vgm(pending);
                    }
                }
                this.m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Null means the object was never owned or was already released by
        /// ReleaseUnmanagedResources; either way the call throws instead of returning null.
        /// </summary>
        protected unsafe global::ElectricalPerPhaseData* getValidObject()
        {
            global::ElectricalPerPhaseData* result = this.m_pOwnedObject;
            if (result == null)
            {
                global::System.String message = "Cannot access disposed object of type ElectricalPerPhaseData.";
                throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\gensrc\\APIElectricalPerPhaseDataProxy.cpp", 118, "Autodesk::Revit::Proxy::DB::Electrical::ElectricalPerPhaseDataProxy::getValidObject"), message);
            }
            return result;
        }
        internal unsafe global::ElectricalPerPhaseData* getNativeObjectAsElectricalPerPhaseData() => this.getValidObject();
        /// <summary>
        /// The managed path releases and suppresses finalization; there is no weak reference or
        /// base class to dispose afterwards, so there is no try/finally.
        /// </summary>
        protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
            if (disposing)
            {
                this.ReleaseUnmanagedResources(true);
                global::System.GC.SuppressFinalize(this);
            }
            else
            {
                this.ReleaseUnmanagedResources(false);
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
    /// <summary>
    /// Adds no state or native calls of its own over AnalyticalPowerDistributableNodeDataProxy; its
    /// Dispose override only chains its empty release step to the base class.
    /// </summary>
    internal class AnalyticalPowerSourceDataProxy : global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalPowerDistributableNodeDataProxy
    {
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty because this class holds no pointer field of its own.
        /// </summary>
        internal override void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
        }
        /// <summary>
        /// Each step runs in try with base.Dispose in finally. The base chain up to
        /// AnalyticalDistributionNodePropertyDataProxy therefore still disposes, including its weak
        /// reference on the managed path, even if this class's step throws.
        /// </summary>
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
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
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
    /// <summary>
    /// Same shape as AnalyticalPowerSourceDataProxy: no fields, an empty release override, and a
    /// Dispose that defers to the base class in finally.
    /// </summary>
    internal class AnalyticalTransferSwitchDataProxy : global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalPowerDistributableNodeDataProxy
    {
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        internal override void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
        }
        /// <summary>
        /// The false branch passes false down the chain, so no base class disposes its weak
        /// reference from a finalizer.
        /// </summary>
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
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
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
    /// <summary>
    /// A third subclass of AnalyticalPowerDistributableNodeDataProxy with no state, the same empty
    /// release and the same chained Dispose.
    /// </summary>
    internal class AnalyticalTransformerDataProxy : global::Autodesk.Revit.Proxy.DB.Electrical.AnalyticalPowerDistributableNodeDataProxy
    {
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        internal override void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
        }
        /// <summary>
        /// Dispose(true) reaches ReleaseOnDispose at this level and at each base level, and each of
        /// those calls GC.SuppressFinalize on this object.
        /// </summary>
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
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
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
    /// <summary>
    /// Mechanical-side subclass of ZoneElementDomainDataProxy with no state of its own. Unlike the
    /// electrical node subclasses, its finalizer branch goes through ReleaseOnFinalize, which
    /// reaches the same ReleaseUnmanagedResources(false) call.
    /// </summary>
    internal class AreaBasedLoadDataProxy : global::Autodesk.Revit.Proxy.DB.Mechanical.ZoneElementDomainDataProxy
    {
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        internal override void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
        }
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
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
    /// <summary>
    /// Proxy over a native CableTrayConduitBase handled as an MEPCurveProxy. The constructors only
    /// cast the pointer to RbsCurve* and pass it, with or without the owned flag, to the base
    /// constructor.
    /// </summary>
    internal class CableTrayConduitBaseProxy : global::Autodesk.Revit.Proxy.DB.MEPCurveProxy
    {
        /// <summary>
        /// The owned flag passes straight to the base; this class stores nothing itself.
        /// </summary>
        internal unsafe CableTrayConduitBaseProxy(global::CableTrayConduitBase* @object, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean owned) : base ((global::RbsCurve*)@object, owned) { }
        /// <summary>
        /// Leaves ownership to whatever the single-argument base constructor sets.
        /// </summary>
        internal unsafe CableTrayConduitBaseProxy(global::CableTrayConduitBase* @object) : base ((global::RbsCurve*)@object) { }
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        internal override void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
        }
        /// <summary>
        /// Base cleanup in finally still runs if a release step overridden in a subclass throws.
        /// </summary>
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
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
    /// <summary>
    /// ElementProxy subclass with no fields; its only code is the empty release override and a
    /// Dispose chain that hands off to ElementProxy.Dispose in finally.
    /// </summary>
    internal class CableTrayConduitRunBaseProxy : global::Autodesk.Revit.Proxy.DB.ElementProxy
    {
        private void ReleaseOnDispose()
        {
            this.ReleaseUnmanagedResources(true);
            global::System.GC.SuppressFinalize(this);
        }
        private void ReleaseOnFinalize()
        {
            this.ReleaseUnmanagedResources(false);
        }
        internal override void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
        {
        }
        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] global::System.Boolean disposing)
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
