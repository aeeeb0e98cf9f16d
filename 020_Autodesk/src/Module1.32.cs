/*
 * Converts values between managed proxy objects and native data for table cells, table sections,
 * curve loops, transmission data, a locked-central callback and a GUID-to-string map. It also
 * manages the raw native handles those conversions pass around. Most conversion methods either
 * copy an enum as its int value or hand the pointer and proxy on to a ToManaged or ToNative
 * converter, and several reading methods first turn a zero handle into a null proxy. A handle is
 * used as one pointer-sized slot: Get reads it, Release reads it and then zeroes it so the caller
 * takes the pointer, Set overwrites it, and Delete destroys and frees the pointee before zeroing
 * it. The rest are small helpers over native vectors, iterators and linked node lists, many of
 * which only cast or return their argument.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

internal partial class Module1
{
    /// <summary>
    /// Stores the proxy's numeric value into the native enum storage as a 32-bit int, so a proxy
    /// value of 3 becomes native 3 with no mapping table. convParam is not read.
    /// </summary>
    internal static unsafe void WriteCellTypeToNative(ref CellTypeProxy managedObj, CellType.Enum* nativeObj,
        ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// No null check is made here. The native record and the proxy go straight to
    /// ToManagedTableCellCalculatedValueData, which produces the managed result.
    /// </summary>
    internal static unsafe void ReadCalculatedValueData(TableCellCalculatedValueData* nativeObj,
        ref TableCellCalculatedValueDataProxy managedObj)
    {
        ToManagedTableCellCalculatedValueData(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The native side is written entirely by ToNativeTableCellCalculatedValueData, which receives
    /// the proxy, the pointer slot to fill and convParam unchanged.
    /// </summary>
    internal static unsafe void WriteCalculatedValueDataPointer(ref TableCellCalculatedValueDataProxy managedObj,
        TableCellCalculatedValueData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeTableCellCalculatedValueData(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Data flows from native to managed here: nativeObj is the source array and managedObj
    /// receives the list built by ReadCombinedParameterDataArray.
    /// </summary>
    internal static unsafe void WriteCombinedParameterDataList(CombinedParameterDataArrayNative* nativeObj,
        ref IList<TableCellCombinedParameterDataProxy> managedObj)
    {
        // The tag is a default value built only to be passed along. Its type travels with the
        // call; its contents carry nothing.
        _api_proxytype_tag_ownerarr h = default(_api_proxytype_tag_ownerarr);
        ReadCombinedParameterDataArray(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// The proxy, pointer slot and convParam are forwarded unchanged to ToNativeTableData, which
    /// does all the writing.
    /// </summary>
    internal static unsafe void WriteTableData(ref TableDataProxy managedObj, TableData** nativeObj,
        ManagedProxyToNativeParameter convParam)
    {
        ToNativeTableData(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same int copy as the other enum writers: the proxy's numeric value lands unchanged in the
    /// native section-type storage.
    /// </summary>
    internal static unsafe void WriteSectionType(ref SectionTypeProxy managedObj, SectionType.Enum* nativeObj,
        ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Fills the section proxy from the native data through ToManagedTableSectionData. A null
    /// nativeObj is not screened here.
    /// </summary>
    internal static unsafe void ReadTableSectionData(TableSectionData* nativeObj,
        ref TableSectionDataProxy managedObj)
    {
        ToManagedTableSectionData(nativeObj, ref managedObj);
    }

    internal static unsafe void ReadPreviewFamilyVisibilityMode(PreviewFamilyVisibilityMode.Enum* nativeObj,
        ref PreviewFamilyVisibilityModeProxy managedObj)
    {
        // Reads the native storage as a 32-bit int and casts it, so the proxy member with the same
        // number results: native 1 becomes proxy 1. A C# enum cast does no range check, so a
        // number with no matching member still converts.
        managedObj = (PreviewFamilyVisibilityModeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void WritePreviewFamilyVisibilityMode(ref PreviewFamilyVisibilityModeProxy managedObj,
        PreviewFamilyVisibilityMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The owner tag goes with the managed callback into ToNativeCentralLockedCallbackOwned, which
    /// writes the native form into nativeObj.
    /// </summary>
    internal static unsafe void WriteCentralLockedCallback(ref ICentralLockedCallbackBase managedObj, CentralLockedCallbackNative* nativeObj,
        ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_owner h = default(_api_proxytype_tag_owner);
        ToNativeCentralLockedCallbackOwned(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// The callback interface pointer and the managed reference are handed to
    /// ToManagedCentralLockedCallback, which sets managedObj.
    /// </summary>
    internal static unsafe void ReadCentralLockedCallback(ICentralLockedCallback* nativeObj,
        ref ICentralLockedCallbackBase managedObj)
    {
        ToManagedCentralLockedCallback(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Data flows from native to managed: the native map is read and managedObj is set by
    /// ToManagedGuidStringMap, with a default map tag passed along.
    /// </summary>
    internal static unsafe void WriteGuidStringMap(CoreRuntime.GuidStringMapNative* nativeObj, ref IDictionary<Guid, string> managedObj)
    {
        _api_proxytype_tag_map h = default(_api_proxytype_tag_map);
        ToManagedGuidStringMap(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Data flows from managed to native: the dictionary is written into nativeObj by
    /// ToNativeGuidStringMap, with convParam and a default map tag.
    /// </summary>
    internal static unsafe void ReadGuidStringMap(ref IDictionary<Guid, string> managedObj, CoreRuntime.GuidStringMapNative* nativeObj,
        ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_map h = default(_api_proxytype_tag_map);
        ToNativeGuidStringMap(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// U1 marshalling makes the bool cross interop as a single byte. The result is true only when
    /// the handle's first pointer-sized slot is zero. The second parameter is never read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsCurveLoopHandleNull(CurveLoopHandle* x, void* __unnamed001)
    {
        return *(nint*)x == 0;
    }

    internal static unsafe void WriteTransformWithBoundary(ref TransformWithBoundaryProxy managedObj,
        TransformWithBoundary** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeTransformWithBoundary(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ReadCurveLoop(CurveLoopHandle* nativeObj, ref CurveLoopProxy managedObj)
    {
        // A zero handle short-circuits to a null proxy, so ToManagedCurveLoop is only reached with
        // a handle that holds a pointer.
        if (*(nint*)nativeObj == 0)
            managedObj = null;
        else
        {
            ToManagedCurveLoop(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Same test as IsCurveLoopHandleNull but for transmission-data handles: true when the stored
    /// pointer is zero. The unnamed parameter is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTransmissionDataHandleNull(TransmissionDataHandle* x, void* __unnamed001)
    {
        return *(nint*)x == 0;
    }

    internal static unsafe void WriteTransmissionData(ref TransmissionDataProxy managedObj,
        TransmissionData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeTransmissionData(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ReadTransmissionData(TransmissionDataHandle* nativeObj, ref TransmissionDataProxy managedObj)
    {
        // A zero handle becomes a null proxy. Only a non-zero handle is converted by
        // ToManagedTransmissionData.
        if (*(nint*)nativeObj == 0)
            managedObj = null;
        else
        {
            ToManagedTransmissionData(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Zeroes the slot and returns the same handle so calls can be chained. Whatever the slot held
    /// is not freed here.
    /// </summary>
    internal static unsafe CoreRuntime.GuidStringMapNative* ClearNativeHandle(CoreRuntime.GuidStringMapNative* h)
    {
        *(nint*)h = 0;
        return h;
    }

    /// <summary>
    /// Reads the stored pointer without touching the slot, so the handle still holds it afterwards,
    /// unlike ReleaseMergedCellPointer's pattern.
    /// </summary>
    internal static unsafe CurveLoop* GetCurveLoopPointer(CurveLoopHandle* h)
    {
        return *(CurveLoop**)h;
    }

    /// <summary>
    /// Moves the pointer out of the handle: the old value is returned and the slot zeroed, so a
    /// later DeleteMergedCell on this handle sees zero and frees nothing. The caller then holds the
    /// only copy.
    /// </summary>
    internal static unsafe TableMergedCell* ReleaseMergedCellPointer(TableMergedCellHandle* h)
    {
        TableMergedCell* ptr = *(TableMergedCell**)h;
        *(nint*)h = 0;
        return ptr;
    }

    /// <summary>
    /// When the handle holds a cell, the cell is destroyed and freed. The slot is zeroed in every
    /// case, so a second call finds zero and does no work.
    /// </summary>
    internal static unsafe void DeleteMergedCell(TableMergedCellHandle* h)
    {
        TableMergedCell* result = *(TableMergedCell**)h;
        if (result != null)
        {
            // Destruction runs before delete so the object's memory is still valid while
            // DestroyTableMergedCell works on it.
            DestroyTableMergedCell(result);
            delete(result, 24uL);
        }

        *(nint*)h = 0;
    }

    /// <summary>
    /// Overwrites the slot without freeing its previous pointee. Call DeleteMergedCell or
    /// ReleaseMergedCellPointer first if the slot may already hold a cell, or that cell is no
    /// longer reachable through this handle.
    /// </summary>
    internal static unsafe TableMergedCellHandle* SetMergedCellPointer(TableMergedCellHandle* h, TableMergedCell* p)
    {
        *(nint*)h = (nint)p;
        return h;
    }

    /// <summary>
    /// Same take-and-zero pattern as ReleaseMergedCellPointer: the caller receives the style
    /// pointer, and DeleteCellStyle on this handle afterwards frees nothing.
    /// </summary>
    internal static unsafe TableCellStyle* ReleaseCellStylePointer(TableCellStyleHandle* h)
    {
        TableCellStyle* ptr = *(TableCellStyle**)h;
        *(nint*)h = 0;
        return ptr;
    }

    /// <summary>
    /// Same order as DeleteMergedCell, destroy and then release memory. The release here goes
    /// through FreeTableCellStyleMemory rather than delete. A zero slot skips both steps but is
    /// still written back as zero.
    /// </summary>
    internal static unsafe void DeleteCellStyle(TableCellStyleHandle* h)
    {
        TableCellStyle* result = *(TableCellStyle**)h;
        if (result != null)
        {
            DestroyTableCellStyle(result);
            FreeTableCellStyleMemory(result);
        }

        *(nint*)h = 0;
    }

    /// <summary>
    /// The previous pointee is overwritten without being freed; returns h for chaining.
    /// </summary>
    internal static unsafe TableCellStyleHandle* SetCellStylePointer(TableCellStyleHandle* h, TableCellStyle* p)
    {
        *(nint*)h = (nint)p;
        return h;
    }

    /// <summary>
    /// Hands the helper pointer to the caller and zeroes the slot, so DeleteCellStyleHelper on this
    /// handle afterwards has nothing to free.
    /// </summary>
    internal static unsafe TableCellStyleHelper* ReleaseCellStyleHelperPointer(StyleOverrideOptionsHandle* h)
    {
        TableCellStyleHelper* ptr = *(TableCellStyleHelper**)h;
        *(nint*)h = 0;
        return ptr;
    }

    /// <summary>
    /// Non-owning read: the slot keeps its value.
    /// </summary>
    internal static unsafe TableCellStyleHelper* GetCellStyleHelperPointer(StyleOverrideOptionsHandle* h)
    {
        return *(TableCellStyleHelper**)h;
    }

    /// <summary>
    /// Destroys and frees the helper when present, then zeroes the slot either way, so a repeat
    /// call does nothing.
    /// </summary>
    internal static unsafe void DeleteCellStyleHelper(StyleOverrideOptionsHandle* h)
    {
        TableCellStyleHelper* result = *(TableCellStyleHelper**)h;
        if (result != null)
        {
            DestroyTableCellStyleHelper(result);
            FreeTableCellStyleHelperMemory(result);
        }

        *(nint*)h = 0;
    }

    /// <summary>
    /// The caller takes the pointer. The zeroed slot makes a later DeleteTransmissionData on this
    /// handle free nothing.
    /// </summary>
    internal static unsafe TransmissionData* ReleaseTransmissionDataPointer(TransmissionDataHandle* h)
    {
        TransmissionData* ptr = *(TransmissionData**)h;
        *(nint*)h = 0;
        return ptr;
    }

    internal static unsafe TransmissionData* GetTransmissionDataPointer(TransmissionDataHandle* h)
    {
        return *(TransmissionData**)h;
    }

    /// <summary>
    /// Destroy comes before delete so the object is intact while torn down. The slot is zeroed even
    /// when it was already zero.
    /// </summary>
    internal static unsafe void DeleteTransmissionData(TransmissionDataHandle* h)
    {
        TransmissionData* result = *(TransmissionData**)h;
        if (result != null)
        {
            DestroyTransmissionData(result);
            delete(result, 48uL);
        }

        *(nint*)h = 0;
    }

    /// <summary>
    /// The trailing tag argument is not used. Only the proxy, pointer slot and convParam reach
    /// ToNativeTableCellStyleHelper.
    /// </summary>
    internal static unsafe void WriteCellStyleOverrideOptions(ref TableCellStyleOverrideOptionsProxy managedObj,
        TableCellStyleHelper** nativeObj, ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass __unnamed003)
    {
        ToNativeTableCellStyleHelper(managedObj, nativeObj, convParam);
    }

    internal static unsafe void WriteCellStyle(ref TableCellStyleProxy managedObj,
        TableCellStyle** nativeObj, ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass __unnamed003)
    {
        ToNativeTableCellStyle(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ReadHorizontalAlignment(HorizontalAlignmentStyle.Enum* nativeObj,
        ref HorizontalAlignmentStyleProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        // Int reinterpretation of the native storage: the numeric value selects the proxy member.
        // The tag parameter is unused.
        managedObj = (HorizontalAlignmentStyleProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the proxy's number as an int. Neither the conversion parameter nor the tag is read.
    /// </summary>
    internal static unsafe void WriteHorizontalAlignment(ref HorizontalAlignmentStyleProxy managedObj,
        HorizontalAlignmentStyle.Enum* nativeObj,
        ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void ReadVerticalAlignment(VerticalAlignmentStyle.Enum* nativeObj,
        ref VerticalAlignmentStyleProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        // Same numeric cast as ReadHorizontalAlignment, for vertical alignment.
        managedObj = (VerticalAlignmentStyleProxy)(*(int*)nativeObj);
    }

    internal static unsafe void WriteVerticalAlignment(ref VerticalAlignmentStyleProxy managedObj,
        VerticalAlignmentStyle.Enum* nativeObj,
        ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void ReadCellStyleOverrideOptions(StyleOverrideOptionsHandle* nativeObj, ref TableCellStyleOverrideOptionsProxy managedObj,
        _api_proxytype_tag_owner __unnamed002)
    {
        // A zero handle yields a null proxy. Otherwise ToManagedTableCellStyleOverrideOptions
        // fills managedObj. The owner tag is not read.
        if (*(nint*)nativeObj == 0)
            managedObj = null;
        else
        {
            ToManagedTableCellStyleOverrideOptions(nativeObj, ref managedObj);
        }
    }

    internal static unsafe void ReadCombinedParameterData(CombinedParameterDataHandle* nativeObj, ref TableCellCombinedParameterDataProxy managedObj,
        _api_proxytype_tag_owner __unnamed002)
    {
        // Same zero-to-null rule as ReadCellStyleOverrideOptions, applied to combined parameter
        // data.
        if (*(nint*)nativeObj == 0)
            managedObj = null;
        else
        {
            ToManagedTableCellCombinedParameterData(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// No zero check here. The native cell pointer goes straight to
    /// ConvertTableMergedCellToManaged, and the tag is ignored.
    /// </summary>
    internal static unsafe void ReadMergedCell(TableMergedCell* nativeObj,
        ref TableMergedCellProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertTableMergedCellToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void WriteMergedCell(ref TableMergedCellProxy managedObj,
        TableMergedCell** nativeObj, ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass __unnamed003)
    {
        ToNativeTableMergedCell(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ReadCellStyle(TableCellStyle* nativeObj,
        ref TableCellStyleProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertTableCellStyleToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ReadCellType(CellType.Enum* nativeObj, ref CellTypeProxy managedObj,
        _api_proxytype_tag_enum __unnamed002)
    {
        // Numeric cast from the native int; for example, native 0 becomes the proxy member
        // numbered 0.
        managedObj = (CellTypeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void WriteCellType(ref CellTypeProxy managedObj, CellType.Enum* nativeObj,
        ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Tagged twin of ReadCalculatedValueData. The tag is ignored and the same converter does the
    /// work.
    /// </summary>
    internal static unsafe void ReadCalculatedValueDataRef(TableCellCalculatedValueData* nativeObj,
        ref TableCellCalculatedValueDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ToManagedTableCellCalculatedValueData(nativeObj, ref managedObj);
    }

    internal static unsafe void WriteCalculatedValueData(ref TableCellCalculatedValueDataProxy managedObj,
        TableCellCalculatedValueData** nativeObj, ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass __unnamed003)
    {
        ToNativeTableCellCalculatedValueData(managedObj, nativeObj, convParam);
    }

    internal static unsafe void WriteTableDataValue(ref TableDataProxy managedObj, TableData** nativeObj,
        ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ToNativeTableData(managedObj, nativeObj, convParam);
    }

    internal static unsafe void WriteSectionTypeValue(ref SectionTypeProxy managedObj, SectionType.Enum* nativeObj,
        ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void ReadTableSectionDataRef(TableSectionData* nativeObj,
        ref TableSectionDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ToManagedTableSectionData(nativeObj, ref managedObj);
    }

    internal static unsafe void ReadPreviewFamilyVisibilityModeValue(PreviewFamilyVisibilityMode.Enum* nativeObj,
        ref PreviewFamilyVisibilityModeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (PreviewFamilyVisibilityModeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void WritePreviewFamilyVisibilityModeValue(ref PreviewFamilyVisibilityModeProxy managedObj,
        PreviewFamilyVisibilityMode.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002,
        _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Tagged twin of ReadCentralLockedCallback. The interface tag is ignored.
    /// </summary>
    internal static unsafe void ReadCentralLockedCallbackTagged(ICentralLockedCallback* nativeObj,
        ref ICentralLockedCallbackBase managedObj, _api_proxytype_tag_interface __unnamed002)
    {
        ToManagedCentralLockedCallback(nativeObj, ref managedObj);
    }

    internal static unsafe void WriteTransformWithBoundaryTagged(ref TransformWithBoundaryProxy managedObj,
        TransformWithBoundary** nativeObj, ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass __unnamed003)
    {
        ToNativeTransformWithBoundary(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of ReadCurveLoop: the same zero-handle-to-null rule applies before conversion.
    /// </summary>
    internal static unsafe void ReadCurveLoopTagged(CurveLoopHandle* nativeObj, ref CurveLoopProxy managedObj,
        _api_proxytype_tag_owner __unnamed002)
    {
        if (*(nint*)nativeObj == 0)
            managedObj = null;
        else
        {
            ToManagedCurveLoop(nativeObj, ref managedObj);
        }
    }

    internal static unsafe void WriteTransmissionDataTagged(ref TransmissionDataProxy managedObj,
        TransmissionData** nativeObj, ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass __unnamed003)
    {
        ToNativeTransmissionData(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged twin of ReadTransmissionData with the same zero-to-null rule.
    /// </summary>
    internal static unsafe void ReadTransmissionDataTagged(TransmissionDataHandle* nativeObj, ref TransmissionDataProxy managedObj,
        _api_proxytype_tag_owner __unnamed002)
    {
        if (*(nint*)nativeObj == 0)
            managedObj = null;
        else
        {
            ToManagedTransmissionData(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Returns whatever object the link currently holds, cast to TransmissionData. The real type of
    /// that object is not checked.
    /// </summary>
    internal static unsafe TransmissionData* GetTransmissionDataFromLink(ProxyLinkHandle* h)
    {
        return (TransmissionData*)GetLinkedObject((ProxyLink*)h);
    }

    internal static unsafe ProxyLinkHandle* SetTransmissionDataLink(ProxyLinkHandle* h, TransmissionData* ptr)
    {
        // A null ptr is stored as null. Otherwise the pointer is first passed through
        // ToReferenceable so SetLinkedObject receives it in its ReferenceableClass form. Returns h
        // for chaining.
        ReferenceableClass* v;
        if (ptr != null)
        {
            v = ToReferenceable((ReferenceableClass*)ptr);
        }
        else
        {
            v = null;
        }

        SetLinkedObject((ProxyLink*)h, v);
        return h;
    }

    internal static unsafe NativeLayouts.NativeElementPointer* GetNativeElementPointer(CoreRuntime.NativeVectorHandle* h)
    {
        return *(NativeLayouts.NativeElementPointer**)h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNativeElements(CoreRuntime.NativeVectorHandle* h)
    {
        int result;
        if (*(nint*)h == 0)
            result = 0;
        else
            result = 1;

        return result != 0;
    }

    internal static unsafe CoreRuntime.NativeVectorHandle* ClearNativeVectorHandle(CoreRuntime.NativeVectorHandle* h)
    {
        *(nint*)h = 0;
        return h;
    }

    /// <summary>
    /// Same link read as GetTransmissionDataFromLink, cast to TestASMService.
    /// </summary>
    internal static unsafe TestASMService* GetTestASMServiceFromLink(ServiceLinkHandle* h)
    {
        return (TestASMService*)GetLinkedObject((ProxyLink*)h);
    }

    internal static unsafe ServiceLinkHandle* SetTestASMServiceLink(ServiceLinkHandle* h, TestASMService* ptr)
    {
        // Same null-or-ToReferenceable rule as SetTransmissionDataLink before the link is updated.
        ReferenceableClass* v;
        if (ptr != null)
        {
            v = ToReferenceable((ReferenceableClass*)ptr);
        }
        else
        {
            v = null;
        }

        SetLinkedObject((ProxyLink*)h, v);
        return h;
    }


    internal static unsafe TableCellStyleHelper* GetCellStyleHelperFromLink(CellStyleHelperLink* h)
    {
        return (TableCellStyleHelper*)GetLinkedObject((ProxyLink*)h);
    }

    /// <summary>
    /// Same null-or-ToReferenceable rule before SetLinkedObject; returns the link for chaining.
    /// </summary>
    internal static unsafe CellStyleHelperLink* SetCellStyleHelperLink(CellStyleHelperLink* h, TableCellStyleHelper* ptr)
    {
        ReferenceableClass* v;
        if (ptr != null)
        {
            v = ToReferenceable((ReferenceableClass*)ptr);
        }
        else
        {
            v = null;
        }

        SetLinkedObject((ProxyLink*)h, v);
        return h;
    }

    /// <summary>
    /// Non-owning read of the stored pointer; the slot is left unchanged.
    /// </summary>
    internal static unsafe TableCellCombinedParameterData* GetCombinedParameterDataPointer(CombinedParameterDataHandle* h)
    {
        return *(TableCellCombinedParameterData**)h;
    }

    /// <summary>
    /// Does nothing; the handle is left as it is.
    /// </summary>
    internal static unsafe void DisposeNativeBlank(NativeLayouts.NativeBlankHandle* h)
    {
    }

    /// <summary>
    /// Bit 0 of A_0 decides whether the handle's own storage is freed too. A_0 = 1 or 3 destroys
    /// the link and then deletes h; A_0 = 0 or 2 only destroys it. h is returned either way, even
    /// after deletion, so it must not be used when bit 0 was set.
    /// </summary>
    internal static unsafe void* DeleteProxyLink(ProxyLinkHandle* h, uint A_0)
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((A_0 & 1u) != 0)
        {
            delete(h, 8uL);
        }

        return h;
    }

    /// <summary>
    /// Same destroy-then-maybe-delete rule as DeleteProxyLink, keyed on bit 0 of A_0.
    /// </summary>
    internal static unsafe void* DeleteDerivedProxyLink(DerivedProxyLinkHandle* h, uint A_0)
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((A_0 & 1u) != 0)
        {
            delete(h, 8uL);
        }

        return h;
    }

    internal static unsafe void* DeleteBaseProxyLink(BaseProxyLinkHandle* h, uint A_0)
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((A_0 & 1u) != 0)
        {
            delete(h, 8uL);
        }

        return h;
    }

    /// <summary>
    /// Same bit-0 rule as DeleteProxyLink for service links.
    /// </summary>
    internal static unsafe void* DeleteServiceLink(ServiceLinkHandle* h, uint A_0)
    {
        DestroyProxyLink((ProxyLink*)h);
        if ((A_0 & 1u) != 0)
        {
            delete(h, 8uL);
        }

        return h;
    }

    /// <summary>
    /// Frees the held data first (destroy, then release memory), zeroes the slot, and then applies
    /// DeleteProxyLink's bit-0 rule to h itself. For example, A_0 = 1 on a handle holding data
    /// frees the data and then deletes h, while A_0 = 0 leaves h allocated but empty.
    /// </summary>
    internal static unsafe void* DeleteCombinedParameterDataHandle(CombinedParameterDataHandle* h, uint A_0)
    {
        TableCellCombinedParameterData* ptr = *(TableCellCombinedParameterData**)h;
        if (ptr != null)
        {
            DestroyTableCellCombinedParameterData(ptr);
            FreeTableCellCombinedParameterDataMemory(ptr);
        }

        *(nint*)h = 0;
        if ((A_0 & 1u) != 0)
        {
            delete(h, 8uL);
        }

        return h;
    }

    /// <summary>
    /// Destroys the link but never frees h, matching DeleteProxyLink called with bit 0 clear.
    /// </summary>
    internal static unsafe void ReleaseProxyLink(ProxyLinkHandle* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    internal static unsafe void ReleaseDerivedProxyLink(DerivedProxyLinkHandle* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    internal static unsafe void ReleaseBaseProxyLink(BaseProxyLinkHandle* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    internal static unsafe void ReleaseServiceLink(ServiceLinkHandle* h)
    {
        DestroyProxyLink((ProxyLink*)h);
    }

    /// <summary>
    /// Data flows native to managed: the options proxy is filled from the handle, with no zero
    /// check before conversion.
    /// </summary>
    internal static unsafe void WriteCellStyleOverrideOptionsRef(StyleOverrideOptionsHandle* nativeObj, ref TableCellStyleOverrideOptionsProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002)
    {
        ToManagedTableCellStyleOverrideOptions(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Data flows native to managed with no zero check, unlike ReadCombinedParameterData.
    /// </summary>
    internal static unsafe void WriteCombinedParameterDataRef(CombinedParameterDataHandle* nativeObj, ref TableCellCombinedParameterDataProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002)
    {
        ToManagedTableCellCombinedParameterData(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The callback is written through ToNativeCentralLockedCallback, the form without the owner
    /// tag used by WriteCentralLockedCallback.
    /// </summary>
    internal static unsafe void WriteCentralLockedCallbackPointer(ref ICentralLockedCallbackBase managedObj, ICentralLockedCallback** nativeObj,
        ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface __unnamed003)
    {
        ToNativeCentralLockedCallback(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Unlike ReadCurveLoopTagged, there is no zero check; the handle goes straight to
    /// ToManagedCurveLoop.
    /// </summary>
    internal static unsafe void ReadCurveLoopRef(CurveLoopHandle* nativeObj, ref CurveLoopProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002)
    {
        ToManagedCurveLoop(nativeObj, ref managedObj);
    }

    /// <summary>
    /// No zero check; the handle goes directly to ToManagedTransmissionData.
    /// </summary>
    internal static unsafe void ReadTransmissionDataRef(TransmissionDataHandle* nativeObj, ref TransmissionDataProxy managedObj,
        _api_proxytype_tag_refclass __unnamed002)
    {
        ToManagedTransmissionData(nativeObj, ref managedObj);
    }


    internal static unsafe NativeLayouts.NativeElementPointer* ForwardNativeElement(NativeLayouts.NativeElementPointer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Only _Ptr is used. The allocator and the count are ignored, so FreeNative releases the whole
    /// block whatever _Count says.
    /// </summary>
    internal static unsafe void DeallocateNativeElements(CoreRuntime.NativeAllocator* _Al, NativeLayouts.NativeElementPointer* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal static unsafe NativeLayouts.NativeElementPointer* AllocateNativeElements(CoreRuntime.NativeAllocator* _Al, ulong _Count)
    {
        // The allocator argument is ignored, and the result comes from AllocateNative with _Count
        // and 16.
        return (NativeLayouts.NativeElementPointer*)AllocateNative(_Count, 16uL);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualIterator(CoreRuntime.UplandRecord* h, CoreRuntime.NativeIteratorValue* x)
    {
        // Defined as the negation of EqualIterator, so for the same pair the two always give
        // opposite answers.
        return !EqualIterator(h, x);
    }

    internal static unsafe void DisposeAllocatorState(CoreRuntime.NativeAllocatorStateHandle* h)
    {
    }

    /// <summary>
    /// Zeroes the state handle's first slot and returns it for chaining.
    /// </summary>
    internal static unsafe CoreRuntime.NativeAllocatorStateHandle* ClearAllocatorState(CoreRuntime.NativeAllocatorStateHandle* h)
    {
        *(nint*)h = 0;
        return h;
    }

    internal static unsafe void DisposeIteratorValue(CoreRuntime.NativeIteratorValue* h)
    {
    }


    internal static unsafe void DisposeSentinel(CoreRuntime.NativeAllocatorPointerHandle* h)
    {
    }

    internal static unsafe CoreRuntime.NativeAllocator* CastToAllocator(CoreRuntime.NativeVectorHandle* h)
    {
        // Reinterprets the vector handle's address as an allocator; no memory is read or written.
        return (CoreRuntime.NativeAllocator*)h;
    }

    internal static unsafe NativeLayouts.NativeElementPointer** CastToElementPointerArray(CoreRuntime.NativeVectorHandle* h)
    {
        return (NativeLayouts.NativeElementPointer**)h;
    }

    internal static unsafe NativeLayouts.NativeElementPointer** CastToElementPointerArrayView(CoreRuntime.NativeVectorHandle* h)
    {
        return (NativeLayouts.NativeElementPointer**)h;
    }

    internal static unsafe void FreeNativeVector(CoreRuntime.NativeVectorHandle* h)
    {
        // The first pointer-sized field of the vector handle is the block to release. When it is
        // zero nothing happens.
        ulong v = *(ulong*)h;
        int v2;
        if (v == 0)
        {
            v2 = 0;
        }
        else
        {
            v2 = 1;
        }

        if (v2 != 0)
        {
            long inSizeInBytes = (long)v;
            // Node release comes first because it reads through the block that FreeNative gives
            // back on the next line.
            ReleaseListNodes((NativeLayouts.NativeTreeNodeBase*)inSizeInBytes);
            // After freeing, the field is zeroed so a second call sees zero and returns at once.
            FreeNative((void*)(*(nint*)h));
            *(nint*)h = 0;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NotEqualIteratorBase(NativeRuntimeCompat70.NativeIteratorBase* h, NativeRuntimeCompat70.NativeIteratorBase* _Right)
    {
        // Compares the two stored addresses, not the objects they point to.
        return *(nint*)h != *(nint*)_Right;
    }

    /// <summary>
    /// Advances the stored address by 8 bytes, so 0x2000 becomes 0x2008. There is no end check, so
    /// callers stop by comparing against an end iterator with NotEqualIteratorBase.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIteratorBase* IncrementIterator(NativeRuntimeCompat70.NativeIteratorBase* h)
    {
        *(nint*)h += 8;
        return h;
    }

    internal static unsafe CombinedParameterDataHandle* GetIteratorNode(NativeRuntimeCompat70.NativeIteratorBase* h)
    {
        // The iterator's stored address is itself the element, returned as a handle pointer.
        return *(CombinedParameterDataHandle**)h;
    }

    /// <summary>
    /// The source handle holds an object address, and the iterator is set to GetBeginPointer of
    /// that object.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIteratorBase* AssignIteratorFromSource(NativeSourceHandle* h, NativeRuntimeCompat70.NativeIteratorBase* n)
    {
        *(nint*)n = (nint)GetBeginPointer((void*)(*(nint*)h));
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.NativeIteratorBase* AssignIteratorFromRaw(NativeSourceHandle* h, NativeRuntimeCompat70.NativeIteratorBase* n)
    {
        *(nint*)n = *(nint*)h;
        return n;
    }

    internal static unsafe NativeLayouts.NativeMapIterator* InitMapIterator(NativeLayouts.NativeMapIterator* h)
    {
        *(nint*)h = 0;
        return h;
    }

    internal static unsafe NativeLayouts.EightByteRecord35* InitMapConstIterator(NativeLayouts.EightByteRecord35* h)
    {
        *(nint*)h = 0;
        return h;
    }

    internal static unsafe void DeallocateTreeNode(CoreRuntime.NativeAllocator* _Al, NativeLayouts.NativeElementPointer* _Ptr)
    {
        // Releases the node list starting at _Ptr; the allocator is not used.
        ReleaseListNodes((NativeLayouts.NativeTreeNodeBase*)_Ptr);
    }

    internal static unsafe void DisposeSentinelBase(CoreRuntime.WrenRecord* h)
    {
    }

    internal static unsafe void DisposeIteratorPair(CoreRuntime.UplandRecord* h)
    {
    }

    internal static unsafe NativeLayouts.NativeTreeNodeHandle* InitTreeNodeHandle(NativeLayouts.NativeTreeNodeHandle* h)
    {
        *(nint*)h = 0;
        return h;
    }

    internal static unsafe NativeLayouts.NativeMapIterator* ReleaseTreeNodeHandle(NativeLayouts.NativeMapIterator* h)
    {
        // Treats the iterator's memory as a tree node handle so ClearTreeNodeHandle can clear it;
        // returns the same iterator.
        ClearTreeNodeHandle((NativeLayouts.NativeTreeNodeHandle*)h);
        return h;
    }

    internal static unsafe NativeLayouts.NativeMapIterator* CopyHeadToIterator(NativeLayouts.NativeTreeNodeBase* h, NativeLayouts.NativeMapIterator* n)
    {
        *(nint*)n = *(nint*)h;
        return n;
    }

    internal static unsafe NativeLayouts.NativeElementPointer* GetNativeElementHandle(CoreRuntime.NativeVectorHandle* h)
    {
        return *(NativeLayouts.NativeElementPointer**)h;
    }

    internal static unsafe void DeallocateRaw(CoreRuntime.NativeAllocator* h, void* p, ulong __unnamed001)
    {
        // The size argument is ignored; FreeNative needs only the pointer.
        FreeNative(p);
    }

    internal static unsafe NativeLayouts.NativeElementPointer* AllocateTreeNodes(CoreRuntime.NativeAllocator* h, ulong nObjects)
    {
        return (NativeLayouts.NativeElementPointer*)AllocateNative(nObjects, 16uL);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualIteratorBase(NativeRuntimeCompat70.NativeIteratorBase* h, NativeRuntimeCompat70.NativeIteratorBase* _Right)
    {
        return *(nint*)h == *(nint*)_Right;
    }

    internal static unsafe NativeRuntimeCompat70.NativeIteratorBase* SetIteratorNode(NativeRuntimeCompat70.NativeIteratorBase* h, CombinedParameterDataHandle* _Ptr)
    {
        *(nint*)h = (nint)_Ptr;
        return h;
    }

    internal static unsafe NativeLayouts.NativeMapIterator* InitMapIterator(NativeLayouts.NativeMapIterator* h, NativeLayouts.NativeTreeNodePointer* A_0, NativeLayouts.NativeTreeHead2* A_1)
    {
        *(nint*)h = (nint)A_0;
        return h;
    }

    internal static unsafe NativeLayouts.EightByteRecord35* InitMapConstIterator(NativeLayouts.EightByteRecord35* h, NativeLayouts.NativeTreeNodePointer* A_0, NativeLayouts.NativeTreeHead2* A_1)
    {
        *(nint*)h = (nint)A_0;
        return h;
    }

    internal static unsafe void DeallocateElement(CoreRuntime.NativeAllocator* _Al, NativeLayouts.NativeElementPointer* _Ptr)
    {
        DestroyElement(_Ptr);
    }

    internal static unsafe CoreRuntime.NativeAllocatorPointerHandle* ForwardSentinelRef(CoreRuntime.NativeAllocatorPointerHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DeallocateTreeElement(CoreRuntime.NativeAllocator* h, NativeLayouts.NativeElementPointer* p)
    {
        ReleaseListNodes((NativeLayouts.NativeTreeNodeBase*)p);
    }

    internal static unsafe NativeLayouts.NativeTreeNodeHandle* InitTreeNodeHandle(NativeLayouts.NativeTreeNodeHandle* h, NativeLayouts.NativeTreeNodePointer* _Pnode, NativeLayouts.NativeTreeHead2* _Plist)
    {
        *(nint*)h = (nint)_Pnode;
        return h;
    }

    internal static unsafe NativeLayouts.NativeTreeNodeValue* GetNodeValueAddress(NativeLayouts.NativeMapIterator* h)
    {
        // Adds 32 bytes to the node address stored in the iterator, so a node at 0x1000 yields
        // 0x1020. The iterator itself is not changed.
        return (NativeLayouts.NativeTreeNodeValue*)(*(byte**)h + 32);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EqualMapConstIterators(NativeLayouts.EightByteRecord35* h, NativeLayouts.EightByteRecord35* _Right)
    {
        return *(nint*)h == *(nint*)_Right;
    }

    internal static unsafe NativeLayouts.EightByteRecord35* ReleaseMapConstIteratorNode(NativeLayouts.EightByteRecord35* h)
    {
        // Clears the iterator through ClearTreeNodeHandle by treating it as a tree node handle.
        ClearTreeNodeHandle((NativeLayouts.NativeTreeNodeHandle*)h);
        return h;
    }

    internal static unsafe NativeLayouts.NativeTreeHead2* CastToTreeHead(NativeLayouts.NativeTreeNodeBase* h)
    {
        return (NativeLayouts.NativeTreeHead2*)h;
    }

    internal static unsafe NativeLayouts.NativeTreeHead2* CastToTreeHeadAlt(NativeLayouts.NativeTreeNodeBase* h)
    {
        return (NativeLayouts.NativeTreeHead2*)h;
    }

    internal static unsafe NativeLayouts.EightByteRecord35* CopyHeadToIterator(NativeLayouts.NativeTreeNodeBase* h, NativeLayouts.EightByteRecord35* n)
    {
        *(nint*)n = *(nint*)h;
        return n;
    }

    internal static unsafe void* DeleteTreeNode(NativeLayouts.NativeElementPointer* h, uint A_0)
    {
        // Releases the node list and then, when bit 0 of A_0 is set, deletes h as well, the same
        // rule as DeleteProxyLink.
        ReleaseListNodes((NativeLayouts.NativeTreeNodeBase*)h);
        if ((A_0 & 1u) != 0)
        {
            delete(h, 16uL);
        }

        return h;
    }

    internal static unsafe void FreeTreeNode(NativeLayouts.NativeElementPointer* h)
    {
        ReleaseListNodes((NativeLayouts.NativeTreeNodeBase*)h);
    }

    internal static unsafe void DeallocateTreeNodeAt(CoreRuntime.NativeAllocator* h, NativeLayouts.NativeElementPointer* p)
    {
        // Passes the element to DestroyElement; the allocator is unused.
        DestroyElement(p);
    }

    internal static unsafe NativeLayouts.NativeMapIterator* ForwardIteratorArg(NativeLayouts.NativeMapIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.NativeTreeHead2* ForwardTreeHeadValue(NativeLayouts.NativeTreeHead2* _Val)
    {
        return _Val;
    }

    internal static unsafe NativeLayouts.NativeTreeHead2* ForwardTreeValue(NativeLayouts.NativeTreeHead2* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns _Val unchanged; the string argument is ignored.
    /// </summary>
    internal static unsafe GUIDvalue* ForwardGuidValue(GUIDvalue* _Val, AString* __unnamed001)
    {
        return _Val;
    }

    internal static unsafe NativeLayouts.NativeTreeNodeValue* GetConstNodeValueAddress(NativeLayouts.EightByteRecord35* h)
    {
        // Const counterpart of GetNodeValueAddress: the stored node address plus 32 bytes.
        return (NativeLayouts.NativeTreeNodeValue*)(*(byte**)h + 32);
    }

    internal static unsafe NativeHeadLink* ForwardListHeadAlloc(NativeHeadLink* h, NativeHeadLink* _Al)
    {
        return h;
    }

    internal static unsafe NativeHeadLink* CastToListHead(NativeLayouts.NativeTreeNodeBase* h)
    {
        return (NativeHeadLink*)h;
    }

    internal static unsafe NativeHeadLink* CastToListHeadAlt(NativeLayouts.NativeTreeNodeBase* h)
    {
        return (NativeHeadLink*)h;
    }

    internal static unsafe void ReleaseListNodes(NativeLayouts.NativeTreeNodeBase* h)
    {
        // The same address is passed as both the tree head and the list head, so DestroyTreeNodes
        // sees one object under two types.
        DestroyTreeNodes((NativeLayouts.NativeTreeHead2*)h, (NativeHeadLink*)h);
    }

    internal static unsafe GUIDvalue* CastToGuidValue(NativeLayouts.NativeTreeNodeValue* _Val)
    {
        return (GUIDvalue*)_Val;
    }

    internal static unsafe NativeLayouts.NativeTreeNodePointer** ForwardNodeValueArg(NativeLayouts.NativeTreeNodePointer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.NativeTreeNodeValue* ForwardNodeValue(NativeLayouts.NativeTreeNodeValue* _Val)
    {
        return _Val;
    }

    internal static unsafe void AssignNodeFromPointer(NativeLayouts.NativeTreeNodePointer** _Obj, NativeLayouts.NativeTreeNodePointer** h)
    {
        *(nint*)_Obj = *(nint*)h;
    }

    internal static unsafe NativeLayouts.NativeTreeNodePointer** ForwardPointerArg(NativeLayouts.NativeTreeNodePointer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeHeadLink* ForwardListArg(NativeHeadLink* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.NativeTreeNodePointer* ExchangeNodePointer(NativeLayouts.NativeTreeNodePointer** _Val, void** _New_val)
    {
        // Swaps in the new value and returns the old one. If the slot holds A and *_New_val is B,
        // the slot ends up holding B and A is returned.
        nint value = (nint)(*_Val);
        *(nint*)_Val = (nint)(*_New_val);
        return (NativeLayouts.NativeTreeNodePointer*)value;
    }

    internal static unsafe void DisposeNodePointer(NativeLayouts.NativeTreeNodePointer** _Obj)
    {
    }

    internal static unsafe NativeHeadLink* CastToNodeListHead(NativeLayouts.NativeBlock16Bytes104* h)
    {
        return (NativeHeadLink*)h;
    }

    internal static unsafe NativeHeadLink* CastToNodeListHeadAlt(NativeLayouts.NativeBlock16Bytes104* h)
    {
        return (NativeHeadLink*)h;
    }

    [SpecialName]
    internal static unsafe NativeHeadLink* CopyHeadLink(NativeHeadLink* h, NativeHeadLink* A_0)
    {
        return h;
    }

    internal static unsafe NativeLayouts.NativeNodeHandle* CastToNodeBase(NativeLayouts.NativeTreeNodeBase* h)
    {
        return (NativeLayouts.NativeNodeHandle*)h;
    }

    internal static unsafe NativeLayouts.NativeNodeHandle* ReturnNodeArg(NativeLayouts.NativeTreeNodeBase* h, NativeLayouts.NativeNodeHandle* n)
    {
        return n;
    }

    internal static unsafe NativeLayouts.NativeTreeNodePointer** ForwardNodePointer(NativeLayouts.NativeTreeNodePointer** _Val)
    {
        return _Val;
    }

    internal static unsafe NativeLayouts.NativeNodeHandle* ForwardNodeArg(NativeLayouts.NativeNodeHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.NativeNodeHandle* CastToNodeBaseHandle(NativeLayouts.NativeBlock16Bytes030* h)
    {
        return (NativeLayouts.NativeNodeHandle*)h;
    }

    internal static unsafe uint GetListSize(NativeHeadLink* _Al)
    {
        // The result is whatever MaxListSize reports for this head.
        return MaxListSize(_Al);
    }

    internal static unsafe NativeLayouts.NativeTreeNodePointer* FindNodeValue(NativeLayouts.NativeTreeNodeBase* h, NativeLayouts.NativeTreeNodeValue* _Val)
    {
        // The result comes from InsertNodeValue, so the call goes through InsertNodeAt at the head
        // position.
        return InsertNodeValue(h, _Val);
    }

    internal static unsafe NativeLayouts.NativeTreeNodePointer* ExchangeListNode(NativeLayouts.NativeTreeNodePointer** _Val, NativeLayouts.NativeTreeNodePointer** _New_val)
    {
        // Same swap as ExchangeNodePointer: the slot takes *_New_val and its old value is
        // returned.
        nint value = (nint)(*_Val);
        *(nint*)_Val = (nint)(*_New_val);
        return (NativeLayouts.NativeTreeNodePointer*)value;
    }

    internal static unsafe void AssignNodePointer(NativeLayouts.NativeTreeNodePointer** _Obj, NativeLayouts.NativeTreeNodePointer** h)
    {
        *(nint*)_Obj = *(nint*)h;
    }

    internal static unsafe void ResetListHead(NativeLayouts.NativeTreeNodeBase* h)
    {
        *(nint*)h = (nint)(void*)AllocateHeadNode((NativeHeadLink*)h);
    }

    internal static unsafe NativeLayouts.NativeTreeNodePointer* InsertNodeValue(NativeLayouts.NativeTreeNodeBase* h, NativeLayouts.NativeTreeNodeValue* n)
    {
        // The head's first field supplies the insert position: InsertNodeAt receives the pointer
        // read from *h together with the value.
        void* o = *(void**)h;
        return InsertNodeAt((NativeHeadLink*)h, (NativeLayouts.NativeTreeNodePointer*)o, n);
    }

    internal static unsafe NativeLayouts.NativeTreeNodePointer** ForwardNodeIdentity(NativeLayouts.NativeTreeNodePointer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.NativeTreeNodeValue* ForwardNodeValueIdentity(NativeLayouts.NativeTreeNodeValue* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DisposeNodeBase(NativeLayouts.NativeTreeHead2* h, NativeLayouts.NativeTreeNodePointer* _Ptr)
    {
    }

    internal static unsafe NativeHeadLink* CopyHeadLink(NativeHeadLink* h)
    {
        return h;
    }

    /// <summary>
    /// Placement delete does nothing, since AllocatePlaced allocated nothing.
    /// </summary>
    internal static unsafe void delete(void* A_0, void* A_1, NativeRuntime.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void* AllocatePlaced(ulong __unnamed000, void* _Where, NativeRuntime.__clr_placement_new_t __unnamed002)
    {
        // Placement allocation returns _Where unchanged, and the size argument is ignored.
        return _Where;
    }

    internal static unsafe object USDExportOptionsProxy_USDExportOptions_Creator(
        USDExportOptions* pNativeObj,
        [MarshalAs(UnmanagedType.U1)]
        bool owned)
    {
        // Wraps the native export options in a new proxy, passing owned through unchanged. U1
        // marshalling makes that bool a single byte.
        return new USDExportOptionsProxy(pNativeObj, owned);
    }
}
