/*
 * Managed proxy classes wrap pointers to native objects and release them through a dispose scheme
 * with two paths, one for explicit Dispose and one for finalization, while fixed-size structs give
 * the native types a managed shape. The element proxies cast their typed native pointer to a base
 * native type, hand it to ElementProxy or its relatives, and run their own empty release step
 * ahead of base.Dispose. CloudExternalDataProxy, StructuralAssetProxy and ThermalAssetProxy
 * instead hold an owned pointer plus a reference object, expose whichever one is live through
 * getNativeObject, and free the owned pointer themselves. For each of the three, the byte count
 * given to delete equals its struct's declared Size. A bridge creator registers itself under an
 * interface type when create is called.
 */
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for a native AppearanceAssetElem; all storage and ownership handling lives in
    /// ElementProxy, and this class only adds a release hook that runs before the base dispose.
    /// </summary>
    internal class AppearanceAssetElementProxy : ElementProxy
    {
        /// <summary>
        /// Passes the pointer, cast to Element*, together with the ownership flag to the base
        /// constructor, so the base sees only the Element part of the native object.
        /// </summary>
        internal unsafe AppearanceAssetElementProxy(global::AppearanceAssetElem* @object, bool owned) : base((global::Element*)@object, owned)
        {
        }
        /// <summary>
        /// Same cast as the two-argument constructor, but ownership is left to whatever the base
        /// one-argument constructor decides.
        /// </summary>
        internal unsafe AppearanceAssetElementProxy(global::AppearanceAssetElem* @object) : base((global::Element*)@object)
        {
        }
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty on purpose at this level; subclasses override it to free their own native state,
        /// and Dispose calls it with true on the explicit path and false on the finalizer path.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// Runs this class's release step first and then the base dispose with the same flag, so
        /// derived native state goes away before ElementProxy handles the Element pointer.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // In a finally block so the base dispose still runs if an override of
                    // ReleaseUnmanagedResources throws.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    // The finalizer path passes false, which tells overrides not to touch other
                    // managed objects.
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    // Also in a finally block, so a throwing release step cannot keep the base
                    // from cleaning up during finalization.
                    base.Dispose(false);
                }
            }
        }
    }
}
namespace Autodesk.Revit.Proxy
{
    /// <summary>
    /// Holds a native CloudExternalData either as an owned pointer, which this class frees, or
    /// through m_wpRefObject, which it only reads and disposes; getNativeObject picks the owned
    /// pointer first.
    /// </summary>
    internal class CloudExternalDataProxy : Autodesk.Revit.Proxy.DB.ExternalService.IExternalDataBase, System.IDisposable
    {
        /// <summary>
        /// Fallback source of the native pointer when nothing is owned; Dispose(true) disposes it,
        /// and the finalizer path leaves it alone.
        /// </summary>
        protected readonly Autodesk.Revit.cwj m_wpRefObject;
        /// <summary>
        /// Non-null only while this proxy owns the native object; ReleaseUnmanagedResources resets
        /// it to null, so a second release does nothing.
        /// </summary>
        protected unsafe global::CloudExternalData* m_pOwnedObject;
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Frees or hands off the owned pointer in one of three ways, chosen by the disposing flag
        /// and by two Module1 queries, and then clears the field. When the field is already null,
        /// none of this runs.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::CloudExternalData* e = m_pOwnedObject;
            // A null owned pointer means the object is only referenced through m_wpRefObject, so
            // there is nothing to free here.
            if (e != null)
            {
                global::CloudExternalData* h;
                // Explicit disposal frees the object at once on the calling thread, without
                // checking anything on the Module1 side first.
                if (disposing)
                {
                    global::CloudExternalData* i = e;
                    // Calls Module1.ayup on the object before its memory is released; the delete
                    // on the next line must come after it, because ayup still needs the live
                    // pointer.
                    global::Module1.ayup(i);
                    // The 72 passed as the size is the Size = 72 declared on the CloudExternalData
                    // struct below, so the two must change together.
                    global::Module1.delete((void*)i, 72ul);
                }
                else if (global::Module1.axwd() != null)
                {
                    // Finalizer path, first case: Module1.axwd returned a non-null
                    // RevitApplication*, so the pointer is passed along with axny of that
                    // application to aolx instead of being deleted on the finalizer thread.
                    global::RevitApplication* n = global::Module1.axwd();
                    e = m_pOwnedObject;
                    // The field is read again just before the call, so aolx receives the current
                    // owned pointer.
                    global::Module1.aolx(global::Module1.axny(n), e);
                }
                else if (global::Module1.axuf())
                {
                    // Finalizer path, second case: axwd gave null but axuf returned true, so the
                    // object is freed directly with the same ayup and 72-byte delete as explicit
                    // disposal. If axuf is false, nothing is freed and only the field is cleared.
                    e = m_pOwnedObject;
                    h = e;
                    if (h != null)
                    {
                        global::Module1.ayup(h);
                        global::Module1.delete((void*)h, 72ul);
                    }
                }
                // Cleared on every path once a pointer was found, including the path that frees
                // nothing, so later calls and getNativeObject no longer return the old address.
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Returns the owned pointer when there is one; otherwise it asks
        /// m_wpRefObject.getValidPtr. After ReleaseUnmanagedResources has cleared the field, the
        /// result depends on getValidPtr alone.
        /// </summary>
        protected unsafe global::CloudExternalData* getNativeObject()
        {
            global::CloudExternalData* e = m_pOwnedObject;
            global::CloudExternalData* h;
            if (e != null)
            {
                h = e;
            }
            else
            {
                // Reached only when m_pOwnedObject is null, meaning the proxy never owned the
                // object or has already released it.
                h = m_wpRefObject.getValidPtr();
            }
            return h;
        }
        /// <summary>
        /// Typed accessor for other code; it returns exactly what getNativeObject returns.
        /// </summary>
        internal unsafe global::CloudExternalData* getNativeObjectAsCloudExternalData()
        {
            return getNativeObject();
        }
        /// <summary>
        /// Dispose(true) frees the owned object and then disposes m_wpRefObject. Dispose(false)
        /// only releases the native pointer and does not touch the managed reference object.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Called directly with true; this has the same effect as ReleaseOnDispose.
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    ((System.IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                // Finalizer path: only the native release runs, with the axwd and axuf checks
                // deciding whether anything is freed.
                ReleaseUnmanagedResources(false);
            }
        }
        /// <summary>
        /// Standard IDisposable entry point: it runs the explicit path, then tells the GC that no
        /// finalization is needed for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Comes after Dispose(true), so if disposal throws, the object stays eligible for
            // finalization.
            System.GC.SuppressFinalize((object)this);
        }
    }
}
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    /// <summary>
    /// Proxy for a native ConceptualConstructionType built on ElementTypeProxy rather than
    /// ElementProxy, so the pointer is cast to ElementType* before it reaches the base.
    /// </summary>
    internal class ConceptualConstructionTypeProxy : Autodesk.Revit.Proxy.DB.ElementTypeProxy
    {
        /// <summary>
        /// Forwards the cast pointer and the ownership flag; the base proxy holds the pointer and
        /// decides how it is freed.
        /// </summary>
        internal unsafe ConceptualConstructionTypeProxy(global::ConceptualConstructionType* @object, bool owned) : base((global::ElementType*)@object, owned)
        {
        }
        internal unsafe ConceptualConstructionTypeProxy(global::ConceptualConstructionType* @object) : base((global::ElementType*)@object)
        {
        }
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// No native state of its own to free here; the hook exists so Dispose can run a derived
        /// class's release before the base one.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// Same order as the other element proxies: this class's release first, then
        /// ElementTypeProxy.Dispose with the same flag, inside finally.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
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
    }
}
namespace Autodesk.Revit.Proxy.DB.Analysis
{
    /// <summary>
    /// Proxy for a native ConceptualSurfaceType that derives from ElementProxy, so its pointer is
    /// handled as an Element*, unlike the construction type above, which goes through ElementType*.
    /// </summary>
    internal class ConceptualSurfaceTypeProxy : Autodesk.Revit.Proxy.DB.ElementProxy
    {
        /// <summary>
        /// The cast to Element* is the only conversion; the ownership flag is passed on unchanged.
        /// </summary>
        internal unsafe ConceptualSurfaceTypeProxy(global::ConceptualSurfaceType* @object, bool owned) : base((global::Element*)@object, owned)
        {
        }
        internal unsafe ConceptualSurfaceTypeProxy(global::ConceptualSurfaceType* @object) : base((global::Element*)@object)
        {
        }
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty release hook; overrides get true from Dispose(true) and false from the finalizer
        /// path.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// Runs the release hook, then base.Dispose with the same flag in a finally block, on both
        /// the explicit and the finalizer path.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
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
    }
}
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Registers a single instance of itself in MapOfBridgeCreators under the
    /// ICloudExternalServerBase interface type; the private constructor means create is the only
    /// way to make one.
    /// </summary>
    internal class ICloudExternalServerBridgeCreator : global::InterfaceBridgeCreator
    {
        /// <summary>
        /// Each call builds a new instance, which registers itself again in its constructor and
        /// replaces the previous one in s_bridgeCreator.
        /// </summary>
        public static void create()
        {
            s_bridgeCreator = new Autodesk.Revit.Proxy.DB.ICloudExternalServerBridgeCreator();
        }
        /// <summary>
        /// Registration happens as a side effect of construction, so the map entry exists as soon
        /// as create returns.
        /// </summary>
        private ICloudExternalServerBridgeCreator()
        {
            // Key is the managed interface type ICloudExternalServerBase, and the value is this
            // creator cast to its InterfaceBridgeCreator base.
            global::MapOfBridgeCreators.@add(typeof(Autodesk.Revit.DB.ExternalService.ICloudExternalServerBase), (global::InterfaceBridgeCreator)this);
        }
        /// <summary>
        /// Holds the most recent instance from create; it stays null until create is first called.
        /// </summary>
        private static Autodesk.Revit.Proxy.DB.ICloudExternalServerBridgeCreator s_bridgeCreator = null;
    }
}
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Managed view of a native ICloudExternalServer that implements ICloudExternalServerBase;
    /// storage and freeing of the pointer are left to IExternalServerNativeWrapper.
    /// </summary>
    internal class ICloudExternalServerNativeWrapper : Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerNativeWrapper, Autodesk.Revit.DB.ExternalService.ICloudExternalServerBase
    {
        /// <summary>
        /// The native pointer is cast to IExternalServer* and passed to the base together with the
        /// ownership flag.
        /// </summary>
        internal unsafe ICloudExternalServerNativeWrapper(global::ICloudExternalServer* @object, bool owned) : base((global::IExternalServer*)@object, owned)
        {
        }
        internal unsafe ICloudExternalServerNativeWrapper(global::ICloudExternalServer* @object) : base((global::IExternalServer*)@object)
        {
        }
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Protected here, where the other proxies in this set use internal, so overrides must come
        /// from derived classes; at this level it frees nothing.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        /// <summary>
        /// Calls the release hook, then base.Dispose with the same flag inside finally, so the base
        /// wrapper runs its cleanup even if the hook throws.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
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
    }
}
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for a native MaterialElem, wrapped through ElementProxy with the same constructor and
    /// dispose shape as the other element proxies.
    /// </summary>
    internal class MaterialProxy : ElementProxy
    {
        internal unsafe MaterialProxy(global::MaterialElem* @object, bool owned) : base((global::Element*)@object, owned)
        {
        }
        internal unsafe MaterialProxy(global::MaterialElem* @object) : base((global::Element*)@object)
        {
        }
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty hook, run before base.Dispose on both dispose paths.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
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
    }
}
/// <summary>
/// These structs give native types a managed size only: the first field is declared and the rest of
/// each struct's bytes come from the Size in StructLayout, so managed code can hold pointers to
/// them but cannot read their members.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 152)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct AppearanceAsset
{
    /// <summary>
    /// The one declared field; the remaining 144 of the 152 bytes come from Size.
    /// </summary>
    private long data;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 200)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct AppearanceAssetElem
{
    private long data;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct AssetBase
{
    private long data;
}
/// <summary>
/// Size = 72 matches the byte count CloudExternalDataProxy passes to delete when it frees an owned
/// instance.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct CloudExternalData
{
    private long data;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 208)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ConceptualConstructionType
{
    private long data;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 184)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ConceptualSurfaceType
{
    private long data;
}
/// <summary>
/// Declares an int as its only field, rather than the long used by most neighbours, while still
/// reporting 24 bytes through Size.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct GRepHolderIdManager
{
    private int data;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ICloudExternalServer
{
    private long data;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 272)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct Material
{
    private long data;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MaterialAssetMap
{
    private long data;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 216)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MaterialElem
{
    private long data;
}
/// <summary>
/// Same 16-byte size and int field as MaterialAssetType further down.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct POD_DoNotUse_MaterialAssetType
{
    private int data;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 192)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct PropertySetElement
{
    private long data;
}
/// <summary>
/// Size = 352 matches the byte count StructuralAssetProxy passes to delete.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 352)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct StructuralAsset
{
    private long data;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 264)]
[System.Runtime.CompilerServices.NativeCppClass]
[System.Runtime.CompilerServices.UnsafeValueType]
internal struct StructuralPropertySet
{
    private long data;
}
/// <summary>
/// Size = 200 matches the byte count ThermalAssetProxy passes to delete.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 200)]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct ThermalAsset
{
    private long data;
}
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor2
{
    private int data;
}
namespace g
{
    /// <summary>
    /// Document-level observer types, each 40 bytes, declared only so pointers to them can be
    /// typed.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentClosingEventDocumentObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentPrintedEventDocumentObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentPrintingEventDocumentObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentSavedAsEventDocumentObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentSavedEventDocumentObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentSavingAsEventDocumentObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentSavingEventDocumentObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct ViewPrintedEventDocumentObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct ViewPrintingEventDocumentObserver
    {
        private long data;
    }
}
namespace j
{
    /// <summary>
    /// Application-level observer types of the same 40-byte size as the document observers in
    /// namespace g.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct ApplicationInitializedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentChangedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentClosedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentClosingEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentCreatedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentCreatingEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentOpenedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentOpeningEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentPrintedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentPrintingEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentSavedAsEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentSavedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentSavingAsEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentSavingEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentSynchronizedWithCentralEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentSynchronizingWithCentralEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct DocumentWorksharingEnabledEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct ElementTypeDuplicatedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct ElementTypeDuplicatingEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct FailuresProcessingEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct FamilyLoadedIntoDocumentEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct FamilyLoadingIntoDocumentEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct FileExportedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct FileExportingEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct FileImportedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct FileImportingEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct GetFolderContentsRequestedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct GetHubsRequestedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct GetProjectsRequestedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct LinkedResourceOpenedEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct LinkedResourceOpeningEventApplicationObserver
    {
        private long data;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal struct PositionsSavedEventApplicationObserver
    {
        private long data;
    }
}
/// <summary>
/// Sixteen-byte value type that can copy itself through MarshalCopy instead of a plain managed
/// copy.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[System.Runtime.CompilerServices.UnsafeValueType]
[System.Runtime.CompilerServices.NativeCppClass]
internal struct MaterialAssetType
{
    private int value;
    /// <summary>
    /// Copies from source into destination by calling Module1.bbpb with both pointers; callers pass
    /// pointers to existing 16-byte MaterialAssetType blocks.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    public static unsafe void MarshalCopy(MaterialAssetType* destination, MaterialAssetType* source)
    {
        Module1.bbpb(destination, source);
    }
}
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Proxy for a native PropertySetElement, with the usual element-proxy constructors and a
    /// release hook ahead of base.Dispose.
    /// </summary>
    internal class PropertySetElementProxy : ElementProxy
    {
        internal unsafe PropertySetElementProxy(global::PropertySetElement* @object, bool owned) : base((global::Element*)@object, owned)
        {
        }
        internal unsafe PropertySetElementProxy(global::PropertySetElement* @object) : base((global::Element*)@object)
        {
        }
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Empty release hook; Dispose passes true or false depending on whether it was called
        /// explicitly or during finalization.
        /// </summary>
        internal virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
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
    }
}
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Works like CloudExternalDataProxy for a native StructuralAsset, using Module1.bbyv and avps
    /// in place of ayup and aolx, and deleting 352 bytes.
    /// </summary>
    internal class StructuralAssetProxy : System.IDisposable
    {
        /// <summary>
        /// Fallback pointer source, read by getNativeObject when no owned object is held, and
        /// disposed only on the explicit path.
        /// </summary>
        protected readonly Autodesk.Revit.eof m_wpRefObject;
        protected unsafe global::StructuralAsset* m_pOwnedObject;
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Same three-way choice as the cloud data proxy: explicit disposal frees at once, while
        /// finalization hands the pointer to avps when axwd is non-null, frees it when axuf is
        /// true, or leaves it alone otherwise.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::StructuralAsset* e = m_pOwnedObject;
            if (e != null)
            {
                global::StructuralAsset* h;
                if (disposing)
                {
                    global::StructuralAsset* i = e;
                    global::Module1.bbyv(i);
                    // 352 here and in the finalizer branch equals the Size declared on the
                    // StructuralAsset struct.
                    global::Module1.delete((void*)i, 352uL);
                }
                else if (global::Module1.axwd() != null)
                {
                    // Finalizer path with a non-null RevitApplication* from axwd: the pointer goes
                    // to avps along with axny of that application, instead of being deleted here.
                    global::RevitApplication* n = global::Module1.axwd();
                    e = m_pOwnedObject;
                    global::Module1.avps(global::Module1.axny(n), e);
                }
                else if (global::Module1.axuf())
                {
                    // Finalizer path where axwd gave null and axuf returned true: free the object
                    // with bbyv followed by delete, as the explicit path does.
                    e = m_pOwnedObject;
                    h = e;
                    if (h != null)
                    {
                        global::Module1.bbyv(h);
                        global::Module1.delete((void*)h, 352uL);
                    }
                }
                // Clearing the field makes a repeated call to this method do nothing and sends
                // getNativeObject to m_wpRefObject from then on.
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Owned pointer first; only when it is null does the result come from
        /// m_wpRefObject.getValidPtr.
        /// </summary>
        protected unsafe global::StructuralAsset* getNativeObject()
        {
            global::StructuralAsset* e = m_pOwnedObject;
            global::StructuralAsset* h;
            if (e != null)
            {
                h = e;
            }
            else
            {
                // Taken both when the proxy never owned the object and after release has set
                // m_pOwnedObject to null.
                h = m_wpRefObject.getValidPtr();
            }
            return h;
        }
        internal unsafe global::StructuralAsset* getNativeObjectAsStructuralAsset()
        {
            return getNativeObject();
        }
        /// <summary>
        /// The explicit path releases the owned object and then disposes m_wpRefObject in finally;
        /// the finalizer path does only the release.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // ReleaseOnDispose is the same as calling ReleaseUnmanagedResources(true),
                    // which the cloud data proxy calls directly.
                    ReleaseOnDispose();
                }
                finally
                {
                    ((System.IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                // ReleaseOnFinalize passes false, so the axwd and axuf checks decide whether the
                // native object is freed.
                ReleaseOnFinalize();
            }
        }
        /// <summary>
        /// Runs the explicit path, then suppresses finalization; if Dispose(true) throws, the
        /// suppression is skipped.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
        }
    }
}
namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Same ownership scheme for a native ThermalAsset, with Module1.bbyu and avzu as the per-type
    /// calls and a 200-byte delete.
    /// </summary>
    internal class ThermalAssetProxy : System.IDisposable
    {
        /// <summary>
        /// Reference object used when no owned pointer is held; it is disposed after release on the
        /// explicit path.
        /// </summary>
        protected readonly Autodesk.Revit.eog m_wpRefObject;
        protected unsafe global::ThermalAsset* m_pOwnedObject;
        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }
        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }
        /// <summary>
        /// Frees the owned ThermalAsset at once when disposing. During finalization it passes the
        /// pointer to avzu if axwd is non-null, or frees it if axuf is true, and then clears the
        /// field either way.
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
        {
            global::ThermalAsset* e = m_pOwnedObject;
            if (e != null)
            {
                global::ThermalAsset* h;
                if (disposing)
                {
                    global::ThermalAsset* i = e;
                    global::Module1.bbyu(i);
                    // 200 equals the Size on the ThermalAsset struct; bbyu runs first while the
                    // memory is still valid.
                    global::Module1.delete((void*)i, 200uL);
                }
                else if (global::Module1.axwd() != null)
                {
                    global::RevitApplication* n = global::Module1.axwd();
                    e = m_pOwnedObject;
                    // Hands the owned pointer to avzu with axny of the application from axwd,
                    // rather than deleting it during finalization.
                    global::Module1.avzu(global::Module1.axny(n), e);
                }
                else if (global::Module1.axuf())
                {
                    e = m_pOwnedObject;
                    h = e;
                    if (h != null)
                    {
                        global::Module1.bbyu(h);
                        // Same bbyu-then-delete order as the explicit path, reached only when axwd
                        // is null and axuf is true.
                        global::Module1.delete((void*)h, 200uL);
                    }
                }
                // Reset after any branch, so a second release finds null and returns straight
                // away.
                m_pOwnedObject = null;
            }
        }
        /// <summary>
        /// Prefers m_pOwnedObject and otherwise uses m_wpRefObject.getValidPtr, so after release
        /// the result comes from the reference object.
        /// </summary>
        protected unsafe global::ThermalAsset* getNativeObject()
        {
            global::ThermalAsset* e = m_pOwnedObject;
            global::ThermalAsset* h;
            if (e != null)
            {
                h = e;
            }
            else
            {
                h = m_wpRefObject.getValidPtr();
            }
            return h;
        }
        internal unsafe global::ThermalAsset* getNativeObjectAsThermalAsset()
        {
            return getNativeObject();
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Runs the owned-object release before m_wpRefObject is disposed in the
                    // finally block.
                    ReleaseOnDispose();
                }
                finally
                {
                    ((System.IDisposable)m_wpRefObject).Dispose();
                }
            }
            else
            {
                // Finalization touches only the native pointer and leaves the managed
                // m_wpRefObject alone.
                ReleaseOnFinalize();
            }
        }
        /// <summary>
        /// Explicit cleanup followed by GC.SuppressFinalize, in the same order as the other two
        /// owning proxies.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize((object)this);
        }
    }
}
