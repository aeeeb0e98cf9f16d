/*
 * Releases, resets, swaps, compares and steps raw native pointers that sit behind managed proxy
 * objects, and passes native-to-managed and managed-to-native conversions on to helper routines
 * such as hze, ida and iij. Routines that take a flags word first clean up the object's contents,
 * then hand the object's own block to delete only when bit 0 of flags is set, and return the
 * address they were given. Iterator helpers treat an iterator as one stored address. Equality
 * compares that address, advancing adds a fixed byte step to it, and dereferencing returns it as a
 * typed pointer. Owner slots and buffer holders are set to zero after freeing, so a second release
 * does nothing and a later owner marshal yields a null proxy.
 */
using System;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Fabrication;
using Autodesk.Revit.Proxy.DB.DialogOptions;
using std;
using crs;
using std70;

#pragma warning disable CS1591

internal partial class Module1
{
	/// <summary>
	/// Runs lcv on the handle viewed as a ProxyLink, then checks bit 0 of flags. With flags 0 the
	/// 8-byte handle block is left for the caller; with flags 1 or 3 it is passed to delete. The
	/// address is returned in both cases, but after a freeing call it is only a value and must not
	/// be dereferenced.
	/// </summary>
	internal static unsafe void* ReleaseProxyLinkA(SheetSetUIHandle* self, uint flags)
	{
		// Cleanup comes before any delete so that lcv still works on live memory; reversing the
		// two steps would hand lcv a freed block.
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Same cleanup-then-optional-free sequence as ReleaseProxyLinkA. The cast reinterprets this
	/// handle's address as a ProxyLink, so the same lcv routine serves every handle type here.
	/// </summary>
	internal static unsafe void* ReleaseProxyLinkB(UIViewHandle* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Same sequence for OpaqueNativePtr handles, again freeing 8 bytes when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseProxyLinkC(OpaqueNativePtr* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Same sequence for SelectionUIOptionsNativePtr handles.
	/// </summary>
	internal static unsafe void* ReleaseProxyLinkD(SelectionUIOptionsNativePtr* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Treats the entry's first pointer-sized field as an owned Pick. If that field is non-null,
	/// kqu and then kol run on it. The field is then cleared to zero, and the entry's own 8-byte
	/// block is deleted only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleasePickHandle(HandleArrayEntry* self, uint flags)
	{
		Pick* value = *(Pick**)(void*)self;
		// A null field skips both calls, so releasing an entry that was already cleared only
		// resets the slot and, if asked, frees the entry.
		if (value != null)
		{
			// kqu runs on the typed pointer first, then kol receives the same address as an
			// untyped pointer; the slot is not cleared until both have run.
			kqu(value);
			kol((void*)value);
		}
		*(nint*)(void*)self = 0;
		// By this point the slot holds zero, so MarshalReferenceOwner called on this entry
		// afterwards sets its proxy to null.
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Same lcv-then-optional-delete sequence for GenericNativePtr handles.
	/// </summary>
	internal static unsafe void* ReleaseProxyLinkE(GenericNativePtr* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Same sequence for MacroManagerUIHandle handles.
	/// </summary>
	internal static unsafe void* ReleaseProxyLinkF(MacroManagerUIHandle* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	internal static unsafe void* ReleaseProxyLinkG(SheetSetUIDataHandle* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	internal static unsafe void* ReleaseProxyLinkH(SiteLinkerUIHandle* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	internal static unsafe void* ReleaseProxyLinkI(RevisionsUIHandle* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	internal static unsafe void* ReleaseProxyLinkJ(MacroManagerUIDataHandle* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	internal static unsafe void* ReleaseProxyLinkK(IFCUIHandle* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Treats the entry's first field as an owned ExternalResourceLoadData. If that field is
	/// non-null, krf runs on it and it is deleted as a 40-byte block. The slot is then zeroed, and
	/// the entry itself is freed when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseLoadDataHandle(HandleArrayEntryRef* self, uint flags)
	{
		ExternalResourceLoadData* value = *(ExternalResourceLoadData**)(void*)self;
		if (value != null)
		{
			krf(value);
			// 40 bytes is the same size that ReleaseLoadDataAndFree and ReleaseLoadDataTarget pass
			// to delete for this type, so all three paths release the object the same way.
			delete((void*)value, 40uL);
		}
		*(nint*)(void*)self = 0;
		// The slot was zeroed just above, so MarshalLoadDataOwner on this entry now produces a
		// null proxy.
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	internal static unsafe void* ReleaseProxyLinkL(FedRampHandle* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Runs kqv on the holder itself, then frees it as a 48-byte block only when bit 0 of flags is
	/// set.
	/// </summary>
	internal static unsafe void* ReleaseRepHolder(GRepHolder* self, uint flags)
	{
		kqv(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 48uL);
		}
		return self;
	}

	internal static unsafe void* ReleaseProxyLinkM(DataManagerUtilsHandle* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Runs knq on the command id, then frees it as a 16-byte block when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* ReleaseCommandIdHandle(ExternalDataManagerCommandId* self, uint flags)
	{
		knq(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 16uL);
		}
		return self;
	}

	internal static unsafe void* ReleaseProxyLinkN(ExtendedLinkHandle* self, uint flags)
	{
		lcv((ProxyLink*)self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 8uL);
		}
		return self;
	}

	/// <summary>
	/// Performs only the lcv step of ReleaseProxyLinkA. The handle's 8-byte block stays allocated,
	/// and the caller remains responsible for it.
	/// </summary>
	internal static unsafe void UnlinkProxyA(SheetSetUIHandle* self)
	{
		lcv((ProxyLink*)self);
	}

	/// <summary>
	/// lcv-only counterpart of ReleaseProxyLinkB; no memory is freed.
	/// </summary>
	internal static unsafe void UnlinkProxyB(UIViewHandle* self)
	{
		lcv((ProxyLink*)self);
	}

	internal static unsafe void UnlinkProxyC(OpaqueNativePtr* self)
	{
		lcv((ProxyLink*)self);
	}

	internal static unsafe void UnlinkProxyD(SelectionUIOptionsNativePtr* self)
	{
		lcv((ProxyLink*)self);
	}

	internal static unsafe void UnlinkProxyE(GenericNativePtr* self)
	{
		lcv((ProxyLink*)self);
	}

	internal static unsafe void UnlinkProxyF(MacroManagerUIHandle* self)
	{
		lcv((ProxyLink*)self);
	}

	internal static unsafe void UnlinkProxyG(SheetSetUIDataHandle* self)
	{
		lcv((ProxyLink*)self);
	}

	internal static unsafe void UnlinkProxyH(SiteLinkerUIHandle* self)
	{
		lcv((ProxyLink*)self);
	}

	internal static unsafe void UnlinkProxyI(RevisionsUIHandle* self)
	{
		lcv((ProxyLink*)self);
	}

	internal static unsafe void UnlinkProxyJ(MacroManagerUIDataHandle* self)
	{
		lcv((ProxyLink*)self);
	}

	internal static unsafe void UnlinkProxyK(IFCUIHandle* self)
	{
		lcv((ProxyLink*)self);
	}

	/// <summary>
	/// lcv-only counterpart of ReleaseProxyLinkL; no memory is freed.
	/// </summary>
	internal static unsafe void UnlinkProxyL(FedRampHandle* self)
	{
		lcv((ProxyLink*)self);
	}

	internal static unsafe void UnlinkProxyM(DataManagerUtilsHandle* self)
	{
		lcv((ProxyLink*)self);
	}

	internal static unsafe void UnlinkProxyN(ExtendedLinkHandle* self)
	{
		lcv((ProxyLink*)self);
	}

	/// <summary>
	/// Returns its argument unchanged, so a null input comes back as null.
	/// </summary>
	internal static unsafe ExternalDataManagerCommandId* ReturnCommandIdPointer(ExternalDataManagerCommandId* pointer)
	{
		return pointer;
	}

	/// <summary>
	/// Forwards both arguments to hze. The tag parameter is not read.
	/// </summary>
	internal static unsafe void MarshalDataManagerServer(IExternalDataManagerServer* nativeObj, ref IExternalDataManagerServerBase managedObj, _api_proxytype_tag_interface tag)
	{
		hze(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalManageLinkServer(IManageLinkServerBase* nativeObj, ref IManageLinkServerBaseBase managedObj, _api_proxytype_tag_interface tag)
	{
		hzf(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Forwards to hyg. managedObj is passed by reference, so hyg can replace the caller's proxy.
	/// </summary>
	internal static unsafe void MarshalDataManagerCommand(ExternalDataManagerCommand* nativeObj, ref ExternalDataManagerCommandProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		hyg(nativeObj, ref managedObj);
	}

	internal static unsafe long* ReturnLongPointer(long* pointer)
	{
		return pointer;
	}

	/// <summary>
	/// Copies the int at nativeObj into managedObj; a native value of 7 gives managedObj 7.
	/// </summary>
	internal static unsafe void MarshalIntValue(int* nativeObj, ref int managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = *nativeObj;
	}

	internal static unsafe void MarshalPartSizeMap(FabricationPartSizeMap* nativeObj, ref FabricationPartSizeMapProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		hzo(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Reads the native enum storage as a 4-byte int and casts it to the proxy enum. C# enum casts
	/// do not check the value, so a native value with no matching proxy member is stored as it is.
	/// </summary>
	internal static unsafe void MarshalConnectorProfileType(ConnectorProfileType.Enum* nativeObj, ref ConnectorProfileTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (ConnectorProfileTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe bool* ReturnBoolPointer(bool* _Arg)
	{
		return _Arg;
	}

	internal static unsafe ExternalDataManagerDataItem* ReturnDataItemPointer(ExternalDataManagerDataItem* pointer)
	{
		return pointer;
	}

	internal static unsafe void MarshalDataItemId(ExternalDataManagerDataItemId* nativeObj, ref ExternalDataManagerDataItemIdProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		hyj(nativeObj, ref managedObj);
	}

	internal static unsafe ExternalDataManagerTool* ReturnToolPointer(ExternalDataManagerTool* pointer)
	{
		return pointer;
	}

	internal static unsafe void MarshalDataItem(ExternalDataManagerDataItem* nativeObj, ref ExternalDataManagerDataItemProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		hym(nativeObj, ref managedObj);
	}

	internal static unsafe ExternalDataManagerDataItemId* ReturnDataItemIdPointer(ExternalDataManagerDataItemId* pointer)
	{
		return pointer;
	}

	internal static unsafe void MarshalTool(ExternalDataManagerTool* nativeObj, ref ExternalDataManagerToolProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		hyp(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Converts only when the entry's slot holds a non-null ExternalResourceLoadData. An empty or
	/// released slot sets managedObj to null, and ida is not called.
	/// </summary>
	internal static unsafe void MarshalLoadDataOwner(HandleArrayEntryRef* nativeObj, ref ExternalResourceLoadDataProxy managedObj, _api_proxytype_tag_owner tag)
	{
		// The conditional expression only turns the null test into a bool; it adds no further
		// condition.
		if ((*(ExternalResourceLoadData**)(void*)nativeObj != null) ? true : false)
		{
			ida(nativeObj, ref managedObj);
		}
		else
		{
			managedObj = null;
		}
	}

	/// <summary>
	/// Managed-to-native direction: idb receives the proxy, the address of the native pointer to
	/// fill, and convParam.
	/// </summary>
	internal static unsafe void MarshalLoadDataToNative(ref ExternalResourceLoadDataProxy managedObj, ExternalResourceLoadData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		idb(managedObj, nativeObj, convParam);
	}

	internal static unsafe std.asm* ReturnAsmPointer(std.asm* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards the dialog options proxy, the native pointer address and convParam to iic.
	/// </summary>
	internal static unsafe void MarshalDialogOptionsToNative(ref DialogOptionsBaseProxy managedObj, DialogOptionsBase** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		iic(managedObj, nativeObj, convParam);
	}

	internal static unsafe ElementId* ReturnElementIdPointer(ElementId* pointer)
	{
		return pointer;
	}

	/// <summary>
	/// Calls iii only when the entry's slot holds a non-null Pick; otherwise managedObj is set to
	/// null.
	/// </summary>
	internal static unsafe void MarshalReferenceOwner(HandleArrayEntry* nativeObj, ref ReferenceProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if ((*(Pick**)(void*)nativeObj != null) ? true : false)
		{
			iii(nativeObj, ref managedObj);
		}
		else
		{
			managedObj = null;
		}
	}

	/// <summary>
	/// Forwards the reference proxy, the native Pick slot and convParam to iij.
	/// </summary>
	internal static unsafe void MarshalReferenceToNative(ref ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		iij(managedObj, nativeObj, convParam);
	}

	internal static unsafe AString* ReturnStringPointer(AString* pointer)
	{
		return pointer;
	}

	/// <summary>
	/// Passes only _Ptr to jxr; _Al is not read.
	/// </summary>
	internal static unsafe void DestroyBufferElement(crs.bcv* _Al, std.RawPointerValue* _Ptr)
	{
		jxr(_Ptr);
	}

	internal static unsafe crs.EmptyStructB* ReturnAxaPointer(crs.EmptyStructB* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.RawPointerValue* ReturnAyePointer(std.RawPointerValue* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchanges the pointers stored at _Left and _Right through a temporary. When both arguments
	/// are the same address, the stored value ends up unchanged.
	/// </summary>
	internal static unsafe void SwapToolPointers(ExternalDataManagerTool** _Left, ExternalDataManagerTool** _Right)
	{
		ExternalDataManagerTool* value = *(ExternalDataManagerTool**)(void*)_Left;
		*(ExternalDataManagerTool**)(void*)_Left = *(ExternalDataManagerTool**)(void*)_Right;
		*(ExternalDataManagerTool**)(void*)_Right = value;
	}

	/// <summary>
	/// Same three-step exchange for data item pointers.
	/// </summary>
	internal static unsafe void SwapDataItemPointers(ExternalDataManagerDataItem** _Left, ExternalDataManagerDataItem** _Right)
	{
		ExternalDataManagerDataItem* value = *(ExternalDataManagerDataItem**)(void*)_Left;
		*(ExternalDataManagerDataItem**)(void*)_Left = *(ExternalDataManagerDataItem**)(void*)_Right;
		*(ExternalDataManagerDataItem**)(void*)_Right = value;
	}

	internal static unsafe void SwapCommandIdPointers(ExternalDataManagerCommandId** _Left, ExternalDataManagerCommandId** _Right)
	{
		ExternalDataManagerCommandId* value = *(ExternalDataManagerCommandId**)(void*)_Left;
		*(ExternalDataManagerCommandId**)(void*)_Left = *(ExternalDataManagerCommandId**)(void*)_Right;
		*(ExternalDataManagerCommandId**)(void*)_Right = value;
	}

	/// <summary>
	/// Same exchange for ElementId pointers; only the pointers move, not the ids they refer to.
	/// </summary>
	internal static unsafe void SwapElementIdPointers(ElementId** _Left, ElementId** _Right)
	{
		ElementId* value = *(ElementId**)(void*)_Left;
		*(ElementId**)(void*)_Left = *(ElementId**)(void*)_Right;
		*(ElementId**)(void*)_Right = value;
	}

	internal static unsafe void SwapDoublePointers(double** _Left, double** _Right)
	{
		double* value = *(double**)(void*)_Left;
		*(double**)(void*)_Left = *(double**)(void*)_Right;
		*(double**)(void*)_Right = value;
	}

	/// <summary>
	/// Passes only _Ptr to lct; _Al and _Count are not read.
	/// </summary>
	internal static unsafe void FreeBufferStorage(crs.bcv* _Al, std.RawPointerValue* _Ptr, ulong _Count)
	{
		lct(_Ptr);
	}

	/// <summary>
	/// Calls lcu with the element count and 16, and returns the result typed as RawPointerValue
	/// storage; _Al is not read. For example, a count of 3 becomes the call lcu(3, 16).
	/// </summary>
	internal static unsafe std.RawPointerValue* AllocateBufferStorage(crs.bcv* _Al, ulong _Count)
	{
		return (std.RawPointerValue*)(void*)lcu((nuint)_Count, 16uL);
	}

	/// <summary>
	/// Negates jnw's result, so this returns true exactly when jnw returns false.
	/// </summary>
	internal static unsafe bool IsNotEqualBde(crs.bde* self, crs.bdf* other)
	{
		return !jnw(self, other);
	}

	/// <summary>
	/// Negates jnz's result in the same way.
	/// </summary>
	internal static unsafe bool IsNotEqualBdg(crs.bdg* self, crs.bdh* other)
	{
		return !jnz(self, other);
	}

	internal static unsafe bool IsNotEqualBdi(crs.bdi* self, crs.bdj* other)
	{
		return !joc(self, other);
	}

	internal static unsafe bool IsNotEqualBdl(crs.bdl* self, crs.bdm* other)
	{
		return !jog(self, other);
	}

	internal static unsafe bool IsNotEqualBdo(crs.bdo* self, crs.bdp* other)
	{
		return !jok(self, other);
	}

	internal static unsafe bool IsNotEqualBdr(crs.bdr* self, crs.bds* other)
	{
		return !joo(self, other);
	}

	internal static unsafe bool IsNotEqualBdt(crs.bdt* self, crs.bdu* other)
	{
		return !jor(self, other);
	}

	/// <summary>
	/// Reads the first pointer-sized field of self and returns it reinterpreted as a std.bdw
	/// pointer.
	/// </summary>
	internal static unsafe std.bdw* ReturnBcxTarget(crs.bcx* self)
	{
		return (std.bdw*)(*(nint*)self);
	}

	/// <summary>
	/// Two iterators are equal when their stored addresses match; what they point at is not
	/// compared.
	/// </summary>
	internal static unsafe bool IsEqualBcg(std70.bcg* self, std70.bcg* _Right)
	{
		return *(ExternalDataManagerCommandIdIterator.Internal**)(void*)self == *(ExternalDataManagerCommandIdIterator.Internal**)(void*)_Right;
	}

	/// <summary>
	/// Moves the stored address forward by 8 bytes and returns the same iterator so calls can
	/// chain; 0x1000 becomes 0x1008. There is no bound, so a loop must stop by comparing against an
	/// end iterator with IsEqualBcg.
	/// </summary>
	internal static unsafe std70.bcg* AdvanceBcgIterator(std70.bcg* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 8;
		return self;
	}

	/// <summary>
	/// Dereferencing returns the stored address itself, typed as a HandleArrayEntry pointer.
	/// </summary>
	internal static unsafe HandleArrayEntry* ReturnBcgTarget(std70.bcg* self)
	{
		return *(HandleArrayEntry**)(void*)self;
	}

	internal static unsafe HandleArrayEntry* ReturnAreTarget(HandleArray* self)
	{
		return *(HandleArrayEntry**)(void*)self;
	}

	/// <summary>
	/// Stores into dest the result of kri applied to the array's first field, typed as a Pick
	/// pointer. dest is returned so the call can be used as an expression.
	/// </summary>
	internal static unsafe std70.bcg* CopyBcgFromAre(HandleArray* self, std70.bcg* dest)
	{
		*(Pick**)(void*)dest = (Pick*)(void*)kri(*(HandleArrayEntry**)(void*)self);
		return dest;
	}

	/// <summary>
	/// Copies the array's first field into dest as it is, without going through kri.
	/// </summary>
	internal static unsafe std70.bcg* CopyAreToBcg(HandleArray* self, std70.bcg* dest)
	{
		*(HandleArrayEntry**)(void*)dest = *(HandleArrayEntry**)(void*)self;
		return dest;
	}

	/// <summary>
	/// Negates jpb's result.
	/// </summary>
	internal static unsafe bool IsNotEqualAze(crs.EmptyStructC* self, crs.EmptyStructA* other)
	{
		return !jpb(self, other);
	}

	/// <summary>
	/// Compares the stored HandleArrayEntryRef addresses only.
	/// </summary>
	internal static unsafe bool IsEqualBce(std70.bce* self, std70.bce* _Right)
	{
		return *(HandleArrayEntryRef**)(void*)self == *(HandleArrayEntryRef**)(void*)_Right;
	}

	/// <summary>
	/// Steps 8 bytes per call, like AdvanceBcgIterator.
	/// </summary>
	internal static unsafe std70.bce* AdvanceBceIterator(std70.bce* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 8;
		return self;
	}

	internal static unsafe HandleArrayEntryRef* ReturnBceTarget(std70.bce* self)
	{
		return *(HandleArrayEntryRef**)(void*)self;
	}

	internal static unsafe HandleArrayEntryRef* ReturnAqwTarget(HandleArrayView* self)
	{
		return *(HandleArrayEntryRef**)(void*)self;
	}

	/// <summary>
	/// Stores the result of kri applied to the view's first field, typed as
	/// ExternalResourceLoadData.
	/// </summary>
	internal static unsafe std70.bce* CopyBceFromAqw(HandleArrayView* self, std70.bce* dest)
	{
		*(ExternalResourceLoadData**)(void*)dest = (ExternalResourceLoadData*)(void*)kri(*(HandleArrayEntryRef**)(void*)self);
		return dest;
	}

	/// <summary>
	/// Copies the view's first field into dest as it is.
	/// </summary>
	internal static unsafe std70.bce* CopyAqwToBce(HandleArrayView* self, std70.bce* dest)
	{
		*(HandleArrayEntryRef**)(void*)dest = *(HandleArrayEntryRef**)(void*)self;
		return dest;
	}

	/// <summary>
	/// Same owned-object cleanup as ReleaseLoadDataHandle, but without a flags word. The owned
	/// object is freed and the slot cleared, while the entry's own block stays allocated.
	/// </summary>
	internal static unsafe void ReleaseLoadDataTarget(HandleArrayEntryRef* self)
	{
		ExternalResourceLoadData* value = *(ExternalResourceLoadData**)(void*)self;
		if (value != null)
		{
			krf(value);
			delete((void*)value, 40uL);
		}
		*(nint*)(void*)self = 0;
	}

	/// <summary>
	/// Equality by stored address, as for the other iterators.
	/// </summary>
	internal static unsafe bool IsEqualBcd(std70.bcd* self, std70.bcd* _Right)
	{
		return *(ExternalDataManagerToolIterator.Internal**)(void*)self == *(ExternalDataManagerToolIterator.Internal**)(void*)_Right;
	}

	/// <summary>
	/// Steps 24 bytes per call, so an iterator at 0x2000 moves to 0x2018.
	/// </summary>
	internal static unsafe std70.bcd* AdvanceBcdIterator(std70.bcd* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 24;
		return self;
	}

	internal static unsafe ExternalDataManagerTool* ReturnBcdTarget(std70.bcd* self)
	{
		return *(ExternalDataManagerTool**)(void*)self;
	}

	/// <summary>
	/// Compares the stored data item id iterator addresses.
	/// </summary>
	internal static unsafe bool IsEqualBcb(std70.bcb* self, std70.bcb* _Right)
	{
		return *(ExternalDataManagerDataItemIdIterator.Internal**)(void*)self == *(ExternalDataManagerDataItemIdIterator.Internal**)(void*)_Right;
	}

	internal static unsafe std70.bcb* AdvanceBcbIterator(std70.bcb* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 8;
		return self;
	}

	internal static unsafe ExternalDataManagerDataItemId* ReturnBcbTarget(std70.bcb* self)
	{
		return *(ExternalDataManagerDataItemId**)(void*)self;
	}

	internal static unsafe bool IsEqualBcc(std70.bcc* self, std70.bcc* _Right)
	{
		return *(ExternalDataManagerDataItemIterator.Internal**)(void*)self == *(ExternalDataManagerDataItemIterator.Internal**)(void*)_Right;
	}

	/// <summary>
	/// Steps 112 bytes per call; 0x1000 becomes 0x1070.
	/// </summary>
	internal static unsafe std70.bcc* AdvanceBccIterator(std70.bcc* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 112;
		return self;
	}

	internal static unsafe ExternalDataManagerDataItem* ReturnBccTarget(std70.bcc* self)
	{
		return *(ExternalDataManagerDataItem**)(void*)self;
	}

	/// <summary>
	/// Compares the raw stored addresses as nint values.
	/// </summary>
	internal static unsafe bool IsEqualBci(std70.bci* self, std70.bci* _Right)
	{
		return *(nint*)(void*)self == *(nint*)(void*)_Right;
	}

	/// <summary>
	/// Steps 4 bytes, which is exactly one int because int is 4 bytes in C#; an int pointer at
	/// 0x100 moves to 0x104.
	/// </summary>
	internal static unsafe std70.bci* AdvanceBciIterator(std70.bci* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 4;
		return self;
	}

	internal static unsafe int* ReturnBciTarget(std70.bci* self)
	{
		return *(int**)(void*)self;
	}

	/// <summary>
	/// Empty body: calling it has no effect, and self is not read, so any pointer, including null,
	/// passes through.
	/// </summary>
	internal static unsafe void NoOpBei(crs.bei* self)
	{
	}

	internal static unsafe void NoOpBdf(crs.bdf* self)
	{
	}

	internal static unsafe void NoOpBca(crs.bca* self)
	{
	}

	/// <summary>
	/// Frees the buffer whose address is the holder's first field. If that field is nonzero, the
	/// address is passed to kag and then to lct, and the field is zeroed, so a repeated call finds
	/// 0 and does nothing.
	/// </summary>
	internal static unsafe void FreeBalBuffer(crs.bal* self)
	{
		ulong address = (ulong)(*(nint*)self);
		// isSet is only the nonzero test written as 0 or 1; a field of 0 skips every call below.
		int isSet;
		if (address == 0)
		{
			isSet = 0;
		}
		else
		{
			isSet = 1;
		}
		if ((byte)isSet != 0)
		{
			long size = (long)address;
			kag((nuint)size);
			// lct receives the same address, now typed as a double buffer; after this the zeroing
			// prevents a second free.
			lct(*(double**)(void*)self);
			*(nint*)(void*)self = 0;
		}
	}

	internal static unsafe void NoOpBej(crs.bej* self)
	{
	}

	internal static unsafe void NoOpBdh(crs.bdh* self)
	{
	}

	internal static unsafe void NoOpBbz(crs.bbz* self)
	{
	}

	/// <summary>
	/// Same test, release and zeroing as FreeBalBuffer, with kai in place of kag and an ElementId
	/// buffer.
	/// </summary>
	internal static unsafe void FreeBamBuffer(crs.bam* self)
	{
		ulong address = (ulong)(*(nint*)self);
		int isSet;
		if (address == 0)
		{
			isSet = 0;
		}
		else
		{
			isSet = 1;
		}
		if ((byte)isSet != 0)
		{
			long size = (long)address;
			kai((nuint)size);
			lct(*(ElementId**)(void*)self);
			*(nint*)(void*)self = 0;
		}
	}

	internal static unsafe void NoOpBek(crs.bek* self)
	{
	}

	internal static unsafe void NoOpBdj(crs.bdj* self)
	{
	}

	internal static unsafe void NoOpBby(crs.bby* self)
	{
	}

	/// <summary>
	/// Same sequence with kal, for a command id buffer.
	/// </summary>
	internal static unsafe void FreeBanBuffer(crs.ban* self)
	{
		ulong address = (ulong)(*(nint*)self);
		int isSet;
		if (address == 0)
		{
			isSet = 0;
		}
		else
		{
			isSet = 1;
		}
		if ((byte)isSet != 0)
		{
			long size = (long)address;
			kal((nuint)size);
			lct(*(ExternalDataManagerCommandId**)(void*)self);
			*(nint*)(void*)self = 0;
		}
	}

	internal static unsafe void NoOpBel(crs.bel* self)
	{
	}

	internal static unsafe void NoOpBdp(crs.bdp* self)
	{
	}

	internal static unsafe void NoOpBbw(crs.bbw* self)
	{
	}

	/// <summary>
	/// Same sequence with kao, for a tool buffer.
	/// </summary>
	internal static unsafe void FreeBaoBuffer(crs.bao* self)
	{
		ulong address = (ulong)(*(nint*)self);
		int isSet;
		if (address == 0)
		{
			isSet = 0;
		}
		else
		{
			isSet = 1;
		}
		if ((byte)isSet != 0)
		{
			long size = (long)address;
			kao((nuint)size);
			lct(*(ExternalDataManagerTool**)(void*)self);
			*(nint*)(void*)self = 0;
		}
	}

	internal static unsafe void NoOpBem(crs.bem* self)
	{
	}

	internal static unsafe void NoOpBds(crs.bds* self)
	{
	}

	internal static unsafe void NoOpBbv(crs.bbv* self)
	{
	}

	/// <summary>
	/// Same sequence with kaq, for a data item id buffer.
	/// </summary>
	internal static unsafe void FreeBapBuffer(crs.bap* self)
	{
		ulong address = (ulong)(*(nint*)self);
		int isSet;
		if (address == 0)
		{
			isSet = 0;
		}
		else
		{
			isSet = 1;
		}
		if ((byte)isSet != 0)
		{
			long size = (long)address;
			kaq((nuint)size);
			lct(*(ExternalDataManagerDataItemId**)(void*)self);
			*(nint*)(void*)self = 0;
		}
	}

	internal static unsafe void NoOpBen(crs.ben* self)
	{
	}

	internal static unsafe void NoOpBdu(crs.bdu* self)
	{
	}

	internal static unsafe void NoOpBbu(crs.bbu* self)
	{
	}

	/// <summary>
	/// Same sequence with kat, for a data item buffer.
	/// </summary>
	internal static unsafe void FreeBaqBuffer(crs.baq* self)
	{
		ulong address = (ulong)(*(nint*)self);
		int isSet;
		if (address == 0)
		{
			isSet = 0;
		}
		else
		{
			isSet = 1;
		}
		if ((byte)isSet != 0)
		{
			long size = (long)address;
			kat((nuint)size);
			lct(*(ExternalDataManagerDataItem**)(void*)self);
			*(nint*)(void*)self = 0;
		}
	}

	/// <summary>
	/// Compares the stored IManageLinkServerBase double-pointer addresses.
	/// </summary>
	internal static unsafe bool IsEqualBbs(std70.bbs* self, std70.bbs* _Right)
	{
		return *(IManageLinkServerBase***)(void*)self == *(IManageLinkServerBase***)(void*)_Right;
	}

	/// <summary>
	/// Steps 8 bytes per call.
	/// </summary>
	internal static unsafe std70.bbs* AdvanceBbsIterator(std70.bbs* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 8;
		return self;
	}

	internal static unsafe IManageLinkServerBase** ReturnBbsTarget(std70.bbs* self)
	{
		return *(IManageLinkServerBase***)(void*)self;
	}

	/// <summary>
	/// Compares the stored IExternalDataManagerServer double-pointer addresses.
	/// </summary>
	internal static unsafe bool IsEqualBbr(std70.bbr* self, std70.bbr* _Right)
	{
		return *(IExternalDataManagerServer***)(void*)self == *(IExternalDataManagerServer***)(void*)_Right;
	}

	internal static unsafe std70.bbr* AdvanceBbrIterator(std70.bbr* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 8;
		return self;
	}

	internal static unsafe IExternalDataManagerServer** ReturnBbrTarget(std70.bbr* self)
	{
		return *(IExternalDataManagerServer***)(void*)self;
	}

	/// <summary>
	/// Stores the result of kri applied to the first field, typed as a tool iterator internal
	/// pointer.
	/// </summary>
	internal static unsafe std70.bcd* CopyBcdFromAqs(aqs* self, std70.bcd* dest)
	{
		*(ExternalDataManagerToolIterator.Internal**)(void*)dest = (ExternalDataManagerToolIterator.Internal*)(void*)kri(*(aqs**)(void*)self);
		return dest;
	}

	/// <summary>
	/// Copies the first field into dest as it is.
	/// </summary>
	internal static unsafe std70.bcd* CopyAqsToBcd(aqs* self, std70.bcd* dest)
	{
		*(aqs**)(void*)dest = *(aqs**)(void*)self;
		return dest;
	}

	/// <summary>
	/// kri-based copy for data item id iterators.
	/// </summary>
	internal static unsafe std70.bcb* CopyBcbFromAqr(aqr* self, std70.bcb* dest)
	{
		*(ExternalDataManagerDataItemIdIterator.Internal**)(void*)dest = (ExternalDataManagerDataItemIdIterator.Internal*)(void*)kri(*(aqr**)(void*)self);
		return dest;
	}

	internal static unsafe std70.bcb* CopyAqrToBcb(aqr* self, std70.bcb* dest)
	{
		*(aqr**)(void*)dest = *(aqr**)(void*)self;
		return dest;
	}

	/// <summary>
	/// kri-based copy for data item iterators.
	/// </summary>
	internal static unsafe std70.bcc* CopyBccFromAqq(aqq* self, std70.bcc* dest)
	{
		*(ExternalDataManagerDataItemIterator.Internal**)(void*)dest = (ExternalDataManagerDataItemIterator.Internal*)(void*)kri(*(aqq**)(void*)self);
		return dest;
	}

	internal static unsafe std70.bcc* CopyAqqToBcc(aqq* self, std70.bcc* dest)
	{
		*(aqq**)(void*)dest = *(aqq**)(void*)self;
		return dest;
	}

	internal static unsafe bool IsEqualBcf(std70.bcf* self, std70.bcf* _Right)
	{
		return *(ElementIdIterator.Internal**)(void*)self == *(ElementIdIterator.Internal**)(void*)_Right;
	}

	/// <summary>
	/// Steps 8 bytes per call.
	/// </summary>
	internal static unsafe std70.bcf* AdvanceBcfIterator(std70.bcf* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 8;
		return self;
	}

	internal static unsafe ElementId* ReturnBcfTarget(std70.bcf* self)
	{
		return *(ElementId**)(void*)self;
	}

	internal static unsafe void NoOpBep(crs.bep* self)
	{
	}

	internal static unsafe void NoOpBdm(crs.bdm* self)
	{
	}

	internal static unsafe void NoOpBbx(crs.bbx* self)
	{
	}

	/// <summary>
	/// Same test, release and zeroing as FreeBalBuffer, with kaw, for a buffer of
	/// IManageLinkServerBase pointers.
	/// </summary>
	internal static unsafe void FreeBazBuffer(crs.baz* self)
	{
		ulong address = (ulong)(*(nint*)self);
		int isSet;
		if (address == 0)
		{
			isSet = 0;
		}
		else
		{
			isSet = 1;
		}
		if ((byte)isSet != 0)
		{
			long size = (long)address;
			kaw((nuint)size);
			lct(*(IManageLinkServerBase***)(void*)self);
			*(nint*)(void*)self = 0;
		}
	}

	internal static unsafe void NoOpBeq(crs.beq* self)
	{
	}

	/// <summary>
	/// Clears the first pointer-sized field to zero and returns self for chaining; nothing the
	/// field pointed to is released here.
	/// </summary>
	internal static unsafe crs.beq* ResetBeqTarget(crs.beq* self)
	{
		*(nint*)(void*)self = 0;
		return self;
	}

	/// <summary>
	/// Stores _Pnode as the first field and returns self; _Plist is not read.
	/// </summary>
	internal static unsafe std.anr* InitializeAnrNode(std.anr* self, std.PairSourceA* _Pnode, std.PairSourceB* _Plist)
	{
		*(nint*)(void*)self = (nint)_Pnode;
		return self;
	}

	internal static unsafe void NoOpBclNode(std.PairSourceB* self, std.PairSourceA* _Ptr)
	{
	}

	/// <summary>
	/// Returns the same address reinterpreted as a PairSourceB pointer; no data is read or copied.
	/// </summary>
	internal static unsafe std.PairSourceB* ReturnBclPointer(std.ayc* self)
	{
		return (std.PairSourceB*)self;
	}

	internal static unsafe bda* ReturnBdaPointer(std.ayc* self)
	{
		return (bda*)self;
	}

	/// <summary>
	/// Reinterprets the slot address as a bcv pointer.
	/// </summary>
	internal static unsafe crs.bcv* ReturnBcvPointer(crs.PointerSlot* self)
	{
		return (crs.bcv*)self;
	}

	/// <summary>
	/// Reinterprets the slot address as a pointer to the stored RawPointerValue pointer.
	/// </summary>
	internal static unsafe std.RawPointerValue** ReturnAyePointerPointer(crs.PointerSlot* self)
	{
		return (std.RawPointerValue**)self;
	}

	internal static unsafe std.RawPointerValue** ReturnAyePointerPointerAlt(crs.PointerSlot* self)
	{
		return (std.RawPointerValue**)self;
	}

	/// <summary>
	/// Same test, release and zeroing as FreeBalBuffer, with kbc, for a RawPointerValue buffer.
	/// </summary>
	internal static unsafe void FreeAxbBuffer(crs.PointerSlot* self)
	{
		ulong address = (ulong)(*(nint*)self);
		int isSet;
		if (address == 0)
		{
			isSet = 0;
		}
		else
		{
			isSet = 1;
		}
		if ((byte)isSet != 0)
		{
			long size = (long)address;
			kbc((nuint)size);
			lct(*(std.RawPointerValue**)(void*)self);
			*(nint*)(void*)self = 0;
		}
	}

	/// <summary>
	/// Stores the result of kri applied to the first field, typed as an IManageLinkServerBase
	/// double pointer.
	/// </summary>
	internal static unsafe std70.bbs* CopyBbsFromAog(aog* self, std70.bbs* dest)
	{
		*(IManageLinkServerBase***)(void*)dest = (IManageLinkServerBase**)(void*)kri(*(aog**)(void*)self);
		return dest;
	}

	internal static unsafe std70.bbs* CopyAogToBbs(aog* self, std70.bbs* dest)
	{
		*(aog**)(void*)dest = *(aog**)(void*)self;
		return dest;
	}

	/// <summary>
	/// kri-based copy for IExternalDataManagerServer double pointers.
	/// </summary>
	internal static unsafe std70.bbr* CopyBbrFromAof(aof* self, std70.bbr* dest)
	{
		*(IExternalDataManagerServer***)(void*)dest = (IExternalDataManagerServer**)(void*)kri(*(aof**)(void*)self);
		return dest;
	}

	internal static unsafe std70.bbr* CopyAofToBbr(aof* self, std70.bbr* dest)
	{
		*(aof**)(void*)dest = *(aof**)(void*)self;
		return dest;
	}

	internal static unsafe bool IsEqualBbq(std70.bbq* self, std70.bbq* _Right)
	{
		return *(ExternalDataManagerCommandIdIterator.Internal**)(void*)self == *(ExternalDataManagerCommandIdIterator.Internal**)(void*)_Right;
	}

	/// <summary>
	/// Steps 16 bytes per call; 0x1000 becomes 0x1010.
	/// </summary>
	internal static unsafe std70.bbq* AdvanceBbqIterator(std70.bbq* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 16;
		return self;
	}

	internal static unsafe ExternalDataManagerCommandId* ReturnBbqTarget(std70.bbq* self)
	{
		return *(ExternalDataManagerCommandId**)(void*)self;
	}

	/// <summary>
	/// Stores the result of kri applied to the first field, typed as a command id iterator internal
	/// pointer.
	/// </summary>
	internal static unsafe std70.bbq* CopyBbqFromAod(CopyableSlot* self, std70.bbq* dest)
	{
		*(ExternalDataManagerCommandIdIterator.Internal**)(void*)dest = (ExternalDataManagerCommandIdIterator.Internal*)(void*)kri(*(CopyableSlot**)(void*)self);
		return dest;
	}

	internal static unsafe std70.bbq* CopyAodToBbq(CopyableSlot* self, std70.bbq* dest)
	{
		*(CopyableSlot**)(void*)dest = *(CopyableSlot**)(void*)self;
		return dest;
	}

	/// <summary>
	/// Compares the stored command iterator addresses.
	/// </summary>
	internal static unsafe bool IsEqualBbt(std70.bbt* self, std70.bbt* _Right)
	{
		return *(ExternalDataManagerCommandIterator.Internal**)(void*)self == *(ExternalDataManagerCommandIterator.Internal**)(void*)_Right;
	}

	/// <summary>
	/// Steps 40 bytes per call; 0x1000 becomes 0x1028.
	/// </summary>
	internal static unsafe std70.bbt* AdvanceBbtIterator(std70.bbt* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 40;
		return self;
	}

	internal static unsafe ExternalDataManagerCommand* ReturnBbtTarget(std70.bbt* self)
	{
		return *(ExternalDataManagerCommand**)(void*)self;
	}

	/// <summary>
	/// kri-based copy for command iterators.
	/// </summary>
	internal static unsafe std70.bbt* CopyBbtFromAoh(aoh* self, std70.bbt* dest)
	{
		*(ExternalDataManagerCommandIterator.Internal**)(void*)dest = (ExternalDataManagerCommandIterator.Internal*)(void*)kri(*(aoh**)(void*)self);
		return dest;
	}

	internal static unsafe std70.bbt* CopyAohToBbt(aoh* self, std70.bbt* dest)
	{
		*(aoh**)(void*)dest = *(aoh**)(void*)self;
		return dest;
	}

	internal static unsafe bool IsEqualBch(std70.bch* self, std70.bch* _Right)
	{
		return *(AStringIterator.Internal**)(void*)self == *(AStringIterator.Internal**)(void*)_Right;
	}

	/// <summary>
	/// Steps 8 bytes per call.
	/// </summary>
	internal static unsafe std70.bch* AdvanceBchIterator(std70.bch* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 8;
		return self;
	}

	internal static unsafe AString* ReturnBchTarget(std70.bch* self)
	{
		return *(AString**)(void*)self;
	}

	/// <summary>
	/// kri-based copy for AString iterators.
	/// </summary>
	internal static unsafe std70.bch* CopyBchFromArf(arf* self, std70.bch* dest)
	{
		*(AStringIterator.Internal**)(void*)dest = (AStringIterator.Internal*)(void*)kri(*(arf**)(void*)self);
		return dest;
	}

	internal static unsafe std70.bch* CopyArfToBch(arf* self, std70.bch* dest)
	{
		*(arf**)(void*)dest = *(arf**)(void*)self;
		return dest;
	}

	/// <summary>
	/// kri-based copy for ElementId iterators.
	/// </summary>
	internal static unsafe std70.bcf* CopyBcfFromApx(NativeCopyHandle* self, std70.bcf* dest)
	{
		*(ElementIdIterator.Internal**)(void*)dest = (ElementIdIterator.Internal*)(void*)kri(*(NativeCopyHandle**)(void*)self);
		return dest;
	}

	internal static unsafe std70.bcf* CopyApxToBcf(NativeCopyHandle* self, std70.bcf* dest)
	{
		*(NativeCopyHandle**)(void*)dest = *(NativeCopyHandle**)(void*)self;
		return dest;
	}

	internal static unsafe bool IsEqualBcj(std70.bcj* self, std70.bcj* _Right)
	{
		return *(XYZIterator.Internal**)(void*)self == *(XYZIterator.Internal**)(void*)_Right;
	}

	/// <summary>
	/// Steps 24 bytes per call; 0x3000 becomes 0x3018.
	/// </summary>
	internal static unsafe std70.bcj* AdvanceBcjIterator(std70.bcj* self)
	{
		nint* value = (nint*)(void*)self;
		*value += 24;
		return self;
	}

	internal static unsafe XYZUtils.XYZ* ReturnBcjXyzTarget(std70.bcj* self)
	{
		return *(XYZUtils.XYZ**)(void*)self;
	}

	/// <summary>
	/// Stores the result of kri applied to the first field, typed as an XYZ iterator internal
	/// pointer.
	/// </summary>
	internal static unsafe std70.bcj* CopyBcjFromPx(px* self, std70.bcj* dest)
	{
		*(XYZIterator.Internal**)(void*)dest = (XYZIterator.Internal*)(void*)kri(*(px**)(void*)self);
		return dest;
	}

	internal static unsafe std70.bcj* CopyPxToBcj(px* self, std70.bcj* dest)
	{
		*(px**)(void*)dest = *(px**)(void*)self;
		return dest;
	}

	/// <summary>
	/// kri-based copy into an int iterator.
	/// </summary>
	internal static unsafe std70.bci* CopyBciFromAot(aot* self, std70.bci* dest)
	{
		*(int**)(void*)dest = (int*)(void*)kri(*(aot**)(void*)self);
		return dest;
	}

	internal static unsafe std70.bci* CopyAotToBci(aot* self, std70.bci* dest)
	{
		*(aot**)(void*)dest = *(aot**)(void*)self;
		return dest;
	}

	/// <summary>
	/// Runs krf on the object itself, then deletes it as a 40-byte block when bit 0 of flags is
	/// set. This matches the inner step of ReleaseLoadDataHandle.
	/// </summary>
	internal static unsafe void* ReleaseLoadDataAndFree(ExternalResourceLoadData* self, uint flags)
	{
		krf(self);
		if ((flags & 1u) != 0u)
		{
			delete((void*)self, 40uL);
		}
		return self;
	}

	/// <summary>
	/// Each Reset routine zeroes the first pointer-sized field and returns self, without freeing
	/// anything.
	/// </summary>
	internal static unsafe std.ang* ResetAngTarget(std.ang* self)
	{
		*(nint*)(void*)self = 0;
		return self;
	}

	internal static unsafe std.anh* ResetAnhTarget(std.anh* self)
	{
		*(nint*)(void*)self = 0;
		return self;
	}

	internal static unsafe std.anj* ResetAnjTarget(std.anj* self)
	{
		*(nint*)(void*)self = 0;
		return self;
	}

	internal static unsafe std.ani* ResetAniTarget(std.ani* self)
	{
		*(nint*)(void*)self = 0;
		return self;
	}

	internal static unsafe std.anl* ResetAnlTarget(std.anl* self)
	{
		*(nint*)(void*)self = 0;
		return self;
	}

	internal static unsafe std.ank* ResetAnkTarget(std.ank* self)
	{
		*(nint*)(void*)self = 0;
		return self;
	}
}
