/*
 * Converts values between native pointers and managed proxy objects in both directions, and
 * maintains the handles that link proxies to native objects. Converters toward the managed side do
 * one of three things: wrap a non-null pointer in a new proxy, reinterpret an enum's 32-bit
 * integer, or hand the work to a Convert* helper. Converters toward the native side write the
 * proxy's native pointer or integer back through the supplied pointer. Get/Set pairs read and
 * replace the object held in a ProxyLink. Release* and Dispose* methods tear that link or object
 * down, and Release* also frees the storage when bit 1 of flags is set. Several table and
 * transmission converters move a pointer out of its handle by zeroing the handle after reading it.
 */
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// Wraps the native importer pointer without converting its contents. A null pointer gives a
    /// null proxy. Any other pointer gives a new proxy built with false as the second constructor
    /// argument, the same slot the *_Creator methods below fill from their owned parameter.
    /// </summary>
    internal unsafe static void ToManagedShapeImporter(ShapeImporter* nativeObj, ref Autodesk.Revit.Proxy.DB.ShapeImporterProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        if (nativeObj == (ShapeImporter*)null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.ShapeImporterProxy(nativeObj, (bool)false);
        }
    }

    /// <summary>
    /// Hands the conversion to ExternalDefinitionToNative, which writes the native pointer through
    /// nativeObj. managedObj is passed on by value, so the caller's variable is never reassigned
    /// here.
    /// </summary>
    internal unsafe static void ToNativeExternalDefinition(ref Autodesk.Revit.Proxy.DB.ExternalDefinitionProxy managedObj, ExternalParam** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ExternalDefinitionToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// No null check is made here. The helper receives managedObj by ref, so it alone decides what
    /// the caller's variable holds afterwards, including for a null pointer.
    /// </summary>
    internal unsafe static void ToManagedSharedParameterElement(ParamElemExternal* nativeObj, ref Autodesk.Revit.Proxy.DB.SharedParameterElementProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertSharedParameterElementToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same delegation shape as the shared parameter converter. Null handling and the choice of
    /// proxy rest entirely with ConvertSteelGeometryHistoryDataToManaged.
    /// </summary>
    internal unsafe static void ToManagedSteelGeometryHistoryData(SteelElementGeometryHistoryData* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryHistoryDataProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertSteelGeometryHistoryDataToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Delegates to ConvertSteelModelInfoToManaged with no local null check.
    /// </summary>
    internal unsafe static void ToManagedSteelModelInfo(SteelModelInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelModelInfoProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertSteelModelInfoToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the proxy enum into the native storage as its raw 32-bit integer. No range check is
    /// made, so any integer held in the managed value reaches native code unchanged.
    /// </summary>
    internal unsafe static void ToNativeSteelModelFlavour(ref Autodesk.Revit.Proxy.DB.Steel.SteelModelFlavourProxy managedObj, SteelModelFlavour.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)((SteelModelFlavour.Enum*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Same null-to-null rule as ToManagedShapeImporter. A non-null pointer is wrapped in a new
    /// proxy with false as the second argument.
    /// </summary>
    internal unsafe static void ToManagedSteelModelManager(SteelModelManager* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelModelManagerProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        if (nativeObj == (SteelModelManager*)null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Steel.SteelModelManagerProxy(nativeObj, (bool)false);
        }
    }

    /// <summary>
    /// The target is typed as ISteelModelCallbackBase rather than a concrete proxy class.
    /// ConvertSteelModelCallbackToManaged picks the value that is stored in it.
    /// </summary>
    internal unsafe static void ToManagedSteelModelCallback(ISteelModelCallback* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.ISteelModelCallbackBase managedObj, _api_proxytype_tag_interface tag)
    {
        ConvertSteelModelCallbackToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same interface delegation as the callback converter, here for the library interface.
    /// </summary>
    internal unsafe static void ToManagedSteelModelLibrary(ISteelModelLibrary* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.ISteelModelLibraryBase managedObj, _api_proxytype_tag_interface tag)
    {
        ConvertSteelModelLibraryToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Null pointer gives null. Otherwise the container is wrapped with false as the second
    /// constructor argument, matching the other reference-class wrappers in this file.
    /// </summary>
    internal unsafe static void ToManagedSteelElementTempGeometryContainer(SteelElementTempGeometryContainer* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelElementTempGeometryContainerProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        if (nativeObj == (SteelElementTempGeometryContainer*)null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.Steel.SteelElementTempGeometryContainerProxy(nativeObj, (bool)false);
        }
    }

    /// <summary>
    /// Geometry objects go out as GNode pointers. GeometryObjectToNative writes the result through
    /// the double pointer.
    /// </summary>
    internal unsafe static void ToNativeGeometryObject(ref Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        GeometryObjectToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Solids are written as Geometry pointers rather than GNode pointers. SolidToNative decides
    /// both the value and the null handling.
    /// </summary>
    internal unsafe static void ToNativeSolid(ref Autodesk.Revit.Proxy.DB.SolidProxy managedObj, Geometry** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        SolidToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads the handle's first eight bytes as a 64-bit value. Zero means nothing is attached, so
    /// the result is null and the converter is never called. Any other value goes to
    /// ConvertBoundingBoxXYZToManaged.
    /// </summary>
    internal unsafe static void ToManagedBoundingBoxXYZ(BoundingBoxHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)((BoundingBoxHandle*)nativeObj) == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertBoundingBoxXYZToManaged(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Reinterprets the native enum's 32-bit storage as the proxy enum. A stored 2 becomes the
    /// proxy value 2, and a value with no named member is kept as its number.
    /// </summary>
    internal unsafe static void ToManagedSunAndShadowType(SunAndShadowType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.SunAndShadowTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.SunAndShadowTypeProxy)(*(int*)(SunAndShadowType.Enum*)nativeObj);
    }

    /// <summary>
    /// Inverse of ToManagedSunAndShadowType: the proxy enum's integer is written unchanged into the
    /// native storage.
    /// </summary>
    internal unsafe static void ToNativeSunAndShadowType(ref Autodesk.Revit.Proxy.DB.SunAndShadowTypeProxy managedObj, SunAndShadowType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)((SunAndShadowType.Enum*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// DateTime is a value type, so this converter has no null case. ConvertTimeToManaged fills the
    /// caller's variable through the ref parameter.
    /// </summary>
    internal unsafe static void ToManagedTime(ATime* nativeObj, ref System.DateTime managedObj, _api_proxytype_tag_atime tag)
    {
        ConvertTimeToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The DateTime arrives by value, unlike the ref parameters of the other ToNative converters
    /// here. The helper cannot alter the caller's value and only writes into the native time.
    /// </summary>
    internal unsafe static void ToNativeTime(System.DateTime managedObj, ATime* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_atime tag)
    {
        ConvertTimeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same raw 32-bit reinterpretation as the sun and shadow enum, with no range check.
    /// </summary>
    internal unsafe static void ToManagedSunStudyTimeInterval(SunStudyTimeInterval.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.SunStudyTimeIntervalProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.SunStudyTimeIntervalProxy)(*(int*)(SunStudyTimeInterval.Enum*)nativeObj);
    }

    /// <summary>
    /// Writes the interval enum's integer value into the native storage unchanged.
    /// </summary>
    internal unsafe static void ToNativeSunStudyTimeInterval(ref Autodesk.Revit.Proxy.DB.SunStudyTimeIntervalProxy managedObj, SunStudyTimeInterval.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)((SunStudyTimeInterval.Enum*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Null pointer gives null. Otherwise a new options proxy is created with false as the second
    /// constructor argument.
    /// </summary>
    internal unsafe static void ToManagedRelinquishOptions(RelinquishOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.RelinquishOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        if (nativeObj == (RelinquishOptions*)null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.RelinquishOptionsProxy(nativeObj, (bool)false);
        }
    }

    /// <summary>
    /// Delegates to RelinquishOptionsToNative, which writes the native pointer through the double
    /// pointer.
    /// </summary>
    internal unsafe static void ToNativeRelinquishOptions(ref Autodesk.Revit.Proxy.DB.RelinquishOptionsProxy managedObj, RelinquishOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        RelinquishOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Returns whatever object the link at h currently holds, cast to SteelModelManager. The cast
    /// checks nothing, so the result is only meaningful if the link was last set with a manager.
    /// </summary>
    internal unsafe static SteelModelManager* GetSteelModelManager(SteelModelManagerHandle* h)
    {
        return (SteelModelManager*)GetLinkedObject((ProxyLink*)h);
    }

    /// <summary>
    /// A non-null ptr is first passed through AcquireReference, and the value returned is what gets
    /// stored in the link. A null ptr stores null and clears the link. h is returned so the call
    /// can be used as an expression.
    /// </summary>
    internal unsafe static SteelModelManagerHandle* SetSteelModelManager(SteelModelManagerHandle* h, SteelModelManager* ptr)
    {
        ReferenceableClass* n;
        // The null test comes before AcquireReference, so a null pointer is never passed to it.
        if (ptr != (SteelModelManagerHandle*)null)
        {
            n = AcquireReference((ReferenceableClass*)ptr);
        }
        else
        {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }

    /// <summary>
    /// Same unchecked cast of the linked object as GetSteelModelManager, for temporary geometry
    /// containers.
    /// </summary>
    internal unsafe static SteelElementTempGeometryContainer* GetSteelElementTempGeometryContainer(SteelContainerHandle* h)
    {
        return (SteelElementTempGeometryContainer*)GetLinkedObject((ProxyLink*)h);
    }

    /// <summary>
    /// Same acquire-then-link rule as SetSteelModelManager: a non-null container is passed through
    /// AcquireReference, and null clears the link.
    /// </summary>
    internal unsafe static SteelContainerHandle* SetSteelElementTempGeometryContainer(SteelContainerHandle* h, SteelElementTempGeometryContainer* ptr)
    {
        ReferenceableClass* n;
        if (ptr != (SteelContainerHandle*)null)
        {
            n = AcquireReference((ReferenceableClass*)ptr);
        }
        else
        {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }

    internal unsafe static void DiscardBlock(ulong size, void* block)
    {
    }

    /// <summary>
    /// Reads the importer held by the link at h. The cast is unchecked.
    /// </summary>
    internal unsafe static ShapeImporter* GetShapeImporter(ShapeImporterHandle* h)
    {
        return (ShapeImporter*)GetLinkedObject((ProxyLink*)h);
    }

    /// <summary>
    /// Links the importer after AcquireReference, or clears the link for null, then returns h.
    /// </summary>
    internal unsafe static ShapeImporterHandle* SetShapeImporter(ShapeImporterHandle* h, ShapeImporter* ptr)
    {
        ReferenceableClass* n;
        if (ptr != (ShapeImporterHandle*)null)
        {
            n = AcquireReference((ReferenceableClass*)ptr);
        }
        else
        {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }

    /// <summary>
    /// Unchecked read of the schedule item linked to h.
    /// </summary>
    internal unsafe static ScheduleItem* GetScheduleItem(ScheduleItemHandle* h)
    {
        return (ScheduleItem*)GetLinkedObject((ProxyLink*)h);
    }

    /// <summary>
    /// Same acquire-then-link pattern for schedule items. A null ptr leaves the link empty.
    /// </summary>
    internal unsafe static ScheduleItemHandle* SetScheduleItem(ScheduleItemHandle* h, ScheduleItem* ptr)
    {
        ReferenceableClass* n;
        if (ptr != (ScheduleItemHandle*)null)
        {
            n = AcquireReference((ReferenceableClass*)ptr);
        }
        else
        {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }

    /// <summary>
    /// Reads the linked object through the FailureHandlingOptionsNative handle type and casts it to
    /// FilterOperatorAndTextString.
    /// </summary>
    internal unsafe static FilterOperatorAndTextString* GetFilterOperatorAndTextString(FailureHandlingOptionsNative* h)
    {
        return (FilterOperatorAndTextString*)GetLinkedObject((ProxyLink*)h);
    }

    /// <summary>
    /// Same acquire-then-link pattern, stored through a handle of type
    /// FailureHandlingOptionsNative.
    /// </summary>
    internal unsafe static FailureHandlingOptionsNative* SetFilterOperatorAndTextString(FailureHandlingOptionsNative* h, FilterOperatorAndTextString* ptr)
    {
        ReferenceableClass* n;
        if (ptr != (FailureHandlingOptionsNative*)null)
        {
            n = AcquireReference((ReferenceableClass*)ptr);
        }
        else
        {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }

    /// <summary>
    /// Reads the object linked to the NativeWeakPointer handle as SynchronizeWithCentralOptions.
    /// </summary>
    internal unsafe static SynchronizeWithCentralOptions* GetSynchronizeWithCentralOptions(NativeWeakPointer* h)
    {
        return (SynchronizeWithCentralOptions*)GetLinkedObject((ProxyLink*)h);
    }

    /// <summary>
    /// Same acquire-then-link pattern over a NativeWeakPointer handle. Null clears the link.
    /// </summary>
    internal unsafe static NativeWeakPointer* SetSynchronizeWithCentralOptions(NativeWeakPointer* h, SynchronizeWithCentralOptions* ptr)
    {
        ReferenceableClass* n;
        if (ptr != (NativeWeakPointer*)null)
        {
            n = AcquireReference((ReferenceableClass*)ptr);
        }
        else
        {
            n = null;
        }
        SetLinkedObject((ProxyLink*)h, n);
        return h;
    }

    /// <summary>
    /// Destroys the proxy link first, then frees the 8-byte handle storage only when bit 1 of flags
    /// is set. With flags 0 the storage is left to its owner; with flags 1 it is freed. h is
    /// returned in both cases, even after it has been freed.
    /// </summary>
    internal unsafe static void* ReleaseSteelModelManagerHandle(SteelModelManagerHandle* h, uint flags)
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8uL);
        }
        return h;
    }

    /// <summary>
    /// Same teardown as ReleaseSteelModelManagerHandle: link destroyed, 8 bytes freed only when bit
    /// 1 is set.
    /// </summary>
    internal unsafe static void* ReleaseAuxiliaryHandle(AuxiliaryHandle* h, uint flags)
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8uL);
        }
        return h;
    }

    /// <summary>
    /// Identical teardown for the second auxiliary handle type.
    /// </summary>
    internal unsafe static void* ReleaseAuxiliaryHandleB(AuxiliaryHandleB* h, uint flags)
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8uL);
        }
        return h;
    }

    /// <summary>
    /// Identical teardown for container handles. The link is always destroyed before any freeing.
    /// </summary>
    internal unsafe static void* ReleaseSteelContainerHandle(SteelContainerHandle* h, uint flags)
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8uL);
        }
        return h;
    }

    /// <summary>
    /// Identical teardown for importer handles.
    /// </summary>
    internal unsafe static void* ReleaseShapeImporterHandle(ShapeImporterHandle* h, uint flags)
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8uL);
        }
        return h;
    }

    /// <summary>
    /// Identical teardown for schedule item handles.
    /// </summary>
    internal unsafe static void* ReleaseScheduleItemHandle(ScheduleItemHandle* h, uint flags)
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8uL);
        }
        return h;
    }

    /// <summary>
    /// Only destroys the link. Unlike the Release* methods it never frees the handle storage, which
    /// stays with whoever owns it.
    /// </summary>
    internal unsafe static void DisposeSteelModelManagerLink(SteelModelManagerHandle* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    /// <summary>
    /// Link teardown only, with no freeing, for auxiliary handles.
    /// </summary>
    internal unsafe static void DisposeAuxiliaryLink(AuxiliaryHandle* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    /// <summary>
    /// Link teardown only for the second auxiliary handle type.
    /// </summary>
    internal unsafe static void DisposeAuxiliaryLinkB(AuxiliaryHandleB* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    /// <summary>
    /// Link teardown only for container handles.
    /// </summary>
    internal unsafe static void DisposeSteelContainerLink(SteelContainerHandle* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    /// <summary>
    /// Link teardown only for importer handles.
    /// </summary>
    internal unsafe static void DisposeShapeImporterLink(ShapeImporterHandle* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    /// <summary>
    /// Link teardown only for schedule item handles.
    /// </summary>
    internal unsafe static void DisposeScheduleItemLink(ScheduleItemHandle* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    /// <summary>
    /// Returns the pointer it was given, unchanged.
    /// </summary>
    internal unsafe static GNode* PassThroughGeometryNode(GNode* t)
    {
        return t;
    }

    /// <summary>
    /// Delegates to ConvertSteelModelCallbackToNative, which writes the native interface pointer.
    /// </summary>
    internal unsafe static void ToNativeSteelModelCallback(ref Autodesk.Revit.Proxy.DB.Steel.ISteelModelCallbackBase managedObj, ISteelModelCallback** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
        ConvertSteelModelCallbackToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates to ConvertSteelModelLibraryToNative, which writes the native interface pointer.
    /// </summary>
    internal unsafe static void ToNativeSteelModelLibrary(ref Autodesk.Revit.Proxy.DB.Steel.ISteelModelLibraryBase managedObj, ISteelModelLibrary** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
        ConvertSteelModelLibraryToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Unlike ToManagedBoundingBoxXYZ, this variant makes no zero check on the handle before
    /// calling the converter.
    /// </summary>
    internal unsafe static void ToManagedBoundingBoxXYZDirect(BoundingBoxHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertBoundingBoxXYZToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Moves count eight-byte elements with memmove, so the source and destination ranges may
    /// overlap. For example, count 3 moves 24 bytes.
    /// </summary>
    internal unsafe static void CopyEightByteElements(void* toObj, void* fromObj, ulong count, bool unusedFlag)
    {
        memmove(toObj, fromObj, count * 8uL);
    }

    /// <summary>
    /// Computes the byte size once and passes it to CopyMemoryChecked as both the destination
    /// capacity and the source length. For count 4 both sizes are 32.
    /// </summary>
    internal unsafe static void CopyEightByteBuffer(void* toObj, void* fromObj, ulong count)
    {
        ulong num = count * 8uL;
        CopyMemoryChecked(toObj, num, fromObj, num);
    }

    internal unsafe static void delete(void* pointer, void* where, e.__clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// Placement allocation: no memory is obtained and size is ignored. The supplied address is
    /// returned as the object's location.
    /// </summary>
    internal unsafe static void* AllocatePlaced(ulong size, void* _Where, e.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// A null managedObj has three outcomes. With no conversion parameter the method returns and
    /// leaves *nativeObj untouched. With option ApiExceptionOnFailure it writes a null pointer and
    /// returns. With any other option it throws. A non-null proxy writes the pointer from
    /// getNativeObjectAsTableCellCalculatedValueData.
    /// </summary>
    internal unsafe static void ToNativeTableCellCalculatedValueData(Autodesk.Revit.Proxy.DB.TableCellCalculatedValueDataProxy managedObj, TableCellCalculatedValueData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ApiExceptionOnFailure)
            {
                *(long*)((TableCellCalculatedValueData**)nativeObj) = 0L;
                return;
            }
            // The function id records the converter's source location and name. The exception also
            // carries the parameter's ArgName and its ToString text, so the rejected argument can
            // be identified.
            FunctionIdProxy functionIdProxy = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APITableCellCalculatedValueDataProxyTypeConverter.h", 79, "APITableCellCalculatedValueDataProxyTypeConverter::ManagedToNative");
            throw new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsTableCellCalculatedValueData();
    }

    /// <summary>
    /// Passes owned straight to the proxy constructor and returns the proxy as object. The other
    /// *_Creator methods below use the same shape.
    /// </summary>
    internal unsafe static object TableCellCalculatedValueDataProxy_TableCellCalculatedValueData_Creator(TableCellCalculatedValueData* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.TableCellCalculatedValueDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Reads the pointer stored in the handle. A zero handle gives null and is left as it is.
    /// Otherwise the handle is zeroed before wrapping, so the pointer moves from the handle into
    /// the proxy: a handle holding 0x1000 ends up holding 0, and the proxy wraps 0x1000.
    /// </summary>
    internal unsafe static void ToManagedTableCellCombinedParameterData(CombinedParameterDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj)
    {
        ulong num = (ulong)(*(long*)((CombinedParameterDataHandle*)nativeObj));
        if (num == 0)
        {
            managedObj = null;
        }
        else
        {
            TableCellCombinedParameterData* o = (TableCellCombinedParameterData*)num;
            *(long*)((CombinedParameterDataHandle*)nativeObj) = 0L;
            // This constructor takes only the pointer. The style options and transmission
            // converters pass true as a second argument instead.
            managedObj = new Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy(o);
        }
    }

    /// <summary>
    /// Same take-and-clear move as the combined parameter converter: read the pointer, zero the
    /// handle, wrap the pointer. A zero handle gives null.
    /// </summary>
    internal unsafe static void ToManagedTableCellStyleOverrideOptions(StyleOverrideOptionsHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellStyleOverrideOptionsProxy managedObj)
    {
        ulong num = (ulong)(*(long*)((StyleOverrideOptionsHandle*)nativeObj));
        if (num == 0)
        {
            managedObj = null;
        }
        else
        {
            TableCellStyleHelper* o = (TableCellStyleHelper*)num;
            *(long*)((StyleOverrideOptionsHandle*)nativeObj) = 0L;
            // true is passed as the second constructor argument, the slot the *_Creator methods
            // fill from owned.
            managedObj = new Autodesk.Revit.Proxy.DB.TableCellStyleOverrideOptionsProxy(o, true);
        }
    }

    /// <summary>
    /// Same null policy as ToNativeTableCellCalculatedValueData: no parameter leaves the output
    /// untouched, ApiExceptionOnFailure writes null, any other option throws.
    /// </summary>
    internal unsafe static void ToNativeTableCellStyleHelper(Autodesk.Revit.Proxy.DB.TableCellStyleOverrideOptionsProxy managedObj, TableCellStyleHelper** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ApiExceptionOnFailure)
            {
                *(long*)((TableCellStyleHelper**)nativeObj) = 0L;
                return;
            }
            FunctionIdProxy functionIdProxy = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APITableCellStyleHelperProxyTypeConverter.h", 75, "APITableCellStyleHelperProxyTypeConverter::ManagedToNative");
            throw new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsTableCellStyleHelper();
    }

    /// <summary>
    /// Same three-way null policy. A non-null style writes the pointer from
    /// getNativeObjectAsTableCellStyle.
    /// </summary>
    internal unsafe static void ToNativeTableCellStyle(Autodesk.Revit.Proxy.DB.TableCellStyleProxy managedObj, TableCellStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ApiExceptionOnFailure)
            {
                *(long*)((TableCellStyle**)nativeObj) = 0L;
                return;
            }
            FunctionIdProxy functionIdProxy = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APITableCellStyleProxyTypeConverter.h", 82, "APITableCellStyleProxyTypeConverter::ManagedToNative");
            throw new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsTableCellStyle();
    }

    /// <summary>
    /// Same three-way null policy for table data. Otherwise the proxy's native TableData pointer is
    /// written.
    /// </summary>
    internal unsafe static void ToNativeTableData(Autodesk.Revit.Proxy.DB.TableDataProxy managedObj, TableData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ApiExceptionOnFailure)
            {
                *(long*)((TableData**)nativeObj) = 0L;
                return;
            }
            FunctionIdProxy functionIdProxy = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APITableDataProxyTypeConverter.h", 79, "APITableDataProxyTypeConverter::ManagedToNative");
            throw new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsTableData();
    }

    /// <summary>
    /// Same three-way null policy for merged cells.
    /// </summary>
    internal unsafe static void ToNativeTableMergedCell(Autodesk.Revit.Proxy.DB.TableMergedCellProxy managedObj, TableMergedCell** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ApiExceptionOnFailure)
            {
                *(long*)((TableMergedCell**)nativeObj) = 0L;
                return;
            }
            FunctionIdProxy functionIdProxy = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APITableMergedCellProxyTypeConverter.h", 82, "APITableMergedCellProxyTypeConverter::ManagedToNative");
            throw new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsTableMergedCell();
    }

    /// <summary>
    /// Runs DestroyTableMergedCell unconditionally, then frees 24 bytes only when bit 1 of flags is
    /// set.
    /// </summary>
    internal unsafe static void* ReleaseTableMergedCellHandle(TableMergedCell* h, uint flags)
    {
        DestroyTableMergedCell(h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 24uL);
        }
        return h;
    }

    /// <summary>
    /// Bit 1 decides whether memory is released at all, and bit 4 decides how. flags 1 calls
    /// FreeTableCellStyleHelper. flags 5 uses a sized delete of 32 bytes. flags 0 or 4 only
    /// destroy.
    /// </summary>
    internal unsafe static void* ReleaseTableCellStyleHelperHandle(TableCellStyleHelper* h, uint flags)
    {
        DestroyTableCellStyleHelper(h);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                FreeTableCellStyleHelper(h);
            }
            else
            {
                delete((void*)h, 32uL);
            }
        }
        return h;
    }

    /// <summary>
    /// Same two-bit scheme as the style helper release: FreeTableCellStyle when bit 4 is clear, a
    /// 96-byte delete when it is set, both only under bit 1.
    /// </summary>
    internal unsafe static void* ReleaseTableCellStyleHandle(TableCellStyle* h, uint flags)
    {
        DestroyTableCellStyle(h);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                FreeTableCellStyle(h);
            }
            else
            {
                delete((void*)h, 96uL);
            }
        }
        return h;
    }

    /// <summary>
    /// Same two-bit scheme, with FreeTableCellCalculatedValueData or a 56-byte delete.
    /// </summary>
    internal unsafe static void* ReleaseTableCellCalculatedValueDataHandle(TableCellCalculatedValueData* h, uint flags)
    {
        DestroyTableCellCalculatedValueData(h);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                FreeTableCellCalculatedValueData(h);
            }
            else
            {
                delete((void*)h, 56uL);
            }
        }
        return h;
    }

    /// <summary>
    /// Wraps table data, forwarding owned to the constructor.
    /// </summary>
    internal unsafe static object TableDataProxy_TableData_Creator(TableData* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.TableDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps section data, forwarding owned to the constructor.
    /// </summary>
    internal unsafe static object TableSectionDataProxy_TableSectionData_Creator(TableSectionData* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.TableSectionDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a table view, forwarding owned to the constructor.
    /// </summary>
    internal unsafe static object TableViewProxy_TableView_Creator(TableView* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.TableViewProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Destroys the view modes, then frees 32 bytes when bit 1 is set. This release has no bit-4
    /// branch.
    /// </summary>
    internal unsafe static void* ReleaseTemporaryViewModesHandle(TemporaryViewModes* h, uint flags)
    {
        DestroyTemporaryViewModes(h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 32uL);
        }
        return h;
    }

    /// <summary>
    /// Wraps temporary view modes, forwarding owned to the constructor.
    /// </summary>
    internal unsafe static object TemporaryViewModesProxy_TemporaryViewModes_Creator(TemporaryViewModes* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.TemporaryViewModesProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Destroys the service, then frees 16 bytes only when bit 1 of flags is set.
    /// </summary>
    internal unsafe static void* ReleaseTestServiceHandle(TestASMService* h, uint flags)
    {
        DestroyTestService(h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 16uL);
        }
        return h;
    }

    /// <summary>
    /// The proxy is TilePatternProxy, but the native pointer it wraps is a TilePatternType.
    /// </summary>
    internal unsafe static object TilePatternProxy_TilePatternType_Creator(TilePatternType* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.TilePatternProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Zeroes the pointer stored in the first eight bytes at h without destroying what it referred
    /// to, then returns h.
    /// </summary>
    internal unsafe static CentralLockedCallbackNative* ClearHandleValue(CentralLockedCallbackNative* h)
    {
        *(long*)((CentralLockedCallbackNative*)h) = 0L;
        return h;
    }

    /// <summary>
    /// Wraps transact-with-central options, forwarding owned to the constructor.
    /// </summary>
    internal unsafe static object TransactWithCentralOptionsProxy_TransactWithCentralOptions_Creator(TransactWithCentralOptions* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.TransactWithCentralOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a transaction group, forwarding owned to the constructor.
    /// </summary>
    internal unsafe static object TransactionGroupProxy_TransactionGroup_Creator(TransactionGroup* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.TransactionGroupProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a transaction, forwarding owned to the constructor.
    /// </summary>
    internal unsafe static object TransactionProxy_Transaction_Creator(Transaction* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.TransactionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps the event arguments in the UI events proxy namespace, forwarding owned to the
    /// constructor.
    /// </summary>
    internal unsafe static object TransferredProjectStandardsEventArgsProxy_TransferredProjectStandardsEventArgs_Creator(TransferredProjectStandardsEventArgs* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.UI.Events.TransferredProjectStandardsEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same creator shape for the event raised before project standards are transferred.
    /// </summary>
    internal unsafe static object TransferringProjectStandardsEventArgsProxy_TransferringProjectStandardsEventArgs_Creator(TransferringProjectStandardsEventArgs* pNativeObj, bool owned)
    {
        return new Autodesk.Revit.Proxy.UI.Events.TransferringProjectStandardsEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same three-way null policy as the table converters. A non-null proxy writes its native
    /// TransformWithBoundary pointer.
    /// </summary>
    internal unsafe static void ToNativeTransformWithBoundary(Autodesk.Revit.Proxy.DB.TransformWithBoundaryProxy managedObj, TransformWithBoundary** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ApiExceptionOnFailure)
            {
                *(long*)((TransformWithBoundary**)nativeObj) = 0L;
                return;
            }
            FunctionIdProxy functionIdProxy = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APITransformWithBoundaryProxyTypeConverter.h", 69, "APITransformWithBoundaryProxyTypeConverter::ManagedToNative");
            throw new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsTransformWithBoundary();
    }

    /// <summary>
    /// Take-and-clear: the handle is zeroed once its pointer has been read, and the proxy is built
    /// with true as its second argument. A zero handle gives null.
    /// </summary>
    internal unsafe static void ToManagedTransmissionData(TransmissionDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.TransmissionDataProxy managedObj)
    {
        ulong num = (ulong)(*(long*)((TransmissionDataHandle*)nativeObj));
        if (num == 0)
        {
            managedObj = null;
        }
        else
        {
            TransmissionData* o = (TransmissionData*)num;
            *(long*)((TransmissionDataHandle*)nativeObj) = 0L;
            managedObj = new Autodesk.Revit.Proxy.DB.TransmissionDataProxy(o, true);
        }
    }

    /// <summary>
    /// Same three-way null policy for transmission data.
    /// </summary>
    internal unsafe static void ToNativeTransmissionData(Autodesk.Revit.Proxy.DB.TransmissionDataProxy managedObj, TransmissionData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ApiExceptionOnFailure)
            {
                *(long*)((TransmissionData**)nativeObj) = 0L;
                return;
            }
            FunctionIdProxy functionIdProxy = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APITransmissionDataProxyTypeConverter.h", 75, "APITransmissionDataProxyTypeConverter::ManagedToNative");
            throw new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsTransmissionData();
    }

    /// <summary>
    /// Destroys the data, then frees 48 bytes only when bit 1 of flags is set.
    /// </summary>
    internal unsafe static void* ReleaseTransmissionDataHandle(TransmissionData* h, uint flags)
    {
        DestroyTransmissionData(h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 48uL);
        }
        return h;
    }

    /// <summary>
    /// True when the 64-bit pointer stored in the handle is zero. The second argument is not read.
    /// </summary>
    internal unsafe static bool IsNullCombinedParameterData(CombinedParameterDataHandle* x, void* unused)
    {
        return *(long*)((CombinedParameterDataHandle*)x) == 0L;
    }

    /// <summary>
    /// Same zero test, on the style override options handle.
    /// </summary>
    internal unsafe static bool IsNullStyleOverrideOptions(StyleOverrideOptionsHandle* x, void* unused)
    {
        return *(long*)((StyleOverrideOptionsHandle*)x) == 0L;
    }

    /// <summary>
    /// Ref overload that passes the current value to ToNativeTableCellStyleHelper. managedObj
    /// itself is not reassigned.
    /// </summary>
    internal unsafe static void ToNativeTableCellStyleOverrideOptionsRef(ref Autodesk.Revit.Proxy.DB.TableCellStyleOverrideOptionsProxy managedObj, TableCellStyleHelper** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeTableCellStyleHelper(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Ref overload that forwards to ToNativeTableCellStyle without touching managedObj.
    /// </summary>
    internal unsafe static void ToNativeTableCellStyleRef(ref Autodesk.Revit.Proxy.DB.TableCellStyleProxy managedObj, TableCellStyle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeTableCellStyle(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reinterprets the native 32-bit value as the proxy enum. No range check is made.
    /// </summary>
    internal unsafe static void ToManagedHorizontalAlignmentStyle(HorizontalAlignmentStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.HorizontalAlignmentStyleProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.HorizontalAlignmentStyleProxy)(*(int*)(HorizontalAlignmentStyle.Enum*)nativeObj);
    }

    /// <summary>
    /// Writes the proxy enum's integer into the native storage unchanged.
    /// </summary>
    internal unsafe static void ToNativeHorizontalAlignmentStyle(ref Autodesk.Revit.Proxy.DB.HorizontalAlignmentStyleProxy managedObj, HorizontalAlignmentStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)((HorizontalAlignmentStyle.Enum*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// Same raw integer reinterpretation for vertical alignment.
    /// </summary>
    internal unsafe static void ToManagedVerticalAlignmentStyle(VerticalAlignmentStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.VerticalAlignmentStyleProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.VerticalAlignmentStyleProxy)(*(int*)(VerticalAlignmentStyle.Enum*)nativeObj);
    }

    /// <summary>
    /// Writes the vertical alignment integer unchanged.
    /// </summary>
    internal unsafe static void ToNativeVerticalAlignmentStyle(ref Autodesk.Revit.Proxy.DB.VerticalAlignmentStyleProxy managedObj, VerticalAlignmentStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)((VerticalAlignmentStyle.Enum*)nativeObj) = (int)managedObj;
    }

    /// <summary>
    /// A zero handle gives null directly. Any other value goes to
    /// ToManagedTableCellStyleOverrideOptions, which zeroes the handle as it takes the pointer, so
    /// a second call on the same handle gives null.
    /// </summary>
    internal unsafe static void ToManagedTableCellStyleOverrideOptionsIfSet(StyleOverrideOptionsHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellStyleOverrideOptionsProxy managedObj)
    {
        if (*(long*)((StyleOverrideOptionsHandle*)nativeObj) == 0L)
        {
            managedObj = null;
        }
        else
        {
            ToManagedTableCellStyleOverrideOptions(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Same zero check, then a take-and-clear conversion that leaves the handle at zero.
    /// </summary>
    internal unsafe static void ToManagedTableCellCombinedParameterDataIfSet(CombinedParameterDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj)
    {
        if (*(long*)((CombinedParameterDataHandle*)nativeObj) == 0L)
        {
            managedObj = null;
        }
        else
        {
            ToManagedTableCellCombinedParameterData(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Delegates to ConvertTableMergedCellToManaged, which fills managedObj through the ref
    /// parameter.
    /// </summary>
    internal unsafe static void ToManagedTableMergedCell(TableMergedCell* nativeObj, ref Autodesk.Revit.Proxy.DB.TableMergedCellProxy managedObj)
    {
        ConvertTableMergedCellToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Ref overload that forwards to ToNativeTableMergedCell and its three-way null policy.
    /// </summary>
    internal unsafe static void ToNativeTableMergedCellRef(ref Autodesk.Revit.Proxy.DB.TableMergedCellProxy managedObj, TableMergedCell** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeTableMergedCell(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates to ConvertTableCellStyleToManaged with no local null check.
    /// </summary>
    internal unsafe static void ToManagedTableCellStyle(TableCellStyle* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellStyleProxy managedObj)
    {
        ConvertTableCellStyleToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reinterprets the native cell type's 32-bit value as the proxy enum, unchanged.
    /// </summary>
    internal unsafe static void ToManagedCellType(CellType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.CellTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.CellTypeProxy)(*(int*)(CellType.Enum*)nativeObj);
    }
}
