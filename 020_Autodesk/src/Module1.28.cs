/*
 * Converts values between managed proxy objects and native objects for several API types. Enum
 * converters reinterpret the native value as a 32-bit integer, and class converters hand the work
 * to helper routines. Handle getters and setters read or replace the native object behind a proxy
 * link. Release helpers run a type's destroy routine and free its memory only when the flags
 * request it. Small pointer helpers walk native sequences by treating each iterator as one 8-byte
 * pointer. Creator functions wrap a native pointer in the matching proxy and pass the owned flag
 * through unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.PointClouds;
using Autodesk.Revit.Proxy.ApplicationServices;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
	/// <summary>
	/// The tag argument is not used; it only selects this overload among converters with the same
	/// shape. The work is done by RuleIdProxyToNative, which receives convParam unchanged.
	/// </summary>
	internal static unsafe void ConvertRuleIdToNative(ref PerformanceAdviserRuleIdProxy managedObj, PerformanceAdviserRuleId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag)
	{
		RuleIdProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertRuleIdToManaged(PerformanceAdviserRuleId* nativeObj, ref PerformanceAdviserRuleIdProxy managedObj, _api_proxytype_tag_guid tag)
	{
		RuleIdNativeToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The refclass tag only selects this overload. ElementFilterNativeToManaged fills managedObj
	/// through the ref parameter.
	/// </summary>
	internal static unsafe void ConvertElementFilterToManaged(ElementFilter* nativeObj, ref ElementFilterProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ElementFilterNativeToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Reads the native enum as a raw 32-bit int and casts it to the proxy enum. There is no range
	/// check, so C# accepts a native value with no matching proxy member and stores it as that
	/// number.
	/// </summary>
	internal static unsafe void ConvertPhaseStatusPresentationToManaged(PhaseStatusPresentation.Enum* nativeObj, ref PhaseStatusPresentationProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (PhaseStatusPresentationProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// This is the reverse of the ToManaged cast. The proxy's integer value is written straight
	/// into the native enum slot, so both enums must share numbering for a value to keep its
	/// meaning.
	/// </summary>
	internal static unsafe void ConvertPhaseStatusPresentationToNative(ref PhaseStatusPresentationProxy managedObj, PhaseStatusPresentation.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertPhaseFilterToManaged(PhaseFilterElem* nativeObj, ref PhaseFilterProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		PhaseFilterNativeToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertPointCloudColorModeToNative(ref PointCloudColorModeProxy managedObj, PointCloudColorMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// nativeObj is a pointer to a pointer: the helper writes the resulting native settings address
	/// into *nativeObj rather than filling a caller-owned struct.
	/// </summary>
	internal static unsafe void ConvertPointCloudColorSettingsToNative(ref PointCloudColorSettingsProxy managedObj, PointCloudColorSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertColorSettingsToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertPointCloudOverrideSettingsToNative(ref PointCloudOverrideSettingsProxy managedObj, PointCloudOverrideSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertOverrideSettingsToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Uses the same raw 32-bit reinterpretation as the other enum converters, so an out-of-range
	/// native value reaches managed code as an unnamed enum value.
	/// </summary>
	internal static unsafe void ConvertPointCloudColorModeToManaged(PointCloudColorMode.Enum* nativeObj, ref PointCloudColorModeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (PointCloudColorModeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertPointCloudColorSettingsToManaged(PointCloudColorSettings* nativeObj, ref PointCloudColorSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ColorSettingsNativeToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertPointCloudOverridesToNative(ref PointCloudOverridesProxy managedObj, PointCloudOverrides** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertOverridesToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The owner-tagged overload checks the handle first. If the first 8 bytes of the handle are
	/// zero, there is no native object, and the result is null instead of a call into the
	/// converter. The refclass overload further down skips this check.
	/// </summary>
	internal static unsafe void ConvertPointCloudOverrideSettingsToManaged(PointCloudOverrideSettingsHandle* nativeObj, ref PointCloudOverrideSettingsProxy managedObj, _api_proxytype_tag_owner tag)
	{
		// Reads the stored pointer as a long. A value of 0 means the handle holds nothing.
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertOverrideSettingsToManaged(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void ConvertPrintSettingToManaged(IPrintSetting* nativeObj, ref IPrintSettingBase managedObj, _api_proxytype_tag_iprintsetting tag)
	{
		PrintSettingNativeToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// ProgressStage uses the same int reinterpretation; only a ToManaged direction is defined
	/// here.
	/// </summary>
	internal static unsafe void ConvertProgressStageToManaged(ProgressStage.Enum* nativeObj, ref ProgressStageProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (ProgressStageProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertRevisionVisibilityToManaged(RevisionVisibility.Enum* nativeObj, ref RevisionVisibilityProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (RevisionVisibilityProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertRevisionVisibilityToNative(ref RevisionVisibilityProxy managedObj, RevisionVisibility.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertRevisionToManaged(ProjectRevision* nativeObj, ref RevisionProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		RevisionNativeToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Casts the handle to a ProxyLink and asks GetProxiedObject for the object behind it. The
	/// result is then retyped as PointCloudOverrides; no type check is done here.
	/// </summary>
	internal static unsafe PointCloudOverrides* GetPointCloudOverrides(PointCloudOverridesHandle* h)
	{
		return (PointCloudOverrides*)GetProxiedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Stores ptr into the handle and returns the same handle so calls can be chained. A null ptr
	/// is passed to SetSmartPtr as null directly, and only a non-null ptr goes through
	/// ForClientCode first.
	/// </summary>
	internal static unsafe PointCloudOverridesHandle* SetPointCloudOverrides(PointCloudOverridesHandle* h, PointCloudOverrides* ptr)
	{
		ReferenceableClass* ptr2;
		if (ptr == null)
		{
			ptr2 = null;
		}
		else
		{
			ptr2 = ForClientCode((ReferenceableClass*)ptr);
		}
		SetSmartPtr((ProxyLink*)h, ptr2);
		return h;
	}

	/// <summary>
	/// Unlike the other getters, this one does not go through GetProxiedObject. It reads the first
	/// 8 bytes of the handle as the object pointer, which matches the zero test in
	/// ConvertPointCloudOverrideSettingsToManaged.
	/// </summary>
	internal static unsafe PointCloudOverrideSettings* GetPointCloudOverrideSettings(PointCloudOverrideSettingsHandle* h)
	{
		return *(PointCloudOverrideSettings**)h;
	}

	internal static unsafe IPerformanceAdviserRule* GetPerformanceAdviserRule(AdviserRuleProxyHandle* h)
	{
		return (IPerformanceAdviserRule*)GetProxiedObject((ProxyLink*)h);
	}

	/// <summary>
	/// Follows the same null-or-ForClientCode-then-SetSmartPtr order as SetPointCloudOverrides.
	/// </summary>
	internal static unsafe AdviserRuleProxyHandle* SetPerformanceAdviserRule(AdviserRuleProxyHandle* h, IPerformanceAdviserRule* ptr)
	{
		ReferenceableClass* ptr2;
		if (ptr == null)
		{
			ptr2 = null;
		}
		else
		{
			ptr2 = ForClientCode((ReferenceableClass*)ptr);
		}
		SetSmartPtr((ProxyLink*)h, ptr2);
		return h;
	}

	internal static unsafe PerformanceAdviser* GetPerformanceAdviser(PerformanceAdviserHandle* h)
	{
		return (PerformanceAdviser*)GetProxiedObject((ProxyLink*)h);
	}

	internal static unsafe PerformanceAdviserHandle* SetPerformanceAdviser(PerformanceAdviserHandle* h, PerformanceAdviser* ptr)
	{
		ReferenceableClass* ptr2;
		if (ptr == null)
		{
			ptr2 = null;
		}
		else
		{
			ptr2 = ForClientCode((ReferenceableClass*)ptr);
		}
		SetSmartPtr((ProxyLink*)h, ptr2);
		return h;
	}

	internal static unsafe ParameterFilterRuleFactory* GetParameterFilterRuleFactory(ParameterFilterRuleFactoryHandle* h)
	{
		return (ParameterFilterRuleFactory*)GetProxiedObject((ProxyLink*)h);
	}

	internal static unsafe ParameterFilterRuleFactoryHandle* SetParameterFilterRuleFactory(ParameterFilterRuleFactoryHandle* h, ParameterFilterRuleFactory* ptr)
	{
		ReferenceableClass* ptr2;
		if (ptr == null)
		{
			ptr2 = null;
		}
		else
		{
			ptr2 = ForClientCode((ReferenceableClass*)ptr);
		}
		SetSmartPtr((ProxyLink*)h, ptr2);
		return h;
	}

	/// <summary>
	/// The PackedLongC handle is treated as a ProxyLink, the same way the named handle types are.
	/// </summary>
	internal static unsafe ParameterAccess* GetParameterAccess(PackedLongC* h)
	{
		return (ParameterAccess*)GetProxiedObject((ProxyLink*)h);
	}

	/// <summary>
	/// The setter pattern is the same as the others; the handle pointer h is returned unchanged.
	/// </summary>
	internal static unsafe PackedLongC* SetParameterAccess(PackedLongC* h, ParameterAccess* ptr)
	{
		ReferenceableClass* ptr2;
		if (ptr == null)
		{
			ptr2 = null;
		}
		else
		{
			ptr2 = ForClientCode((ReferenceableClass*)ptr);
		}
		SetSmartPtr((ProxyLink*)h, ptr2);
		return h;
	}

	internal static unsafe IParamDefExternalButtonValueProvider* GetParamDefExternalButtonValueProvider(OffsetBlock* h)
	{
		return (IParamDefExternalButtonValueProvider*)GetProxiedObject((ProxyLink*)h);
	}

	/// <summary>
	/// The OffsetBlock handle is read and written through the ProxyLink layout, like the other
	/// setters.
	/// </summary>
	internal static unsafe OffsetBlock* SetParamDefExternalButtonValueProvider(OffsetBlock* h, IParamDefExternalButtonValueProvider* ptr)
	{
		ReferenceableClass* ptr2;
		if (ptr == null)
		{
			ptr2 = null;
		}
		else
		{
			ptr2 = ForClientCode((ReferenceableClass*)ptr);
		}
		SetSmartPtr((ProxyLink*)h, ptr2);
		return h;
	}

	internal static unsafe PDFExportOptions* GetPdfExportOptions(PdfExportOptionsHandle* h)
	{
		return (PDFExportOptions*)GetProxiedObject((ProxyLink*)h);
	}

	internal static unsafe PdfExportOptionsHandle* SetPdfExportOptions(PdfExportOptionsHandle* h, PDFExportOptions* ptr)
	{
		ReferenceableClass* ptr2;
		if (ptr == null)
		{
			ptr2 = null;
		}
		else
		{
			ptr2 = ForClientCode((ReferenceableClass*)ptr);
		}
		SetSmartPtr((ProxyLink*)h, ptr2);
		return h;
	}

	/// <summary>
	/// Runs DestroyRuleId on every call. Only when bit 0 of flags is set (flags &amp; 1) is the
	/// 16-byte block then freed with delete. For example, flags 1 destroys and frees, while flags 0
	/// only destroys and leaves the memory allocated. The pointer is returned in both cases.
	/// </summary>
	internal static unsafe void* ReleaseRuleIdHandle(PerformanceAdviserRuleId* h, uint flags)
	{
		DestroyRuleId(h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 16ul);
		}
		return h;
	}

	/// <summary>
	/// Releases the proxy link first, and then frees 8 bytes only if bit 0 of flags is set. The
	/// handle is exactly one 8-byte link here.
	/// </summary>
	internal static unsafe void* ReleasePerformanceAdviserHandle(PerformanceAdviserHandle* h, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 8ul);
		}
		return h;
	}

	internal static unsafe void* ReleaseParameterAccessHandle(PackedLongC* h, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 8ul);
		}
		return h;
	}

	/// <summary>
	/// Same two-step release as ReleaseParameterAccessHandle: release the link, and then free 8
	/// bytes only when flags has bit 0 set.
	/// </summary>
	internal static unsafe void* ReleaseLongHandle(PackedLongB* h, uint flags)
	{
		ReleaseProxyLink((ProxyLink*)h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 8ul);
		}
		return h;
	}

	/// <summary>
	/// Releases the link without ever freeing the handle's memory, which fits a handle stored
	/// inside another object or on the stack.
	/// </summary>
	internal static unsafe void ReleasePerformanceAdviserReference(PerformanceAdviserHandle* h)
	{
		ReleaseProxyLink((ProxyLink*)h);
	}

	internal static unsafe void ReleaseParameterAccessReference(PackedLongC* h)
	{
		ReleaseProxyLink((ProxyLink*)h);
	}

	internal static unsafe void ReleaseLongReference(PackedLongB* h)
	{
		ReleaseProxyLink((ProxyLink*)h);
	}

	internal static unsafe void ConvertTableCellDataToManaged(TableCellCombinedParameterData* nativeObj, ref TableCellCombinedParameterDataProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ToManagedTableCellCombinedParameterData(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The native side receives the address of the converted data through *nativeObj, written by
	/// ConvertTableCellCombinedParameterDataToNative.
	/// </summary>
	internal static unsafe void ConvertTableCellDataToNative(ref TableCellCombinedParameterDataProxy managedObj, TableCellCombinedParameterData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertTableCellCombinedParameterDataToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Returns its argument unchanged. It only retypes, with no conversion.
	/// </summary>
	internal static unsafe TableCellCombinedParameterData* AsTableCellData(TableCellCombinedParameterData* t)
	{
		return t;
	}

	internal static unsafe void ConvertButtonValueProviderToNative(ref IParamDefExternalButtonValueProviderBase managedObj, IParamDefExternalButtonValueProvider** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
	{
		ButtonValueProviderProxyToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// ParameterValueHandleToManaged does the conversion; the tag only selects this overload.
	/// </summary>
	internal static unsafe void ConvertParameterValueToManaged(ParameterValueHandle* nativeObj, ref ParameterValueProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ParameterValueHandleToManaged(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertPerformanceAdviserRuleToNative(ref IPerformanceAdviserRuleBase managedObj, IPerformanceAdviserRule** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
	{
		PerformanceAdviserRuleProxyToNative(managedObj, nativeObj, convParam);
	}

	internal static unsafe PerformanceAdviserRuleId* AsRuleId(PerformanceAdviserRuleId* t)
	{
		return t;
	}

	/// <summary>
	/// This overload has no zero-handle check, unlike ConvertPointCloudOverrideSettingsToManaged.
	/// It always calls ConvertOverrideSettingsToManaged.
	/// </summary>
	internal static unsafe void ConvertPointCloudOverrideSettingsHandleToManaged(PointCloudOverrideSettingsHandle* nativeObj, ref PointCloudOverrideSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertOverrideSettingsToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Returns the negation of IsEqualIterator, so both helpers always give opposite answers for
	/// the same pair.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualIterator(CoreRuntime.KestrelRecord* h, CoreRuntime.BeaconRecord* x)
	{
		return !IsEqualIterator(h, x);
	}

	/// <summary>
	/// Two rule-id iterators are equal exactly when their stored 8-byte positions match; the
	/// elements they point at are not compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualNodeIterator(NativeRuntimeCompat70.RuleIdIterator* h, NativeRuntimeCompat70.RuleIdIterator* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	/// <summary>
	/// Advances the stored address by 16 bytes, which matches the 16 bytes per element that
	/// CopyRuleIdBlock moves and ReleaseRuleIdHandle frees. For example, a position of 0x1000
	/// becomes 0x1010.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.RuleIdIterator* IncrementNodeIterator(NativeRuntimeCompat70.RuleIdIterator* h)
	{
		*(long*)h += 16L;
		return h;
	}

	/// <summary>
	/// Returns the stored address as an element pointer. The iterator's value is itself the element
	/// address, with no extra indirection.
	/// </summary>
	internal static unsafe PerformanceAdviserRuleId* DereferenceNodeIterator(NativeRuntimeCompat70.RuleIdIterator* h)
	{
		return *(PerformanceAdviserRuleId**)h;
	}

	/// <summary>
	/// Starts an iterator by reading the first 8 bytes of the handle, passing them to FirstElement,
	/// and storing the result. CopyNodeIterator below copies those same 8 bytes without
	/// FirstElement.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.RuleIdIterator* NodeIteratorFromHandle(PerformanceAdviserRuleHandle* h, NativeRuntimeCompat70.RuleIdIterator* iterator)
	{
		*(long*)iterator = (long)FirstElement(*(long*)h);
		return iterator;
	}

	/// <summary>
	/// Copies the handle's first 8 bytes directly into the iterator, so the iterator starts at
	/// whatever address the handle stores.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.RuleIdIterator* CopyNodeIterator(PerformanceAdviserRuleHandle* h, NativeRuntimeCompat70.RuleIdIterator* iterator)
	{
		*(long*)iterator = *(long*)h;
		return iterator;
	}

	/// <summary>
	/// The body is empty; calling it has no effect.
	/// </summary>
	internal static unsafe void DisposeIteratorM(CoreRuntime.EightByteRecord11* h)
	{
	}

	internal static unsafe void DisposeIteratorJ(CoreRuntime.BeaconRecord* h)
	{
	}

	internal static unsafe void DisposeIteratorF(CoreRuntime.GaleRecord* h)
	{
	}

	/// <summary>
	/// Does nothing when the stored block is 0. Otherwise it destroys the node, frees the memory,
	/// and writes 0 back. Because of that final write, a second call finds 0 and skips both steps.
	/// </summary>
	internal static unsafe void ReleaseVectorBuffer(CoreRuntime.BlockOwner* h)
	{
		long block = *(long*)h;
		if (block != 0L)
		{
			DestroyNode(block);
			FreeMemory(*(long*)h);
			*(long*)h = 0L;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNotEqualVectorIterator(NativeRuntimeCompat70.CellDataIterator* h, NativeRuntimeCompat70.CellDataIterator* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	/// <summary>
	/// Steps 64 bytes per element, the same size CopyTableCellBlock uses per item. Starting from
	/// 0x2000, two increments give 0x2080.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.CellDataIterator* IncrementVectorIterator(NativeRuntimeCompat70.CellDataIterator* h)
	{
		*(long*)h += 64L;
		return h;
	}

	internal static unsafe TableCellCombinedParameterData* DereferenceVectorIterator(NativeRuntimeCompat70.CellDataIterator* h)
	{
		return *(TableCellCombinedParameterData**)h;
	}

	/// <summary>
	/// Mirrors NodeIteratorFromHandle for the cell-data list: the start address comes from
	/// FirstElement applied to the handle's stored value.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.CellDataIterator* VectorIteratorFromHandle(CombinedParameterDataListHandle* h, NativeRuntimeCompat70.CellDataIterator* iterator)
	{
		*(long*)iterator = (long)FirstElement(*(long*)h);
		return iterator;
	}

	internal static unsafe NativeRuntimeCompat70.CellDataIterator* CopyVectorIterator(CombinedParameterDataListHandle* h, NativeRuntimeCompat70.CellDataIterator* iterator)
	{
		*(long*)iterator = *(long*)h;
		return iterator;
	}

	/// <summary>
	/// Resets the head by writing 0 into its first 8 bytes. Nothing the head pointed to is
	/// released.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord40* ClearListHeadA(NativeLayouts.EightByteRecord40* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteRecord16* ClearListHeadB(NativeLayouts.EightByteRecord16* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// The allocator argument is not read. The node is destroyed in place through its
	/// SixteenByteValue01 layout, and its memory is not freed here.
	/// </summary>
	internal static unsafe void DeallocateNode(CoreRuntime.BlockAllocator* _Al, NativeLayouts.StorageBlock16B* _Ptr)
	{
		DestroyNode((NativeLayouts.SixteenByteValue01*)_Ptr);
	}

	/// <summary>
	/// Frees by pointer alone. Neither _Count nor the allocator is read.
	/// </summary>
	internal static unsafe void DeallocateBlock(CoreRuntime.BlockAllocator* _Al, NativeLayouts.StorageBlock16B* _Ptr, ulong _Count)
	{
		FreeMemory(_Ptr);
	}

	internal static unsafe void DisposeAllocatorY(CoreRuntime.LanternRecord* h)
	{
	}

	internal static unsafe void DisposeAllocatorI(CoreRuntime.KestrelRecord* h)
	{
	}

	/// <summary>
	/// Direct equality of the stored addresses; this is the exact complement of
	/// IsNotEqualNodeIterator.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualNodeIterator(NativeRuntimeCompat70.RuleIdIterator* h, NativeRuntimeCompat70.RuleIdIterator* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Points the iterator at _Ptr by overwriting its stored address, and returns the iterator for
	/// chaining.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.RuleIdIterator* AssignNodeIterator(NativeRuntimeCompat70.RuleIdIterator* h, PerformanceAdviserRuleId* _Ptr)
	{
		*(PerformanceAdviserRuleId**)h = _Ptr;
		return h;
	}

	/// <summary>
	/// Moves count × 16 bytes with memmove, so overlapping source and destination ranges are
	/// handled. For example, count 3 moves 48 bytes. The tag argument is ignored.
	/// </summary>
	internal static unsafe void CopyRuleIdBlock(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool tag)
	{
		memmove(toObj, fromObj, count * 16ul);
	}

	internal static unsafe NativeLayouts.TreeHead* ClearTreeHeadA(NativeLayouts.TreeHead* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Releases the head through ReleaseTreeHead by treating it as a TreeHead, which works because
	/// the list head also keeps its pointer in the first 8 bytes.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord40* ReleaseListHead(NativeLayouts.EightByteRecord40* h)
	{
		ReleaseTreeHead((NativeLayouts.TreeHead*)h);
		return h;
	}

	/// <summary>
	/// Copies the node's first 8 bytes into the head and returns the head.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord40* CopyListNode(NativeLayouts.SixteenByteValue01* h, NativeLayouts.EightByteRecord40* head)
	{
		*(long*)head = *(long*)h;
		return head;
	}

	internal static unsafe CoreRuntime.BlockAllocator* AsAllocatorBlock(CoreRuntime.BlockOwner* h)
	{
		return (CoreRuntime.BlockAllocator*)h;
	}

	/// <summary>
	/// Returns the owner's own address retyped as a pointer-to-block, so writing through the result
	/// replaces the block the owner holds.
	/// </summary>
	internal static unsafe NativeLayouts.StorageBlock16B** AsAllocatorBlockPointer(CoreRuntime.BlockOwner* h)
	{
		return (NativeLayouts.StorageBlock16B**)h;
	}

	/// <summary>
	/// This getter and GetAllocatorBlockAlt read the same first 8 bytes; they differ only in name.
	/// </summary>
	internal static unsafe NativeLayouts.StorageBlock16B* GetAllocatorBlock(CoreRuntime.BlockOwner* h)
	{
		return *(NativeLayouts.StorageBlock16B**)h;
	}

	internal static unsafe NativeLayouts.StorageBlock16B* GetAllocatorBlockAlt(CoreRuntime.BlockOwner* h)
	{
		return *(NativeLayouts.StorageBlock16B**)h;
	}

	/// <summary>
	/// True when the owner's stored block address is nonzero. This is the same test
	/// ReleaseVectorBuffer makes before freeing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAllocatorBlock(CoreRuntime.BlockOwner* h)
	{
		return *(long*)h != 0L;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualVectorIterator(NativeRuntimeCompat70.CellDataIterator* h, NativeRuntimeCompat70.CellDataIterator* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe NativeRuntimeCompat70.CellDataIterator* AssignVectorIterator(NativeRuntimeCompat70.CellDataIterator* h, TableCellCombinedParameterData* _Ptr)
	{
		*(TableCellCombinedParameterData**)h = _Ptr;
		return h;
	}

	/// <summary>
	/// Moves count × 64 bytes with memmove. For example, count 2 moves 128 bytes. The stride
	/// matches IncrementVectorIterator.
	/// </summary>
	internal static unsafe void CopyTableCellBlock(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool tag)
	{
		memmove(toObj, fromObj, count * 64ul);
	}

	/// <summary>
	/// Only the node pointer is stored; the list argument is accepted but not read.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord40* InitListHeadFromNode(NativeLayouts.EightByteRecord40* h, NativeLayouts.ListNode* node, NativeLayouts.ListValue* list)
	{
		*(NativeLayouts.ListNode**)h = node;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteRecord16* InitListHeadFromNodeAlt(NativeLayouts.EightByteRecord16* h, NativeLayouts.ListNode* node, NativeLayouts.ListValue* list)
	{
		*(NativeLayouts.ListNode**)h = node;
		return h;
	}

	internal static unsafe void DeallocateNodeAlt(CoreRuntime.BlockAllocator* h, NativeLayouts.StorageBlock16B* p)
	{
		DestroyNode((NativeLayouts.SixteenByteValue01*)p);
	}

	/// <summary>
	/// Stores _Pnode as the head's first 8 bytes; _Plist is not read.
	/// </summary>
	internal static unsafe NativeLayouts.TreeHead* InitTreeHeadFromNode(NativeLayouts.TreeHead* h, NativeLayouts.ListNode* _Pnode, NativeLayouts.ListValue* _Plist)
	{
		*(NativeLayouts.ListNode**)h = _Pnode;
		return h;
	}

	/// <summary>
	/// Reads the node address from the head and adds 32 bytes to it. For example, a node at 0x3000
	/// yields 0x3020. The result is never checked, so a head holding 0 yields address 32.
	/// </summary>
	internal static unsafe NativeLayouts.NativeMarker16* GetListValueAddress(NativeLayouts.EightByteRecord40* h)
	{
		return (NativeLayouts.NativeMarker16*)(*(long*)h + 32L);
	}

	/// <summary>
	/// Heads compare equal exactly when their stored node addresses match.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEqualListHead(NativeLayouts.EightByteRecord16* h, NativeLayouts.EightByteRecord16* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe NativeLayouts.EightByteRecord16* ReleaseListHeadAlt(NativeLayouts.EightByteRecord16* h)
	{
		ReleaseTreeHead((NativeLayouts.TreeHead*)h);
		return h;
	}

	/// <summary>
	/// Reinterprets the pointer with no conversion; the AsListNodeHeadAlt version is identical.
	/// </summary>
	internal static unsafe NativeLayouts.ListValue* AsListNodeHead(NativeLayouts.SixteenByteValue01* h)
	{
		return (NativeLayouts.ListValue*)h;
	}

	internal static unsafe NativeLayouts.ListValue* AsListNodeHeadAlt(NativeLayouts.SixteenByteValue01* h)
	{
		return (NativeLayouts.ListValue*)h;
	}

	internal static unsafe NativeLayouts.EightByteRecord16* CopyListNodeAlt(NativeLayouts.SixteenByteValue01* h, NativeLayouts.EightByteRecord16* head)
	{
		*(long*)head = *(long*)h;
		return head;
	}

	internal static unsafe NativeLayouts.StorageBlock16B** AsAllocatorBlockPointerAlt(CoreRuntime.BlockOwner* h)
	{
		return (NativeLayouts.StorageBlock16B**)h;
	}

	internal static unsafe void DeallocateRaw(CoreRuntime.BlockAllocator* h, void* p, ulong count)
	{
		FreeMemory(p);
	}

	/// <summary>
	/// Destroys the node first. Its 16 bytes are freed only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseNodeHandle(NativeLayouts.StorageBlock16B* h, uint flags)
	{
		DestroyNode((NativeLayouts.SixteenByteValue01*)h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 16ul);
		}
		return h;
	}

	/// <summary>
	/// Destroys without freeing, for nodes whose memory is owned elsewhere.
	/// </summary>
	internal static unsafe void ReleaseNodeReference(NativeLayouts.StorageBlock16B* h)
	{
		DestroyNode((NativeLayouts.SixteenByteValue01*)h);
	}

	internal static unsafe NativeLayouts.ListValue* PassThroughListValue(NativeLayouts.ListValue* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeLayouts.ListValue* PassThroughListValueAlt(NativeLayouts.ListValue* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same offset rule as GetListValueAddress: the stored node address plus 32 bytes.
	/// </summary>
	internal static unsafe NativeLayouts.NativeMarker16* GetListValueAddressAlt(NativeLayouts.EightByteRecord16* h)
	{
		return (NativeLayouts.NativeMarker16*)(*(long*)h + 32L);
	}

	internal static unsafe ListNodeAllocator* AsGkrHandle(NativeLayouts.SixteenByteValue01* h)
	{
		return (ListNodeAllocator*)h;
	}

	internal static unsafe ListNodeAllocator* AsGkrHandleAlt(NativeLayouts.NativeBlock16Bytes071* h)
	{
		return (ListNodeAllocator*)h;
	}

	/// <summary>
	/// Writes *_New_val into *_Val and returns the value *_Val held before, so the caller can
	/// release or keep the replaced node.
	/// </summary>
	internal static unsafe NativeLayouts.ListNode* ExchangeNodePointers(NativeLayouts.ListNode** _Val, NativeLayouts.ListNode** _New_val)
	{
		NativeLayouts.ListNode* previous = *_Val;
		*_Val = *_New_val;
		return previous;
	}

	internal static unsafe void DisposeNodePointer(NativeLayouts.ListNode** _Obj)
	{
	}

	internal static unsafe NativeLayouts.NativeMarker16* PassThroughIterator(NativeLayouts.NativeMarker16* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The allocator argument is not read. DestroyIteratorNode gets 0 as flags, and under the flag
	/// rule used elsewhere in this code that means no free step.
	/// </summary>
	internal static unsafe void DeallocateIteratorNode(ListNodeAllocator* _Al, NativeLayouts.NativeMarker16* _Ptr)
	{
		DestroyIteratorNode(_Ptr, 0u);
	}

	internal static unsafe void DeallocateIteratorNodeAlt(ListNodeAllocator* h, NativeLayouts.NativeMarker16* p)
	{
		DestroyIteratorNode(p, 0u);
	}

	/// <summary>
	/// This placement delete does nothing, because placement allocation below never obtains memory
	/// of its own.
	/// </summary>
	internal static unsafe void delete(void* memory, void* place, NativePlacement.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Returns _Where unchanged: the object is built in memory the caller already supplied, and
	/// size is ignored.
	/// </summary>
	internal static unsafe void* AllocatePlaced(ulong size, void* _Where, NativePlacement.__clr_placement_new_t tag)
	{
		return _Where;
	}

	/// <summary>
	/// Wraps the native section pointer in a new proxy, passing owned through as given. The proxy
	/// constructor decides what owned means.
	/// </summary>
	internal static unsafe object MEPSectionProxy_RbsSection_Creator(RbsSection* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new MEPSectionProxy(pNativeObj, owned);
	}

	internal static unsafe object MEPSystemProxy_RbsSystem_Creator(RbsSystem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new MEPSystemProxy(pNativeObj, owned);
	}

	internal static unsafe object MEPSystemTypeProxy_RbsSystemType_Creator(RbsSystemType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new MEPSystemTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Destroys the options object, and then frees its 24 bytes only when flags has bit 0 set.
	/// </summary>
	internal static unsafe void* ReleaseRelinquishOptionsHandle(RelinquishOptions* h, uint flags)
	{
		DestroyRelinquishOptions(h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 24ul);
		}
		return h;
	}

	internal static unsafe void* ReleaseRelinquishedItemsHandle(RelinquishedItems* h, uint flags)
	{
		DestroyRelinquishedItems(h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 16ul);
		}
		return h;
	}

	internal static unsafe void* ReleaseReloadLatestOptionsHandle(ReloadLatestOptions* h, uint flags)
	{
		DestroyReloadLatestOptions(h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 16ul);
		}
		return h;
	}

	/// <summary>
	/// Null handling depends on convParam. With no convParam, the method returns without touching
	/// *nativeObj. With AllowNull, it writes null. Any other option throws
	/// ArgumentNullExceptionProxy naming convParam.ArgName. A non-null proxy supplies its native
	/// pointer directly.
	/// </summary>
	internal static unsafe void ConvertRepeaterCoordinatesToNative(RepeaterCoordinatesProxy managedObj, RepeaterCoordinates** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*nativeObj = null;
				return;
			}
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIRepeaterCoordinatesProxyTypeConverter.h", 82, "APIRepeaterCoordinatesProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsRepeaterCoordinates();
	}

	/// <summary>
	/// Reads the native bounds pointer. If it is null, the result is null. Otherwise the method
	/// clears the native slot before wrapping the pointer, so after the call only the new proxy
	/// refers to the object.
	/// </summary>
	internal static unsafe void ConvertRepeaterBoundsToManaged(NativeBoundsRef* nativeObj, ref RepeaterBoundsProxy managedObj)
	{
		RepeaterBounds* bounds = *(RepeaterBounds**)nativeObj;
		if (bounds == null)
		{
			managedObj = null;
		}
		else
		{
			*(RepeaterBounds**)nativeObj = null;
			managedObj = new RepeaterBoundsProxy(bounds);
		}
	}

	/// <summary>
	/// Takes the pointer the same way as ConvertRepeaterBoundsToManaged: the native slot is
	/// cleared, and the proxy is built with owned set to true.
	/// </summary>
	internal static unsafe void ConvertRepeatingReferenceSourceToManaged(NativeSourceRef* nativeObj, ref RepeatingReferenceSourceProxy managedObj)
	{
		RepeatingReferenceSource* source = *(RepeatingReferenceSource**)nativeObj;
		if (source == null)
		{
			managedObj = null;
		}
		else
		{
			*(RepeatingReferenceSource**)nativeObj = null;
			managedObj = new RepeatingReferenceSourceProxy(source, true);
		}
	}

	/// <summary>
	/// Destroys the source, and then frees 40 bytes only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseRepeatingReferenceSourceHandle(RepeatingReferenceSource* h, uint flags)
	{
		DestroyRepeatingReferenceSource(h);
		if ((flags & 1u) != 0u)
		{
			delete(h, 40ul);
		}
		return h;
	}

	/// <summary>
	/// Two flag bits control the free step. With bit 0 clear, nothing is freed. With bit 0 set and
	/// bit 2 (value 4) clear, FreeNumericRevisionSettings is used. With both set, delete frees 40
	/// bytes. For example, flags 1 calls FreeNumericRevisionSettings, and flags 5 calls delete.
	/// </summary>
	internal static unsafe void* ReleaseNumericRevisionSettingsHandle(NumericRevisionSettings* h, uint flags)
	{
		DestroyNumericRevisionSettings(h);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				FreeNumericRevisionSettings(h);
			}
			else
			{
				delete(h, 40ul);
			}
		}
		return h;
	}

	/// <summary>
	/// Same flag rule as ReleaseNumericRevisionSettingsHandle, except the delete size is 32 bytes.
	/// Flags 5 deletes and flags 1 uses FreeAlphanumericRevisionSettings.
	/// </summary>
	internal static unsafe void* ReleaseAlphanumericRevisionSettingsHandle(AlphanumericRevisionSettings* h, uint flags)
	{
		DestroyAlphanumericRevisionSettings(h);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				FreeAlphanumericRevisionSettings(h);
			}
			else
			{
				delete(h, 32ul);
			}
		}
		return h;
	}

	/// <summary>
	/// Same null rules as ConvertRepeaterCoordinatesToNative. A missing convParam silently leaves
	/// *nativeObj as it was, and a non-null proxy supplies its native object.
	/// </summary>
	internal static unsafe void ConvertAlphanumericRevisionSettingsToNative(AlphanumericRevisionSettingsProxy managedObj, AlphanumericRevisionSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*nativeObj = null;
				return;
			}
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIAlphanumericRevisionSettingsProxyTypeConverter.h", 72, "APIAlphanumericRevisionSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsAlphanumericRevisionSettings();
	}

	/// <summary>
	/// Uses the same three-way null handling as the other ManagedToNative converters here: return,
	/// write null, or throw.
	/// </summary>
	internal static unsafe void ConvertNumericRevisionSettingsToNative(NumericRevisionSettingsProxy managedObj, NumericRevisionSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*nativeObj = null;
				return;
			}
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APINumericRevisionSettingsProxyTypeConverter.h", 72, "APINumericRevisionSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsNumericRevisionSettings();
	}

	/// <summary>
	/// Creator functions like this one take the native pointer and owned flag and return the new
	/// proxy typed as object, so one callback signature serves every proxy type.
	/// </summary>
	internal static unsafe object RevisionNumberingSequenceProxy_RevisionNumberingSequence_Creator(RevisionNumberingSequence* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new RevisionNumberingSequenceProxy(pNativeObj, owned);
	}

	internal static unsafe object RevisionSettingsProxy_RevisionSettings_Creator(RevisionSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new RevisionSettingsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// The event-args creators that follow all follow this pattern, each building its own proxy
	/// type from the matching native args.
	/// </summary>
	internal static unsafe object RevitAPIEventArgsProxy_RevitAPIEventArgs_Creator(RevitAPIEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new RevitAPIEventArgsProxy(pNativeObj, owned);
	}

	internal static unsafe object RevitAPIPostDocEventArgsProxy_RevitAPIPostDocEventArgs_Creator(RevitAPIPostDocEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new RevitAPIPostDocEventArgsProxy(pNativeObj, owned);
	}

	internal static unsafe object RevitAPIPostEventArgsProxy_RevitAPIPostEventArgs_Creator(RevitAPIPostEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new RevitAPIPostEventArgsProxy(pNativeObj, owned);
	}

	internal static unsafe object RevitAPIPreDocEventArgsProxy_RevitAPIPreDocEventArgs_Creator(RevitAPIPreDocEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new RevitAPIPreDocEventArgsProxy(pNativeObj, owned);
	}

	internal static unsafe object RevitAPIPreEventArgsProxy_RevitAPIPreEventArgs_Creator(RevitAPIPreEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new RevitAPIPreEventArgsProxy(pNativeObj, owned);
	}

	internal static unsafe object RevitAPISingleEventArgsProxy_RevitAPISingleEventArgs_Creator(RevitAPISingleEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new RevitAPISingleEventArgsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Wraps the native application object in ApplicationProxy, passing owned through unchanged.
	/// </summary>
	internal static unsafe object ApplicationProxy_RevitApplication_Creator(RevitApplication* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new ApplicationProxy(pNativeObj, owned);
	}
}
