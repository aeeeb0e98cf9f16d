/*
 * Static helpers for a native interop layer, where each handle or slot is a block whose first 8
 * bytes hold a 64-bit pointer or GCHandle value. One group moves ownership: Take methods read that
 * pointer and zero the slot, Destroy methods tear down and free whatever is still stored, and
 * Store methods put a pointer back. Another group runs a destructor and then frees or keeps the
 * memory depending on a flags word. Marshal methods copy values between managed proxy types and
 * native memory in both directions, mostly by forwarding to helper calls, and Get/Set pairs read
 * or replace what a link handle refers to.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Proxy = Autodesk.Revit.Proxy;

internal partial class Module1
{
	/// <summary>
	/// Pins nothing but keeps t reachable: GCHandle.Alloc makes a normal handle, and its value is
	/// stored as a 64-bit integer in the first 8 bytes of h. The object stays alive until
	/// GCHandle.Free is called on that value. Returns h so the call can be used as an initializer
	/// expression.
	/// </summary>
	internal static unsafe NativeResource* AllocGcHandle(NativeResource* h, object t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*((long*)h) = (long)intPtr.ToPointer();
		return h;
	}

	internal static unsafe void ClearEmptyStructA(EmptyStructA* h)
	{
	}

	internal static unsafe void ClearEmptyStructB(EmptyStructB* h)
	{
	}

	/// <summary>
	/// Copy-initializes a slot from other. The destination's 8 bytes are zeroed before izq runs, so
	/// izq is handed an empty slot rather than whatever bytes the memory held. Returns h.
	/// </summary>
	internal static unsafe CopyableSlot* CopyInitCopyableSlot(CopyableSlot* h, CopyableSlot* other)
	{
		*((long*)h) = 0L;
		izq(h, other);
		return h;
	}

	/// <summary>
	/// Hands ownership of the stored tool pointer to the caller: the value is read, then the slot
	/// is zeroed. A later DestroyTool on the same slot sees null and frees nothing, so the two
	/// cannot both release one object.
	/// </summary>
	internal static unsafe ExternalDataManagerTool* TakeToolPointer(ToolHandle* h)
	{
		long result = *((long*)h);
		*((long*)h) = 0L;
		return (ExternalDataManagerTool*)result;
	}

	/// <summary>
	/// Releases the tool the slot still owns. knz runs on it first, then delete frees 24 bytes. The
	/// null check makes this a no-op after TakeToolPointer or on a slot that was never filled, and
	/// the slot is zeroed in every case.
	/// </summary>
	internal static unsafe void DestroyTool(ToolHandle* h)
	{
		ExternalDataManagerTool* ptr = (ExternalDataManagerTool*)*((long*)h);
		if (ptr != null)
		{
			knz(ptr);
			delete(ptr, 24uL);
		}
		*((long*)h) = 0L;
	}

	/// <summary>
	/// Same take pattern as TakeToolPointer: returns the stored data item pointer and leaves the
	/// slot holding 0.
	/// </summary>
	internal static unsafe ExternalDataManagerDataItem* TakeDataItemPointer(DataItemHandle* h)
	{
		long result = *((long*)h);
		*((long*)h) = 0L;
		return (ExternalDataManagerDataItem*)result;
	}

	/// <summary>
	/// Releases an owned data item: kny runs on it, then delete frees 112 bytes. An empty slot
	/// skips both steps, and the slot always ends at 0.
	/// </summary>
	internal static unsafe void DestroyDataItem(DataItemHandle* h)
	{
		ExternalDataManagerDataItem* ptr = (ExternalDataManagerDataItem*)*((long*)h);
		if (ptr != null)
		{
			kny(ptr);
			delete(ptr, 112uL);
		}
		*((long*)h) = 0L;
	}

	/// <summary>
	/// Returns the stored data item id pointer and zeroes the slot, transferring ownership to the
	/// caller.
	/// </summary>
	internal static unsafe ExternalDataManagerDataItemId* TakeDataItemIdPointer(DataItemIdHandle* h)
	{
		long result = *((long*)h);
		*((long*)h) = 0L;
		return (ExternalDataManagerDataItemId*)result;
	}

	/// <summary>
	/// Passes the stored pointer straight to delete with a size of 8 bytes, with no separate
	/// teardown call, then zeroes the slot.
	/// </summary>
	internal static unsafe void DestroyDataItemId(DataItemIdHandle* h)
	{
		delete((void*)*((long*)h), 8uL);
		*((long*)h) = 0L;
	}

	/// <summary>
	/// Take pattern for commands: reads the pointer, clears the slot, returns the pointer.
	/// </summary>
	internal static unsafe ExternalDataManagerCommand* TakeCommandPointer(CommandHandle* h)
	{
		long result = (*(long*)h);
		*((long*)h) = 0L;
		return (ExternalDataManagerCommand*)result;
	}

	/// <summary>
	/// Releases an owned command: knx runs on it, then delete frees 40 bytes. This is skipped when
	/// the slot is empty, and the slot is zeroed afterwards.
	/// </summary>
	internal static unsafe void DestroyCommand(CommandHandle* h)
	{
		ExternalDataManagerCommand* ptr = (ExternalDataManagerCommand*)*(long*)h;
		if (ptr != null)
		{
			knx(ptr);
			delete(ptr, 40uL);
		}
		*((long*)h) = 0L;
	}

	/// <summary>
	/// Same as AllocGcHandle but typed for a System.Type. The stored GCHandle value keeps pObject
	/// reachable until the handle is freed.
	/// </summary>
	internal static unsafe UnmanagedBox* AllocTypeHandle(UnmanagedBox* h, Type pObject)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(pObject);
		*((long*)h) = (long)intPtr.ToPointer();
		return h;
	}

	/// <summary>
	/// Puts the slot in its empty state by zeroing its leading 8 bytes. Returns h.
	/// </summary>
	internal static unsafe ResettableSlot* ResetResettableSlot(ResettableSlot* h)
	{
		*((long*)h) = 0L;
		return h;
	}

	/// <summary>
	/// Copy-initialization through jaa. The destination is cleared first so jaa starts from an
	/// empty slot.
	/// </summary>
	internal static unsafe NativeCopyHandle* CopyInitMovableSlot(NativeCopyHandle* h, NativeCopyHandle* other)
	{
		*((long*)h) = 0L;
		jaa(h, other);
		return h;
	}

	/// <summary>
	/// Same as CopyInitMovableSlot but the copy step is jab.
	/// </summary>
	internal static unsafe NativeObjectRef* CopyInitMovableSlotB(NativeObjectRef* h, NativeObjectRef* other)
	{
		*((long*)h) = 0L;
		jab(h, other);
		return h;
	}

	/// <summary>
	/// Destructor-style entry driven by flags. krp always runs. Bit 1 selects whether memory is
	/// released at all, and bit 4 chooses how. Examples: flags 0 runs only krp and keeps the
	/// memory; flags 1 runs krp then kop; flags 5 runs krp then frees 32 bytes with delete. h is
	/// returned in every case.
	/// </summary>
	internal static unsafe void* DeleteDoubleParameterValue(DoubleParameterValue* h, uint flags)
	{
		krp(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) != 0)
			{
				delete(h, 32uL);
			}
			else
			{
				kop(h);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// Same flag scheme as DeleteDoubleParameterValue, with kro as the teardown step and kot as the
	/// bit-1-only release. Flags 5 frees 32 bytes.
	/// </summary>
	internal static unsafe void* DeleteSpecialParameterValue(SpecialParameterValue* h, uint flags)
	{
		kro(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) != 0)
			{
				delete(h, 32uL);
			}
			else
			{
				kot(h);
			}
		}
		return (void*)h;
	}

	[SpecialName]
	internal static unsafe ProxyLinkOwner* AssignAssignableSlot(ProxyLinkOwner* h, ProxyLinkOwner* other)
	{
		// Both pointers are reinterpreted as ProxyLinkHandle for ipl, which receives destination
		// first and source second. Returns h so assignments can chain.
		ipl((ProxyLinkHandle*)h, (ProxyLinkHandle*)other);
		return h;
	}

	/// <summary>
	/// kro-style teardown via krn, followed by a 184-byte delete only when bit 1 of flags is set.
	/// There is no bit-4 branch here, so flags 1 and 5 behave the same.
	/// </summary>
	internal static unsafe void* DeleteFailureMessage(FailureMessage* h, uint flags)
	{
		krn(h);
		if ((flags & 1u) != 0)
		{
			delete(h, 184uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// krm-style scheme for Pick: kqu always runs. With bit 1 set, bit 4 chooses a 48-byte delete
	/// (flags 5) or kol (flags 1). Flags 0 leaves the memory in place.
	/// </summary>
	internal static unsafe void* DeletePick(Pick* h, uint flags)
	{
		kqu(h);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) != 0)
			{
				delete(h, 48uL);
			}
			else
			{
				kol(h);
			}
		}
		return (void*)h;
	}

	/// <summary>
	/// krm always runs. When bit 1 is set, 80 bytes are freed. Bit 4 is not consulted.
	/// </summary>
	internal static unsafe void* DeleteFabricationPartSizeMap(FabricationPartSizeMap* h, uint flags)
	{
		krm(h);
		if ((flags & 1u) != 0)
		{
			delete(h, 80uL);
		}
		return (void*)h;
	}

	/// <summary>
	/// Forwards to hxp, which writes the managed string into the native AString. The tag argument
	/// only selects this overload and is not read.
	/// </summary>
	internal static unsafe void MarshalStringToAString(string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_astring tag)
	{
		hxp(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Reads a single byte, so any nonzero value counts as true. For example, a stored byte of 2
	/// yields true.
	/// </summary>
	internal static unsafe void MarshalBoolFromNative(bool* nativeObj, ref bool managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = *(byte*)nativeObj != 0;
	}

	/// <summary>
	/// lcy produces a char array from the native string, and new string copies it, so the managed
	/// result does not alias native memory.
	/// </summary>
	internal static unsafe void MarshalAStringToString(AString* nativeObj, ref string managedObj, _api_proxytype_tag_astring tag)
	{
		char[] chars = lcy(nativeObj);
		string text = new string(chars);
		managedObj = text;
	}

	/// <summary>
	/// Reference-class marshalers like this one pass the proxy and the destination
	/// pointer-to-pointer to a helper (here hyh), together with convParam.
	/// </summary>
	internal static unsafe void MarshalCommandToNative(ref Proxy.UI.ExternalDataManagerCommandProxy managedObj, ExternalDataManagerCommand** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		hyh(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalCommandIdToNative(ref Proxy.UI.ExternalDataManagerCommandIdProxy managedObj, ExternalDataManagerCommandId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag)
	{
		hyf(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Helper hye fills the managed command id proxy from the native id, which it receives by ref.
	/// </summary>
	internal static unsafe void MarshalCommandIdFromNative(ExternalDataManagerCommandId* nativeObj, ref Proxy.UI.ExternalDataManagerCommandIdProxy managedObj, _api_proxytype_tag_guid tag)
	{
		hye(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Writes the managed bool directly into native memory.
	/// </summary>
	internal static unsafe void MarshalBoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	internal static unsafe void MarshalDataItemIdToNative(ref Proxy.UI.ExternalDataManagerDataItemIdProxy managedObj, ExternalDataManagerDataItemId** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		hyk(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Plain 64-bit copies in both directions: no conversion, no range check.
	/// </summary>
	internal static unsafe void MarshalLongToNative(ref long managedObj, long* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	internal static unsafe void MarshalLongFromNative(long* nativeObj, ref long managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = *nativeObj;
	}

	internal static unsafe void MarshalDataItemToNative(ref Proxy.UI.ExternalDataManagerDataItemProxy managedObj, ExternalDataManagerDataItem** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		hyn(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Enum marshaling reinterprets the native value as a 4-byte int and casts it. A native number
	/// with no matching proxy member still converts, carrying that number.
	/// </summary>
	internal static unsafe void MarshalLinkedFileStatusFromNative(LinkedFileStatus.Enum* nativeObj, ref Proxy.DB.LinkedFileStatusProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Proxy.DB.LinkedFileStatusProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Reverse direction: the proxy enum's int value is written into the native slot's 4 bytes.
	/// </summary>
	internal static unsafe void MarshalLinkedFileStatusToNative(ref Proxy.DB.LinkedFileStatusProxy managedObj, LinkedFileStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}

	/// <summary>
	/// Plain 32-bit copies with no conversion.
	/// </summary>
	internal static unsafe void MarshalIntFromNative(int* nativeObj, ref int managedObj, _api_proxytype_tag_implicit tag)
	{
		managedObj = *nativeObj;
	}

	internal static unsafe void MarshalIntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// hyj builds or updates the managed data item id proxy from the native pointer.
	/// </summary>
	internal static unsafe void MarshalDataItemIdFromNative(ExternalDataManagerDataItemId* nativeObj, ref Proxy.UI.ExternalDataManagerDataItemIdProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		hyj(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalToolToNative(ref Proxy.UI.ExternalDataManagerToolProxy managedObj, ExternalDataManagerTool** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		hyq(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalDocumentToNative(ref Proxy.DB.DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		hzd(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same int reinterpretation as the other enum readers. No validation is done here.
	/// </summary>
	internal static unsafe void MarshalBrowserOperationFromNative(FabricationPartBrowserOperation.Enum* nativeObj, ref Proxy.UI.Events.FabricationPartBrowserOperationProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Proxy.UI.Events.FabricationPartBrowserOperationProxy)(*(int*)nativeObj);
	}

	internal static unsafe void MarshalConnectorDomainTypeFromNative(ConnectorDomainType.Enum* nativeObj, ref Proxy.DB.ConnectorDomainTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Proxy.DB.ConnectorDomainTypeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Identity helpers: each returns its pointer argument unchanged.
	/// </summary>
	internal static unsafe ElementId* PassThroughElementId(ElementId* _Arg)
	{
		return _Arg;
	}

	internal static unsafe double* PassThroughDoublePointer(double* _Arg)
	{
		return _Arg;
	}

	internal static unsafe Err* PassThroughErr(Err* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Native view to managed proxy via iba. The opposite direction, MarshalViewToNative, goes
	/// through ibb.
	/// </summary>
	internal static unsafe void MarshalViewFromNative(DBView* nativeObj, ref Proxy.DB.ViewProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		iba(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalViewToNative(ref Proxy.DB.ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ibb(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Guid values go through hyd and hyc rather than a byte copy, so any layout differences
	/// between Guid and GUIDvalue are left to those helpers.
	/// </summary>
	internal static unsafe void MarshalGuidToNative(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guidvalue tag)
	{
		hyd(ref managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Forwards the format and four argument strings to krl. Each char* is reinterpreted as
	/// ushort*, which has the same 16-bit width, so no characters are converted.
	/// </summary>
	internal static unsafe void FormatAString(AString* h, char* fmt, char* n, char* o, char* p, char* r)
	{
		krl(h, fmt, (ushort*)n, (ushort*)o, (ushort*)p, (ushort*)r);
	}

	internal static unsafe void MarshalDocumentFromNative(ADocument* nativeObj, ref Proxy.DB.DocumentProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		hzc(nativeObj, ref managedObj);
	}

	/// <summary>
	/// A null native pointer gives a null proxy. Otherwise a new proxy wraps the same native
	/// object, with false as its second constructor argument.
	/// </summary>
	internal static unsafe void MarshalExtendedLinkFromNative(ExtendedPropertiesLinkUIData* nativeObj, ref Proxy.UI.ExtendedPropertiesLinkUIDataProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new Proxy.UI.ExtendedPropertiesLinkUIDataProxy(nativeObj, false);
	}

	internal static unsafe void MarshalExternalServiceIdToNative(ref Proxy.DB.ExternalService.ExternalServiceIdProxy managedObj, ExternalServiceId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag)
	{
		ibe(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalGuidFromNative(GUIDvalue* nativeObj, ref Guid managedObj, _api_proxytype_tag_guidvalue tag)
	{
		hyc(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalExtendedLinkToNative(ref Proxy.UI.ExtendedPropertiesLinkUIDataProxy managedObj, ExtendedPropertiesLinkUIData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		hyb(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Makes the same hye call as MarshalCommandIdFromNative.
	/// </summary>
	internal static unsafe void MarshalCommandIdFromNativeAlt(ExternalDataManagerCommandId* nativeObj, ref Proxy.UI.ExternalDataManagerCommandIdProxy managedObj, _api_proxytype_tag_guid tag)
	{
		hye(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Stores the IntPtr's value as a 64-bit integer in the pointer slot.
	/// </summary>
	internal static unsafe void MarshalIntPtrToNative(ref IntPtr managedObj, void** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*(long*)nativeObj = (long)managedObj;
	}

	internal static unsafe void MarshalBrowseResultTypeFromNative(ExternalResourceUIBrowseResultType.Enum* nativeObj, ref Proxy.DB.ExternalResourceUIBrowseResultTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Proxy.DB.ExternalResourceUIBrowseResultTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void MarshalBrowseResultTypeToNative(ref Proxy.DB.ExternalResourceUIBrowseResultTypeProxy managedObj, ExternalResourceUIBrowseResultType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}

	/// <summary>
	/// Dereferences the native pointer and passes the ElementId value to the proxy constructor.
	/// </summary>
	internal static unsafe void MarshalElementIdFromNative(ElementId* nativeObj, ref Proxy.DB.ElementIdProxy managedObj, _api_proxytype_tag_elementid tag)
	{
		managedObj = new Proxy.DB.ElementIdProxy(*nativeObj);
	}

	/// <summary>
	/// Same null-to-null wrapping rule as MarshalExtendedLinkFromNative.
	/// </summary>
	internal static unsafe void MarshalIfcServiceUiFromNative(IFCExternalServiceUIData* nativeObj, ref Proxy.UI.IFCExternalServiceUIDataProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new Proxy.UI.IFCExternalServiceUIDataProxy(nativeObj, false);
	}

	internal static unsafe void MarshalIfcServiceUiToNative(ref Proxy.UI.IFCExternalServiceUIDataProxy managedObj, IFCExternalServiceUIData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		idz(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A null native object maps to a null proxy. Otherwise the proxy is constructed around the
	/// pointer with false.
	/// </summary>
	internal static unsafe void MarshalMacroManagerDataFromNative(MacroManagerUIData* nativeObj, ref Proxy.UI.MacroManagerUIDataProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new Proxy.UI.MacroManagerUIDataProxy(nativeObj, false);
	}

	internal static unsafe void MarshalMacroManagerDataToNative(ref Proxy.UI.MacroManagerUIDataProxy managedObj, MacroManagerUIData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ieo(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Wraps non-null native service data in a new proxy and maps null to null.
	/// </summary>
	internal static unsafe void MarshalRevisionsServiceFromNative(RevisionsOnSheetUIServiceData* nativeObj, ref Proxy.UI.RevisionsOnSheetUIServiceDataProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new Proxy.UI.RevisionsOnSheetUIServiceDataProxy(nativeObj, false);
	}

	internal static unsafe void MarshalRevisionsServiceToNative(ref Proxy.UI.RevisionsOnSheetUIServiceDataProxy managedObj, RevisionsOnSheetUIServiceData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		iga(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same wrap-or-null pattern for site linker data.
	/// </summary>
	internal static unsafe void MarshalSiteLinkerFromNative(SiteLinkerUIData* nativeObj, ref Proxy.UI.SiteLinkerUIDataProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new Proxy.UI.SiteLinkerUIDataProxy(nativeObj, false);
	}

	internal static unsafe void MarshalSiteLinkerToNative(ref Proxy.UI.SiteLinkerUIDataProxy managedObj, SiteLinkerUIData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		igp(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same wrap-or-null pattern for view sheet set data.
	/// </summary>
	internal static unsafe void MarshalViewSheetSetFromNative(ViewSheetSetUIData* nativeObj, ref Proxy.UI.ViewSheetSetUIDataProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new Proxy.UI.ViewSheetSetUIDataProxy(nativeObj, false);
	}

	internal static unsafe void MarshalViewSheetSetToNative(ref Proxy.UI.ViewSheetSetUIDataProxy managedObj, ViewSheetSetUIData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ihg(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalApplicationToNative(ref Proxy.ApplicationServices.ApplicationProxy managedObj, RevitApplication** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ihv(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalApplicationFromNative(RevitApplication* nativeObj, ref Proxy.ApplicationServices.ApplicationProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ihu(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalDialogOptionsFromNative(DialogOptionsBase* nativeObj, ref Proxy.DB.DialogOptions.DialogOptionsBaseProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		iib(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalNameDialogOptionsToNative(ref Proxy.DB.DialogOptions.NameDialogOptionsProxy managedObj, NameDialogOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		iis(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The uint is cast to int before storing. In an unchecked context the bit pattern is kept, so
	/// 4294967295 is stored as the same 32 set bits.
	/// </summary>
	internal static unsafe void MarshalUIntToNative(ref uint managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void MarshalCharFilterToNative(ref Proxy.DB.StringUtil.CharFilterProxy managedObj, CharFilter.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}

	/// <summary>
	/// Same enum reinterpretation pattern: a 4-byte int is cast to the proxy enum.
	/// </summary>
	internal static unsafe void MarshalCharFilterFromNative(CharFilter.Enum* nativeObj, ref Proxy.DB.StringUtil.CharFilterProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Proxy.DB.StringUtil.CharFilterProxy)(*(int*)nativeObj);
	}

	internal static unsafe void MarshalPlanViewTypeToNative(ref Proxy.DB.DialogOptions.NewPlanViewDialog.ePlanViewTypeProxy managedObj, ePlanViewType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void MarshalPlanViewTypeFromNative(ePlanViewType.Enum* nativeObj, ref Proxy.DB.DialogOptions.NewPlanViewDialog.ePlanViewTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (Proxy.DB.DialogOptions.NewPlanViewDialog.ePlanViewTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void MarshalSelectionOptionsFromNative(SelectionUIOptions* nativeObj, ref Proxy.UI.SelectionUIOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ijk(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalElementToNative(ref Proxy.DB.ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ijj(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Unlike most ToNative methods, this one takes the proxy by value. hzn does the conversion.
	/// </summary>
	internal static unsafe void MarshalElementIdToNative(Proxy.DB.ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_elementid tag)
	{
		hzn(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalTableViewToNative(ref Proxy.DB.TableViewProxy managedObj, TableView** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		iju(managedObj, nativeObj, convParam);
	}

	internal static unsafe void MarshalSectionTypeToNative(ref Proxy.DB.SectionTypeProxy managedObj, SectionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*((int*)nativeObj) = (int)managedObj;
	}

	internal static unsafe void MarshalRectangleFromNative(ScreenRectangle* nativeObj, ref Proxy.DB.RectangleProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ijz(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalDoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	/// <summary>
	/// The proxy is taken by value here as well, and ikc fills the native XYZ.
	/// </summary>
	internal static unsafe void MarshalXyzToNative(Proxy.DB.XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_xyz tag)
	{
		ikc(managedObj, nativeObj, convParam);
	}

	internal static unsafe NativeBuffer* PassThroughPointerStd(NativeBuffer* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Get/Set pairs like this one treat the handle as a ProxyLink. Get casts krk's result to the
	/// expected type.
	/// </summary>
	internal static unsafe ViewSheetSetUI* GetSheetSetUI(SheetSetUIHandle* h)
	{
		return (ViewSheetSetUI*)krk((ProxyLink*)h);
	}

	/// <summary>
	/// A non-null pointer is first passed through krs as a ReferenceableClass, and krt then stores
	/// the result in the link. A null pointer skips krs and passes null to krt. Returns h.
	/// </summary>
	internal static unsafe SheetSetUIHandle* SetSheetSetUI(SheetSetUIHandle* h, ViewSheetSetUI* ptr)
	{
		ReferenceableClass* ptr2 = (ptr != null) ? krs((ReferenceableClass*)ptr) : null;
		krt((ProxyLink*)h, ptr2);
		return h;
	}

	internal static unsafe UIView* GetUIView(UIViewHandle* h)
	{
		return (UIView*)krk((ProxyLink*)h);
	}

	internal static unsafe UIViewHandle* SetUIView(UIViewHandle* h, UIView* ptr)
	{
		ReferenceableClass* ptr2 = (ptr != null) ? krs((ReferenceableClass*)ptr) : null;
		krt((ProxyLink*)h, ptr2);
		return h;
	}

	/// <summary>
	/// Forwards to jew. The return value is marshaled as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ReadBoolSlot(ProxyLinkHandle* h)
	{
		return jew(h);
	}

	/// <summary>
	/// Reads the array base pointer from the first 8 bytes of h and adds n * 8. Since 8L makes the
	/// product a long, n = 3 gives base + 24 without 32-bit overflow.
	/// </summary>
	internal static unsafe HandleArrayEntry* GetHandleArrayEntry(HandleArray* h, int n)
	{
		return (HandleArrayEntry*)(n * 8L + *(long*)h);
	}

	internal static unsafe void ClearEmptyStructC(EmptyStructC* h)
	{
	}

	/// <summary>
	/// Get/Set for MacroManagerUI follow the same krk / krs-then-krt scheme as GetSheetSetUI and
	/// SetSheetSetUI.
	/// </summary>
	internal static unsafe MacroManagerUI* GetMacroManagerUI(MacroManagerUIHandle* h)
	{
		return (MacroManagerUI*)krk((ProxyLink*)h);
	}

	internal static unsafe MacroManagerUIHandle* SetMacroManagerUI(MacroManagerUIHandle* h, MacroManagerUI* ptr)
	{
		ReferenceableClass* ptr2 = (ptr != null) ? krs((ReferenceableClass*)ptr) : null;
		krt((ProxyLink*)h, ptr2);
		return h;
	}

	internal static unsafe ViewSheetSetUIData* GetSheetSetUIData(SheetSetUIDataHandle* h)
	{
		return (ViewSheetSetUIData*)krk((ProxyLink*)h);
	}

	/// <summary>
	/// Setter: a null ptr clears the link through krt(h, null). Otherwise the krs result is stored.
	/// </summary>
	internal static unsafe SheetSetUIDataHandle* SetSheetSetUIData(SheetSetUIDataHandle* h, ViewSheetSetUIData* ptr)
	{
		ReferenceableClass* ptr2 = (ptr != null) ? krs((ReferenceableClass*)ptr) : null;
		krt((ProxyLink*)h, ptr2);
		return h;
	}

	internal static unsafe SiteLinkerUIData* GetSiteLinkerUI(SiteLinkerUIHandle* h)
	{
		return (SiteLinkerUIData*)krk((ProxyLink*)h);
	}

	internal static unsafe SiteLinkerUIHandle* SetSiteLinkerUI(SiteLinkerUIHandle* h, SiteLinkerUIData* ptr)
	{
		ReferenceableClass* ptr2 = (ptr != null) ? krs((ReferenceableClass*)ptr) : null;
		krt((ProxyLink*)h, ptr2);
		return h;
	}

	internal static unsafe RevisionsOnSheetUIServiceData* GetRevisionsServiceData(RevisionsUIHandle* h)
	{
		return (RevisionsOnSheetUIServiceData*)krk((ProxyLink*)h);
	}

	/// <summary>
	/// Same krs-then-krt store, and null passes straight through as null.
	/// </summary>
	internal static unsafe RevisionsUIHandle* SetRevisionsServiceData(RevisionsUIHandle* h, RevisionsOnSheetUIServiceData* ptr)
	{
		ReferenceableClass* ptr2 = (ptr != null) ? krs((ReferenceableClass*)ptr) : null;
		krt((ProxyLink*)h, ptr2);
		return h;
	}

	internal static unsafe MacroManagerUIData* GetMacroManagerData(MacroManagerUIDataHandle* h)
	{
		return (MacroManagerUIData*)krk((ProxyLink*)h);
	}

	internal static unsafe MacroManagerUIDataHandle* SetMacroManagerData(MacroManagerUIDataHandle* h, MacroManagerUIData* ptr)
	{
		ReferenceableClass* ptr2 = (ptr != null) ? krs((ReferenceableClass*)ptr) : null;
		krt((ProxyLink*)h, ptr2);
		return h;
	}

	internal static unsafe IFCExternalServiceUIData* GetIfcServiceUI(IFCUIHandle* h)
	{
		return (IFCExternalServiceUIData*)krk((ProxyLink*)h);
	}

	internal static unsafe IFCUIHandle* SetIfcServiceUI(IFCUIHandle* h, IFCExternalServiceUIData* ptr)
	{
		ReferenceableClass* ptr2 = (ptr != null) ? krs((ReferenceableClass*)ptr) : null;
		krt((ProxyLink*)h, ptr2);
		return h;
	}

	/// <summary>
	/// Same indexing as GetHandleArrayEntry: base read from h plus n * 8 bytes.
	/// </summary>
	internal static unsafe HandleArrayEntryRef* GetHandleArrayView(HandleArrayView* h, int n)
	{
		return (HandleArrayEntryRef*)(n * 8L + *(long*)h);
	}

	internal static unsafe void ReleaseRawBuffer(ulong count, void* buffer)
	{
	}

	internal static unsafe FedRampSupportService* GetFedRampService(FedRampHandle* h)
	{
		return (FedRampSupportService*)krk((ProxyLink*)h);
	}

	/// <summary>
	/// Same null-aware krs-then-krt store as the other Set methods.
	/// </summary>
	internal static unsafe FedRampHandle* SetFedRampService(FedRampHandle* h, FedRampSupportService* ptr)
	{
		ReferenceableClass* ptr2 = (ptr != null) ? krs((ReferenceableClass*)ptr) : null;
		krt((ProxyLink*)h, ptr2);
		return h;
	}

	/// <summary>
	/// Take pattern: returns the stored pointer and zeroes the slot so the slot no longer refers to
	/// it.
	/// </summary>
	internal static unsafe SpecialParameterValue* TakeSpecialParameterValue(SpecialValueHandle* h)
	{
		SpecialParameterValue* result = (SpecialParameterValue*)*(long*)h;
		*((long*)h) = 0L;
		return result;
	}

	/// <summary>
	/// Writes p into the slot's leading 8 bytes and returns h. TakeSpecialParameterValue reads it
	/// back out and clears the slot.
	/// </summary>
	internal static unsafe SpecialValueHandle* StoreSpecialParameterValue(SpecialValueHandle* h, SpecialParameterValue* p)
	{
		*((long*)h) = (long)p;
		return h;
	}

	/// <summary>
	/// Returns the stored double value pointer and leaves the slot zeroed.
	/// </summary>
	internal static unsafe DoubleParameterValue* TakeDoubleParameterValue(DoubleValueHandle* h)
	{
		DoubleParameterValue* result = (DoubleParameterValue*)*(long*)h;
		*((long*)h) = 0L;
		return result;
	}

	/// <summary>
	/// Stores p as the slot's pointer, to be read back later by TakeDoubleParameterValue.
	/// </summary>
	internal static unsafe DoubleValueHandle* StoreDoubleParameterValue(DoubleValueHandle* h, DoubleParameterValue* p)
	{
		*((long*)h) = (long)p;
		return h;
	}

	internal static unsafe void ClearEmptyStructD(EmptyStructD* h)
	{
	}

	/// <summary>
	/// Moves count elements of 48 bytes each. memmove allows the source and destination ranges to
	/// overlap, and count 2 moves 96 bytes.
	/// </summary>
	internal static unsafe void MoveBlock48(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		memmove(toObj, fromObj, count * 48);
	}

	/// <summary>
	/// Hands the stored failure message pointer to the caller and zeroes the slot.
	/// </summary>
	internal static unsafe FailureMessage* TakeFailureMessage(FailureMessageRef* h)
	{
		FailureMessage* result = (FailureMessage*)*(long*)h;
		*((long*)h) = 0L;
		return result;
	}

	/// <summary>
	/// Moves count 4-byte elements with memmove, so count 10 moves 40 bytes.
	/// </summary>
	internal static unsafe void MoveBlock4(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		memmove(toObj, fromObj, count * 4);
	}

	/// <summary>
	/// Stores a new GCHandle value for t in the box's first 8 bytes. t stays reachable until that
	/// handle is freed.
	/// </summary>
	internal static unsafe TypeHandleBox* AllocTypeBoxHandle(TypeHandleBox* h, Type t)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
		*((long*)h) = (long)intPtr.ToPointer();
		return h;
	}

	internal static unsafe void ReleaseRawBufferA(ulong count, void* buffer)
	{
	}

	internal static unsafe void ReleaseRawBufferB(ulong count, void* buffer)
	{
	}

	/// <summary>
	/// Moves count * 8 bytes with memmove, which tolerates overlapping ranges.
	/// </summary>
	internal static unsafe void MoveBlock8(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		memmove(toObj, fromObj, count * 8);
	}

	/// <summary>
	/// Reads the stored pointer without clearing it, unlike the Take methods, so the slot keeps
	/// ownership.
	/// </summary>
	internal static unsafe RawPointerValue* GetPointerSlotValue(PointerSlot* h)
	{
		return (RawPointerValue*)(*((long*)h));
	}

	internal static unsafe RawPointerValue* GetPointerSlotValueAlt(PointerSlot* h)
	{
		return (RawPointerValue*)(*((long*)h));
	}

	/// <summary>
	/// Reports whether the slot's 8 bytes are nonzero: 0 gives false, any other value gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasPointerSlotValue(PointerSlot* h)
	{
		int result;
		if (*((long*)h) == 0)
		{
			result = 0;
		}
		else
		{
			result = 1;
		}
		return (byte)result != 0;
	}

	/// <summary>
	/// Zeroes the slot, after which HasPointerSlotValue returns false. Returns h.
	/// </summary>
	internal static unsafe PointerSlot* ResetPointerSlot(PointerSlot* h)
	{
		*((long*)h) = 0L;
		return h;
	}

	internal static unsafe ExternalDataManagerUtils* GetDataManagerUtils(DataManagerUtilsHandle* h)
	{
		return (ExternalDataManagerUtils*)krk((ProxyLink*)h);
	}

	/// <summary>
	/// Same null-aware store as the other Set methods.
	/// </summary>
	internal static unsafe DataManagerUtilsHandle* SetDataManagerUtils(DataManagerUtilsHandle* h, ExternalDataManagerUtils* ptr)
	{
		ReferenceableClass* ptr2 = (ptr != null) ? krs((ReferenceableClass*)ptr) : null;
		krt((ProxyLink*)h, ptr2);
		return h;
	}

	/// <summary>
	/// Same 8-byte element move as MoveBlock8.
	/// </summary>
	internal static unsafe void MoveBlock8A(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		memmove(toObj, fromObj, count * 8);
	}

	internal static unsafe void MoveBlock8B(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		memmove(toObj, fromObj, count * 8);
	}

	internal static unsafe ExtendedPropertiesLinkUIData* GetExtendedLinkUIData(ExtendedLinkHandle* h)
	{
		return (ExtendedPropertiesLinkUIData*)krk((ProxyLink*)h);
	}

	/// <summary>
	/// A null ptr clears the link. Otherwise the krs result is stored through krt.
	/// </summary>
	internal static unsafe ExtendedLinkHandle* SetExtendedLinkUIData(ExtendedLinkHandle* h, ExtendedPropertiesLinkUIData* ptr)
	{
		ReferenceableClass* ptr2 = (ptr != null) ? krs((ReferenceableClass*)ptr) : null;
		krt((ProxyLink*)h, ptr2);
		return h;
	}

	/// <summary>
	/// Writes the address of first into the slot's leading 8 bytes and returns h.
	/// </summary>
	internal static unsafe PairAssignSlot* AssignPairSlot(PairAssignSlot* h, PairSourceA* first, PairSourceB* second)
	{
		*(long*)h = (long)first;
		return h;
	}
}
