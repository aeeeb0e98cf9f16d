/*
 * Connects managed proxy objects to native objects. Factories wrap a native pointer and an
 * ownership flag in a new proxy object, and enum converters copy the underlying int value in
 * either direction. Handle helpers treat the first eight bytes of a handle as a pointer, where
 * zero means empty, and offer peek, release and destroy-then-clear operations. Link helpers
 * attach, read and invalidate the target of a proxy link. Small tree and placement helpers
 * initialise, read, compare and free eight-byte records and nodes through pointer casts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.InternalServices;

internal partial class Module1
{
	/// <summary>
	/// Zeroes the handle's first eight bytes so that later empty checks see no object. It returns
	/// the same pointer, so a call can sit inside an expression that needs the handle.
	/// </summary>
	internal static unsafe NativeHandleBlock2* InitHandleBlock(NativeHandleBlock2* h)
	{
		*(long*)h = 0L;
		return h;
	}
	
	/// <summary>
	/// Factory that wraps a native pointer in a new proxy. The owned flag goes to the proxy
	/// constructor unchanged; what the proxy does with it is decided there.
	/// </summary>
	internal static unsafe object RevitLinkOperationsProxy_RevitLinkOperations_Creator(RevitLinkOperations* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.RevitLinkOperationsProxy(pNativeObj, owned);
	}
	
	/// <summary>
	/// Stores the native object behind a managed options proxy into *nativeObj. A non-null proxy
	/// always supplies its own native pointer. A null proxy is handled by the conversion parameter,
	/// as the branches below show.
	/// </summary>
	internal static unsafe void ConvertRevitLinkOptionsToNative(global::Autodesk.Revit.Proxy.DB.RevitLinkOptionsProxy managedObj, RevitLinkOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// The null case is the only path that reads convParam. A non-null proxy is converted
		// however convParam is set.
		if (managedObj == null)
		{
			// If convParam is null and the proxy is null, neither branch runs and *nativeObj keeps
			// whatever the caller wrote there.
			if (convParam != null)
			{
				// With the fallback option a null proxy becomes a null native pointer. Any other
				// option makes a null proxy an error.
				if (convParam.Option == global::Autodesk.Revit.Proxy.InternalServices.ManagedProxyToNativeOption.eat_Fallback)
				{
					*nativeObj = null;
				}
				else
				{
					// The exception carries a function identifier built from a source location and
					// funcId, plus convParam's ArgName and its string form, so the report names
					// the offending argument.
					string funcId = "APIRevitLinkOptionsProxyTypeConverter::ManagedToNative";
					throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIRevitLinkOptionsProxyTypeConverter.h", 69, funcId), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsRevitLinkOptions();
		}
	}
	
	/// <summary>
	/// Runs the destroy step every time, then frees the storage only when bit 0 of flags is set.
	/// For example, flags 1 destroys and frees, while flags 0 destroys but leaves the memory to
	/// whoever placed the object.
	/// </summary>
	internal static unsafe void* DisposeRevitLinkOptions(RevitLinkOptions* h, uint flags)
	{
		DestroyRevitLinkOptions(h);
		// Only bit 0 is tested. Other bits in flags have no effect, so flags 3 behaves exactly
		// like flags 1.
		if (((flags & (uint)1u) != 0u))
		{
			delete((void*)h, 40ul);
		}

		// Returns h even after the memory has been released. Callers must not dereference the
		// result when they passed bit 0.
		return h;
	}
	
	internal static unsafe object RevitLinkTypeProxy_RvtLinkSymbol_Creator(RvtLinkSymbol* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new global::Autodesk.Revit.Proxy.DB.RevitLinkTypeProxy(pNativeObj, owned);
	}
	
	/// <summary>
	/// Returns true when the handle's stored pointer is zero. The tag argument is not read; it only
	/// lets this overload be chosen by type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSectionRefEmpty(NativeSectionRef* x, void* tag)
	{
		return (*(long*)(x) == 0L);
	}
	
	/// <summary>
	/// A zero handle gives a null proxy and skips conversion entirely. Otherwise the handle goes to
	/// the converter, so the converter never sees an empty handle.
	/// </summary>
	internal static unsafe void MarshalSectionRefToManaged(NativeSectionRef* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MEPSectionProxy managedObj)
	{
		if (*(long*)(nativeObj) == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertSectionRefToManaged(nativeObj, ref managedObj);
		}
	}
	
	/// <summary>
	/// Reinterprets the native enum's int as the proxy enum. There is no range check: a native
	/// value of 7 becomes proxy value 7 even if the proxy enum names no member 7.
	/// </summary>
	internal static unsafe void ConvertSystemClassificationToManaged(SystemClassification.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy managedObj)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy)(*(int*)(nativeObj));
	}
	
	internal static unsafe void ConvertSystemCalculationLevelToManaged(SystemCalculationLevel.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.SystemCalculationLevelProxy managedObj)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.Mechanical.SystemCalculationLevelProxy)(*(int*)(nativeObj));
	}
	
	/// <summary>
	/// Writes the proxy enum's int into the native slot. convParam is not consulted, so enum values
	/// convert the same way whatever option the caller passes.
	/// </summary>
	internal static unsafe void ConvertSystemCalculationLevelToNative(ref global::Autodesk.Revit.Proxy.DB.Mechanical.SystemCalculationLevelProxy managedObj, SystemCalculationLevel.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)(nativeObj) = ((int)managedObj);
	}
	
	/// <summary>
	/// Delegates to the set-filling routine and passes a default set tag to choose that overload.
	/// The managed collection is produced by reference.
	/// </summary>
	internal static unsafe void ConvertWorksetIdSetToManaged(crs_impl.NativeIdSetHandle* nativeObj, ref ICollection<global::Autodesk.Revit.Proxy.DB.WorksetIdProxy> managedObj)
	{
		FillWorksetIdCollection(nativeObj, ref managedObj, default(_api_proxytype_tag_set));
	}
	
	/// <summary>
	/// Thin wrapper with the ref-parameter shape the marshalling layer calls. It forwards the proxy
	/// value and convParam unchanged.
	/// </summary>
	internal static unsafe void MarshalRepeaterCoordinatesToNative(ref global::Autodesk.Revit.Proxy.DB.RepeaterCoordinatesProxy managedObj, RepeaterCoordinates** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertRepeaterCoordinatesToNative(managedObj, nativeObj, convParam);
	}
	
	internal static unsafe void MarshalRepeaterCoordinatesToManaged(RepeaterCoordinates* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RepeaterCoordinatesProxy managedObj)
	{
		ConvertRepeaterCoordinatesToManaged(nativeObj, ref managedObj);
	}
	
	/// <summary>
	/// Same zero test as the other empty checks. A bounds handle counts as empty exactly when its
	/// first eight bytes are zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsBoundsRefEmpty(NativeBoundsRef* x, void* tag)
	{
		return (*(long*)(x) == 0L);
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSourceRefEmpty(NativeSourceRef* x, void* tag)
	{
		return (*(long*)(x) == 0L);
	}
	
	/// <summary>
	/// A zero handle gives a null proxy without calling the converter. Any non-zero value is handed
	/// on as a live object.
	/// </summary>
	internal static unsafe void MarshalSourceRefToManaged(NativeSourceRef* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RepeatingReferenceSourceProxy managedObj)
	{
		if (*(long*)(nativeObj) == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertRepeatingReferenceSourceToManaged(nativeObj, ref managedObj);
		}
	}
	
	/// <summary>
	/// Follows the same null-first pattern as the source and section marshallers. Only non-zero
	/// handles reach the bounds converter.
	/// </summary>
	internal static unsafe void MarshalBoundsRefToManaged(NativeBoundsRef* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RepeaterBoundsProxy managedObj)
	{
		if (*(long*)(nativeObj) == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertRepeaterBoundsToManaged(nativeObj, ref managedObj);
		}
	}
	
	/// <summary>
	/// Copies the native int directly into the proxy enum, with no validation or remapping.
	/// </summary>
	internal static unsafe void ConvertRevisionNumberTypeToManaged(RevisionNumberType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RevisionNumberTypeProxy managedObj)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.RevisionNumberTypeProxy)(*(int*)(nativeObj));
	}
	
	/// <summary>
	/// Adapts the ref-parameter calling shape to the converter, which takes the proxy by value.
	/// </summary>
	internal static unsafe void MarshalNumericRevisionSettingsToNative(ref global::Autodesk.Revit.Proxy.DB.NumericRevisionSettingsProxy managedObj, NumericRevisionSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertNumericRevisionSettingsToNative(managedObj, nativeObj, convParam);
	}
	
	internal static unsafe void MarshalRevisionNumberingSequenceToManaged(RevisionNumberingSequence* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RevisionNumberingSequenceProxy managedObj)
	{
		ConvertRevisionNumberingSequenceToManaged(nativeObj, ref managedObj);
	}
	
	internal static unsafe void MarshalAlphanumericRevisionSettingsToNative(ref global::Autodesk.Revit.Proxy.DB.AlphanumericRevisionSettingsProxy managedObj, AlphanumericRevisionSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertAlphanumericRevisionSettingsToNative(managedObj, nativeObj, convParam);
	}
	
	internal static unsafe void MarshalNumericRevisionSettingsToManaged(NumericRevisionSettings* nativeObj, ref global::Autodesk.Revit.Proxy.DB.NumericRevisionSettingsProxy managedObj)
	{
		ConvertNumericRevisionSettingsToManaged(nativeObj, ref managedObj);
	}
	
	internal static unsafe void MarshalAlphanumericRevisionSettingsToManaged(AlphanumericRevisionSettings* nativeObj, ref global::Autodesk.Revit.Proxy.DB.AlphanumericRevisionSettingsProxy managedObj)
	{
		ConvertAlphanumericRevisionSettingsToManaged(nativeObj, ref managedObj);
	}
	
	internal static unsafe void MarshalRevisionNumberingSequenceToNative(ref global::Autodesk.Revit.Proxy.DB.RevisionNumberingSequenceProxy managedObj, RevisionNumberingSequence** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertRevisionNumberingSequenceToNative(managedObj, nativeObj, convParam);
	}
	
	/// <summary>
	/// Direct int reinterpretation. For example, a native value of 2 yields proxy value 2.
	/// </summary>
	internal static unsafe void ConvertRevisionNumberingToManaged(RevisionNumbering.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RevisionNumberingProxy managedObj)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.RevisionNumberingProxy)(*(int*)(nativeObj));
	}
	
	/// <summary>
	/// Reverse of the conversion above. A round trip returns the original int unchanged.
	/// </summary>
	internal static unsafe void ConvertRevisionNumberingToNative(ref global::Autodesk.Revit.Proxy.DB.RevisionNumberingProxy managedObj, RevisionNumbering.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)(nativeObj) = ((int)managedObj);
	}
	
	internal static unsafe void MarshalRevisionSettingsToManaged(RevisionSettings* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RevisionSettingsProxy managedObj)
	{
		ConvertRevisionSettingsToManaged(nativeObj, ref managedObj);
	}
	
	/// <summary>
	/// Passes an owner tag so that the owned-handle overload of the callback converter is chosen.
	/// The result is written into the caller's handle block rather than a raw pointer.
	/// </summary>
	internal static unsafe void MarshalLocalPathCallbackToOwnedNative(ref global::Autodesk.Revit.Proxy.DB.IGetLocalPathForOpenCallbackBase managedObj, NativeHandleBlock2* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertLocalPathCallbackToOwnedNative(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_owner));
	}
	
	/// <summary>
	/// Forwards to the options converter above, so the same null rules apply: fallback gives null,
	/// and other options throw on a null proxy.
	/// </summary>
	internal static unsafe void MarshalRevitLinkOptionsToNative(ref global::Autodesk.Revit.Proxy.DB.RevitLinkOptionsProxy managedObj, RevitLinkOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertRevitLinkOptionsToNative(managedObj, nativeObj, convParam);
	}
	
	/// <summary>
	/// Casts the native int to the proxy enum value with the same number.
	/// </summary>
	internal static unsafe void ConvertLinkVisibilityToManaged(HostLinkExplicit.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LinkVisibilityProxy managedObj)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.LinkVisibilityProxy)(*(int*)(nativeObj));
	}
	
	internal static unsafe void ConvertLinkVisibilityToNative(ref global::Autodesk.Revit.Proxy.DB.LinkVisibilityProxy managedObj, HostLinkExplicit.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)(nativeObj) = ((int)managedObj);
	}
	
	/// <summary>
	/// Int reinterpretation between matching enums. No member table is checked.
	/// </summary>
	internal static unsafe void ConvertAttachmentTypeToManaged(AttachmentType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.AttachmentTypeProxy managedObj)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.AttachmentTypeProxy)(*(int*)(nativeObj));
	}
	
	internal static unsafe void ConvertAttachmentTypeToNative(ref global::Autodesk.Revit.Proxy.DB.AttachmentTypeProxy managedObj, AttachmentType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)(nativeObj) = ((int)managedObj);
	}
	
	/// <summary>
	/// Wrapper for the callback converter; it forwards the interface proxy and convParam.
	/// </summary>
	internal static unsafe void MarshalSaveSharedCoordinatesCallbackToNative(ref global::Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackBase managedObj, ISaveSharedCoordinatesCallback** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertSaveSharedCoordinatesCallbackToNative(managedObj, nativeObj, convParam);
	}
	
	/// <summary>
	/// Same wrapper pattern for the unload-locally callback interface.
	/// </summary>
	internal static unsafe void MarshalUnloadLocallyCallbackToNative(ref global::Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackForUnloadLocallyBase managedObj, ISaveSharedCoordinatesCallbackForUnloadLocally** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertUnloadLocallyCallbackToNative(managedObj, nativeObj, convParam);
	}
	
	/// <summary>
	/// Hands over ownership. The stored pointer is returned and the handle is zeroed, so a later
	/// reset on this handle frees nothing.
	/// </summary>
	internal static unsafe AlphanumericRevisionSettings* ReleaseAlphanumericHandle(NativeAlphanumericHandle* h)
	{
		// The pointer is read before the clear; reversing these two steps would always return
		// null.
		AlphanumericRevisionSettings* _tmp = (AlphanumericRevisionSettings*)(*(long*)(h));
		*(long*)(h) = 0L;
		return _tmp;
	}

	/// <summary>
	/// Destroys and frees the held object only when the pointer is non-null, then clears the
	/// handle. A second call finds zero and does nothing.
	/// </summary>
	internal static unsafe void ResetAlphanumericHandle(NativeAlphanumericHandle* h)
	{
		AlphanumericRevisionSettings* ptr = (AlphanumericRevisionSettings*)(*(long*)(h));
		// The null guard keeps the destroy and free calls from running on an empty handle.
		if (ptr != null)
		{
			DestroyAlphanumericRevisionSettings(ptr);
			FreeAlphanumericRevisionSettings((void*)ptr);
		}

		*(long*)(h) = 0L;
	}
	
	/// <summary>
	/// Same release contract as the alphanumeric handle: return the pointer, clear the slot, and
	/// leave the caller as owner.
	/// </summary>
	internal static unsafe NumericRevisionSettings* ReleaseNumericHandle(NativeNumericHandle* h)
	{
		NumericRevisionSettings* _tmp = (NumericRevisionSettings*)(*(long*)(h));
		*(long*)(h) = 0L;
		return _tmp;
	}

	/// <summary>
	/// Destroy, then free, then clear. Destroy must come first so the object's contents are torn
	/// down before its memory is returned.
	/// </summary>
	internal static unsafe void ResetNumericHandle(NativeNumericHandle* h)
	{
		NumericRevisionSettings* ptr = (NumericRevisionSettings*)(*(long*)(h));
		if (ptr != null)
		{
			DestroyNumericRevisionSettings(ptr);
			FreeNumericRevisionSettings((void*)ptr);
		}

		*(long*)(h) = 0L;
	}
	
	/// <summary>
	/// Passes the held pointer to the caller and empties the handle.
	/// </summary>
	internal static unsafe RepeatingReferenceSource* ReleaseSourceRef(NativeSourceRef* h)
	{
		RepeatingReferenceSource* _tmp = (RepeatingReferenceSource*)(*(long*)(h));
		*(long*)(h) = 0L;
		return _tmp;
	}
	
	/// <summary>
	/// Reads the pointer without changing the handle, so ownership stays where it was.
	/// </summary>
	internal static unsafe RepeatingReferenceSource* GetSourceRef(NativeSourceRef* h)
	{
		return (RepeatingReferenceSource*)(*(long*)(h));
	}
	
	/// <summary>
	/// Null-guarded destroy followed by a sized delete, then the slot is cleared either way.
	/// </summary>
	internal static unsafe void ResetSourceRef(NativeSourceRef* h)
	{
		RepeatingReferenceSource* ptr = (RepeatingReferenceSource*)(*(long*)(h));
		if (ptr != null)
		{
			DestroyRepeatingReferenceSource(ptr);
			delete((void*)ptr, 40ul);
		}

		*(long*)(h) = 0L;
	}
	
	/// <summary>
	/// Release for the bounds handle: return the pointer and zero the slot.
	/// </summary>
	internal static unsafe RepeaterBounds* ReleaseBoundsRef(NativeBoundsRef* h)
	{
		RepeaterBounds* _tmp = (RepeaterBounds*)(*(long*)(h));
		*(long*)(h) = 0L;
		return _tmp;
	}

	/// <summary>
	/// Passes the stored pointer to the delete routine with no null check here, so that routine is
	/// the one that receives any null, then clears the handle.
	/// </summary>
	internal static unsafe void ResetBoundsRef(NativeBoundsRef* h)
	{
		RepeaterBounds* ptr = (RepeaterBounds*)(*(long*)(h));
		DeleteRepeaterBounds(ptr);
		*(long*)(h) = 0L;
	}
	
	/// <summary>
	/// Release for the coordinates handle, with the same return-then-clear order.
	/// </summary>
	internal static unsafe RepeaterCoordinates* ReleaseCoordinatesRef(NativeCoordinatesRef* h)
	{
		RepeaterCoordinates* _tmp = (RepeaterCoordinates*)(*(long*)(h));
		*(long*)(h) = 0L;
		return _tmp;
	}

	/// <summary>
	/// Calls the delete routine on the stored pointer directly, then zeroes the handle.
	/// </summary>
	internal static unsafe void ResetCoordinatesRef(NativeCoordinatesRef* h)
	{
		RepeaterCoordinates* ptr = (RepeaterCoordinates*)(*(long*)(h));
		DeleteRepeaterCoordinates(ptr);
		*(long*)(h) = 0L;
	}
	
	/// <summary>
	/// Stores p as the handle's pointer with no check. A null p yields an empty handle.
	/// </summary>
	internal static unsafe NativeCoordinatesRef* InitCoordinatesRef(NativeCoordinatesRef* h, RepeaterCoordinates* p)
	{
		*(RepeaterCoordinates**)(h) = p;
		return h;
	}
	
	/// <summary>
	/// Returns the section pointer and clears the handle, handing ownership to the caller.
	/// </summary>
	internal static unsafe RbsSection* ReleaseSectionRef(NativeSectionRef* h)
	{
		RbsSection* _tmp = (RbsSection*)(*(long*)(h));
		*(long*)(h) = 0L;
		return _tmp;
	}
	
	/// <summary>
	/// Reads the section pointer and leaves the handle unchanged.
	/// </summary>
	internal static unsafe RbsSection* GetSectionRef(NativeSectionRef* h)
	{
		return (RbsSection*)(*(long*)(h));
	}
	
	/// <summary>
	/// Same body as the untagged section marshaller. The owner tag only selects this overload.
	/// </summary>
	internal static unsafe void MarshalSectionRefToManagedOwned(NativeSectionRef* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MEPSectionProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)(nativeObj) == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertSectionRefToManaged(nativeObj, ref managedObj);
		}
	}
	
	/// <summary>
	/// Tagged overload; the body is the same int cast as the untagged version.
	/// </summary>
	internal static unsafe void ConvertSystemClassificationToManagedTagged(SystemClassification.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.MEPSystemClassificationProxy)(*(int*)(nativeObj));
	}
	
	internal static unsafe void ConvertSystemCalculationLevelToManagedTagged(SystemCalculationLevel.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.SystemCalculationLevelProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.Mechanical.SystemCalculationLevelProxy)(*(int*)(nativeObj));
	}
	
	internal static unsafe void ConvertSystemCalculationLevelToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.Mechanical.SystemCalculationLevelProxy managedObj, SystemCalculationLevel.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)(nativeObj) = ((int)managedObj);
	}
	
	/// <summary>
	/// Tagged overload that forwards to the same coordinates converter as the untagged wrapper.
	/// </summary>
	internal static unsafe void MarshalRepeaterCoordinatesToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.RepeaterCoordinatesProxy managedObj, RepeaterCoordinates** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertRepeaterCoordinatesToNative(managedObj, nativeObj, convParam);
	}
	
	internal static unsafe void MarshalRepeaterCoordinatesToManaged(RepeaterCoordinates* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RepeaterCoordinatesProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertRepeaterCoordinatesToManaged(nativeObj, ref managedObj);
	}
	
	/// <summary>
	/// Null-first handling is identical to the untagged source marshaller. The owner tag picks the
	/// overload.
	/// </summary>
	internal static unsafe void MarshalSourceRefToManagedOwned(NativeSourceRef* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RepeatingReferenceSourceProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)(nativeObj) == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertRepeatingReferenceSourceToManaged(nativeObj, ref managedObj);
		}
	}
	
	internal static unsafe void MarshalBoundsRefToManagedOwned(NativeBoundsRef* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RepeaterBoundsProxy managedObj, _api_proxytype_tag_owner tag)
	{
		if (*(long*)(nativeObj) == 0L)
		{
			managedObj = null;
		}
		else
		{
			ConvertRepeaterBoundsToManaged(nativeObj, ref managedObj);
		}
	}
	
	/// <summary>
	/// Same direct int cast as the untagged revision number type converter.
	/// </summary>
	internal static unsafe void ConvertRevisionNumberTypeToManagedTagged(RevisionNumberType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RevisionNumberTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.RevisionNumberTypeProxy)(*(int*)(nativeObj));
	}
	
	/// <summary>
	/// The refclass tag chooses this overload; the conversion itself is shared with the untagged
	/// wrapper.
	/// </summary>
	internal static unsafe void MarshalNumericRevisionSettingsToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.NumericRevisionSettingsProxy managedObj, NumericRevisionSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertNumericRevisionSettingsToNative(managedObj, nativeObj, convParam);
	}
	
	internal static unsafe void MarshalRevisionNumberingSequenceToManaged(RevisionNumberingSequence* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RevisionNumberingSequenceProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertRevisionNumberingSequenceToManaged(nativeObj, ref managedObj);
	}
	
	internal static unsafe void MarshalAlphanumericRevisionSettingsToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.AlphanumericRevisionSettingsProxy managedObj, AlphanumericRevisionSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertAlphanumericRevisionSettingsToNative(managedObj, nativeObj, convParam);
	}
	
	internal static unsafe void MarshalNumericRevisionSettingsToManaged(NumericRevisionSettings* nativeObj, ref global::Autodesk.Revit.Proxy.DB.NumericRevisionSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertNumericRevisionSettingsToManaged(nativeObj, ref managedObj);
	}
	
	internal static unsafe void MarshalAlphanumericRevisionSettingsToManaged(AlphanumericRevisionSettings* nativeObj, ref global::Autodesk.Revit.Proxy.DB.AlphanumericRevisionSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertAlphanumericRevisionSettingsToManaged(nativeObj, ref managedObj);
	}
	
	internal static unsafe void MarshalRevisionNumberingSequenceToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.RevisionNumberingSequenceProxy managedObj, RevisionNumberingSequence** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertRevisionNumberingSequenceToNative(managedObj, nativeObj, convParam);
	}
	
	/// <summary>
	/// Tagged form of the revision numbering cast, with identical behaviour.
	/// </summary>
	internal static unsafe void ConvertRevisionNumberingToManagedTagged(RevisionNumbering.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RevisionNumberingProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.RevisionNumberingProxy)(*(int*)(nativeObj));
	}
	
	internal static unsafe void ConvertRevisionNumberingToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.RevisionNumberingProxy managedObj, RevisionNumbering.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)(nativeObj) = ((int)managedObj);
	}
	
	/// <summary>
	/// Forwards to the shared settings converter. The tag is not read.
	/// </summary>
	internal static unsafe void MarshalRevisionSettingsToManaged(RevisionSettings* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RevisionSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertRevisionSettingsToManaged(nativeObj, ref managedObj);
	}
	
	/// <summary>
	/// Shares the null-proxy rules of the options converter, so fallback gives null and other
	/// options throw.
	/// </summary>
	internal static unsafe void MarshalRevitLinkOptionsToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.RevitLinkOptionsProxy managedObj, RevitLinkOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ConvertRevitLinkOptionsToNative(managedObj, nativeObj, convParam);
	}
	
	/// <summary>
	/// Tagged enum cast, identical to the untagged visibility converter.
	/// </summary>
	internal static unsafe void ConvertLinkVisibilityToManagedTagged(HostLinkExplicit.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.LinkVisibilityProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.LinkVisibilityProxy)(*(int*)(nativeObj));
	}
	
	internal static unsafe void ConvertLinkVisibilityToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.LinkVisibilityProxy managedObj, HostLinkExplicit.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)(nativeObj) = ((int)managedObj);
	}
	
	/// <summary>
	/// Tagged enum cast for the attachment type.
	/// </summary>
	internal static unsafe void ConvertAttachmentTypeToManagedTagged(AttachmentType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.AttachmentTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (global::Autodesk.Revit.Proxy.DB.AttachmentTypeProxy)(*(int*)(nativeObj));
	}
	
	internal static unsafe void ConvertAttachmentTypeToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.AttachmentTypeProxy managedObj, AttachmentType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)(nativeObj) = ((int)managedObj);
	}
	
	/// <summary>
	/// Interface-tagged overload of the shared-coordinates callback wrapper.
	/// </summary>
	internal static unsafe void MarshalSaveSharedCoordinatesCallbackToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackBase managedObj, ISaveSharedCoordinatesCallback** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
	{
		ConvertSaveSharedCoordinatesCallbackToNative(managedObj, nativeObj, convParam);
	}
	
	internal static unsafe void MarshalUnloadLocallyCallbackToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackForUnloadLocallyBase managedObj, ISaveSharedCoordinatesCallbackForUnloadLocally** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
	{
		ConvertUnloadLocallyCallbackToNative(managedObj, nativeObj, convParam);
	}
	
	/// <summary>
	/// Reads the link's current target and casts it to the conversion data type. The link itself is
	/// not changed.
	/// </summary>
	internal static unsafe RvtLinkConversionData* GetConversionData(NativeConversionLink* h)
	{
		return (RvtLinkConversionData*)GetLinkedObject((ProxyLink*)h);
	}
	
	/// <summary>
	/// Attaches ptr as the link's target, first converting it to the referenceable form. Passing
	/// null stores null. Returns h so calls can be chained.
	/// </summary>
	internal static unsafe NativeConversionLink* SetConversionData(NativeConversionLink* h, RvtLinkConversionData* ptr)
	{
		ReferenceableClass* _ptr;
		// The null check avoids calling the conversion with a null pointer; null goes through as
		// null.
		if (ptr != null)
		{
			_ptr = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			_ptr = null;
		}

		// The store happens in every case, so a null ptr replaces any earlier target.
		SetLinkedObject((ProxyLink*)h, _ptr);
		return h;
	}
	
	/// <summary>
	/// Reads the linked target as a repeating reference source.
	/// </summary>
	internal static unsafe RepeatingReferenceSource* GetRepeatingReferenceSource(NativeLinkA* h)
	{
		return (RepeatingReferenceSource*)GetLinkedObject((ProxyLink*)h);
	}
	
	/// <summary>
	/// Same attach pattern: convert non-null values, pass null through, store, return h.
	/// </summary>
	internal static unsafe NativeLinkA* SetRepeatingReferenceSource(NativeLinkA* h, RepeatingReferenceSource* ptr)
	{
		ReferenceableClass* _ptr;
		if (ptr != null)
		{
			_ptr = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			_ptr = null;
		}

		SetLinkedObject((ProxyLink*)h, _ptr);
		return h;
	}
	
	internal static unsafe RepeaterBounds* GetBoundsRef(NativeBoundsRef* h)
	{
		return (RepeaterBounds*)(*(long*)(h));
	}
	
	/// <summary>
	/// Reads the linked reload options.
	/// </summary>
	internal static unsafe ReloadLatestOptions* GetReloadLatestOptions(NativeReloadLink* h)
	{
		return (ReloadLatestOptions*)GetLinkedObject((ProxyLink*)h);
	}
	
	/// <summary>
	/// Attaches reload options through the referenceable conversion. Null clears the link.
	/// </summary>
	internal static unsafe NativeReloadLink* SetReloadLatestOptions(NativeReloadLink* h, ReloadLatestOptions* ptr)
	{
		ReferenceableClass* _ptr;
		if (ptr != null)
		{
			_ptr = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			_ptr = null;
		}

		SetLinkedObject((ProxyLink*)h, _ptr);
		return h;
	}
	
	/// <summary>
	/// Reads the linked relinquish options.
	/// </summary>
	internal static unsafe RelinquishOptions* GetRelinquishOptions(NativeLinkB* h)
	{
		return (RelinquishOptions*)GetLinkedObject((ProxyLink*)h);
	}
	
	/// <summary>
	/// Attaches relinquish options with the same null pass-through as the other setters.
	/// </summary>
	internal static unsafe NativeLinkB* SetRelinquishOptions(NativeLinkB* h, RelinquishOptions* ptr)
	{
		ReferenceableClass* _ptr;
		if (ptr != null)
		{
			_ptr = ToReferenceable((ReferenceableClass*)ptr);
		}
		else
		{
			_ptr = null;
		}

		SetLinkedObject((ProxyLink*)h, _ptr);
		return h;
	}
	
	/// <summary>
	/// Marks the link invalid, then frees the link's own storage only when bit 0 of flags is set.
	/// The linked target is not freed here.
	/// </summary>
	internal static unsafe void* DisposeLinkA(NativeLinkA* h, uint flags)
	{
		// Invalidation comes before any delete, so the proxy is flagged while its memory is still
		// valid.
		MarkProxyObjectAsInvalid((ProxyLink*)h);
		// With flags 0 the link is only invalidated; with flags 1 it is also freed.
		if (((flags & 1u) != 0u))
		{
			delete((void*)h, 8ul);
		}
		return h;
	}
	
	internal static unsafe void* DisposeLinkB(NativeLinkB* h, uint flags)
	{
		MarkProxyObjectAsInvalid((ProxyLink*)h);
		if (((flags & 1u) != 0u))
		{
			delete((void*)h, 8ul);
		}
		return h;
	}
	
	/// <summary>
	/// Same dispose pattern for the third link kind.
	/// </summary>
	internal static unsafe void* DisposeLinkC(NativeLinkC* h, uint flags)
	{
		MarkProxyObjectAsInvalid((ProxyLink*)h);
		if (((flags & 1u) != 0u))
		{
			delete((void*)h, 8ul);
		}
		return h;
	}
	
	/// <summary>
	/// Invalidates the link without freeing it, which is the non-deleting half of the dispose
	/// routine above.
	/// </summary>
	internal static unsafe void InvalidateLinkA(NativeLinkA* h)
	{
		MarkProxyObjectAsInvalid((ProxyLink*)h);
	}
	
	internal static unsafe void InvalidateLinkB(NativeLinkB* h)
	{
		MarkProxyObjectAsInvalid((ProxyLink*)h);
	}
	
	internal static unsafe void InvalidateLinkC(NativeLinkC* h)
	{
		MarkProxyObjectAsInvalid((ProxyLink*)h);
	}
	
	/// <summary>
	/// Unlike the owned section marshaller, this overload has no zero check and always calls the
	/// converter.
	/// </summary>
	internal static unsafe void MarshalSectionRefToManagedTagged(NativeSectionRef* nativeObj, ref global::Autodesk.Revit.Proxy.DB.Mechanical.MEPSectionProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertSectionRefToManaged(nativeObj, ref managedObj);
	}
	
	internal static unsafe void MarshalSourceRefToManagedTagged(NativeSourceRef* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RepeatingReferenceSourceProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertRepeatingReferenceSourceToManaged(nativeObj, ref managedObj);
	}
	
	internal static unsafe void MarshalBoundsRefToManagedTagged(NativeBoundsRef* nativeObj, ref global::Autodesk.Revit.Proxy.DB.RepeaterBoundsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ConvertRepeaterBoundsToManaged(nativeObj, ref managedObj);
	}
	
	/// <summary>
	/// Interface-tagged wrapper for the local-path callback. It writes a raw interface pointer,
	/// unlike the owned-handle form.
	/// </summary>
	internal static unsafe void MarshalLocalPathCallbackToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.IGetLocalPathForOpenCallbackBase managedObj, IGetLocalPathForOpenCallback** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
	{
		ConvertLocalPathCallbackToNative(managedObj, nativeObj, convParam);
	}
	
	/// <summary>
	/// Logical negation of the same-node test, so exactly one of the two is true for any pair.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDifferentNode(CoreRuntime.CoreBlock27* h, CoreRuntime.NativeSetNode* x)
	{
		return !IsSameNode(h, x);
	}
	
	/// <summary>
	/// Empty initialiser: the set head needs no setup here.
	/// </summary>
	internal static unsafe void InitSetHead(CoreRuntime.NativeSetHead* h)
	{
	}
	
	internal static unsafe void InitSetNode(CoreRuntime.NativeSetNode* h)
	{
	}
	
	internal static unsafe void InitSetIterator(CoreRuntime.NativeSetIterator* h)
	{
	}
	
	/// <summary>
	/// Frees only when the stored pointer is non-zero: it destroys the link, frees the memory, then
	/// zeroes the slot. An empty handle is left untouched.
	/// </summary>
	internal static unsafe void ResetHandle(CoreRuntime.NativeResetHandle* h)
	{
		// Because the clear happens inside this guard, repeated calls are harmless; the second
		// call sees zero and skips everything.
		if (((ulong)(*(long*)(h)) != 0ul))
		{
			DestroyTreeLink((NativeLayouts.NativeTreeLink*)((NativeLayouts.NativeTreeLink*)(*(long*)(h))));
			FreeMemory((void*)(*(long*)(h)));
			*(long*)(h) = 0L;
		}
	}
	
	/// <summary>
	/// Zeroes the record so that it compares equal to any other zeroed record.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord13* InitRecord(NativeLayouts.EightByteRecord13* h)
	{
		*(long*)(h) = 0L;
		return h;
	}
	
	/// <summary>
	/// Destroys the node's link part only. The allocator argument is not read and no memory is
	/// freed here.
	/// </summary>
	internal static unsafe void DestroyNode(CoreRuntime.NativeSetAllocator* _Al, NativeLayouts.NativeTreeNode* _Ptr)
	{
		DestroyTreeLink((NativeLayouts.NativeTreeLink*)_Ptr);
	}
	
	/// <summary>
	/// Frees the node memory whatever _Count says; the count is not used to compute a size.
	/// </summary>
	internal static unsafe void DeallocateNodes(CoreRuntime.NativeSetAllocator* _Al, NativeLayouts.NativeTreeNode* _Ptr, ulong _Count)
	{
		FreeMemory((void*)_Ptr);
	}
	
	internal static unsafe void InitBlock28(CoreRuntime.CoreBlock28* h)
	{
	}
	
	internal static unsafe void InitBlock27(CoreRuntime.CoreBlock27* h)
	{
	}
	
	/// <summary>
	/// Zero-initialises the tree head's first word and returns it.
	/// </summary>
	internal static unsafe NativeLayouts.NativeTreeHead* InitTreeHead(NativeLayouts.NativeTreeHead* h)
	{
		*(long*)(h) = 0L;
		return h;
	}
	
	/// <summary>
	/// Builds a tree head in place inside the record's storage, treating the record as a head.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord13* InitRecordFromHead(NativeLayouts.EightByteRecord13* h)
	{
		ConstructTreeHead((NativeLayouts.NativeTreeHead*)h);
		return h;
	}
	
	/// <summary>
	/// Follows the record's stored pointer and returns an address a fixed number of bytes into that
	/// node. The record must hold a non-zero node pointer.
	/// </summary>
	internal static unsafe PartitionId* GetPartitionId(NativeLayouts.EightByteRecord13* h)
	{
		return (PartitionId*)(((byte*)(*(long*)(h))) + 28);
	}
	
	/// <summary>
	/// Copies the link's first eight bytes into the record, so the record then refers to the same
	/// node.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord13* CopyLinkToRecord(NativeLayouts.NativeTreeLink* h, NativeLayouts.EightByteRecord13* n)
	{
		*(long*)(n) = *(long*)(h);
		return n;
	}
	
	/// <summary>
	/// Reinterprets the handle's address as an allocator pointer. No memory is read or changed.
	/// </summary>
	internal static unsafe CoreRuntime.NativeSetAllocator* GetSetAllocator(CoreRuntime.NativeResetHandle* h)
	{
		return (CoreRuntime.NativeSetAllocator*)(h);
	}
	
	internal static unsafe NativeLayouts.NativeTreeNode** GetNodeSlot(CoreRuntime.NativeResetHandle* h)
	{
		return (NativeLayouts.NativeTreeNode**)(h);
	}
	
	/// <summary>
	/// Returns the stored node pointer. This and the next accessor give the same result.
	/// </summary>
	internal static unsafe NativeLayouts.NativeTreeNode* GetNode(CoreRuntime.NativeResetHandle* h)
	{
		return (NativeLayouts.NativeTreeNode*)(*(long*)(h));
	}
	
	internal static unsafe NativeLayouts.NativeTreeNode* PeekNode(CoreRuntime.NativeResetHandle* h)
	{
		return (NativeLayouts.NativeTreeNode*)(*(long*)(h));
	}
	
	/// <summary>
	/// True when the handle holds a non-zero node pointer. This matches the guard used by the reset
	/// routine.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasNode(CoreRuntime.NativeResetHandle* h)
	{
		return (*(long*)(h) != 0L);
	}
	
	/// <summary>
	/// Stores _Al in the record's first word. _Hparg is accepted but not written.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord13* InitRecord(NativeLayouts.EightByteRecord13* h, NativeLayouts.NativeTreeNodePtr* _Al, NativeLayouts.NativeTreeListPtr* _Hparg)
	{
		*(NativeLayouts.NativeTreeNodePtr**)(h) = _Al;
		return h;
	}
	
	internal static unsafe void DestroyAllocatedNode(CoreRuntime.NativeSetAllocator* h, NativeLayouts.NativeTreeNode* p)
	{
		DestroyTreeLink((NativeLayouts.NativeTreeLink*)p);
	}
	
	/// <summary>
	/// Stores the node pointer in the head. The list pointer argument is not written.
	/// </summary>
	internal static unsafe NativeLayouts.NativeTreeHead* InitTreeHead(NativeLayouts.NativeTreeHead* h, NativeLayouts.NativeTreeNodePtr* _Pnode, NativeLayouts.NativeTreeListPtr* _Plist)
	{
		*(NativeLayouts.NativeTreeNodePtr**)(h) = _Pnode;
		return h;
	}
	
	/// <summary>
	/// Two records are equal when their stored words match. For example, two zeroed records compare
	/// equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RecordsEqual(NativeLayouts.EightByteRecord13* h, NativeLayouts.EightByteRecord13* _Right)
	{
		return (*(long*)(h) == *(long*)(_Right));
	}
	
	/// <summary>
	/// Address reinterpretation only; the link and the list pointer share the same address.
	/// </summary>
	internal static unsafe NativeLayouts.NativeTreeListPtr* GetListPtr(NativeLayouts.NativeTreeLink* h)
	{
		return (NativeLayouts.NativeTreeListPtr*)(h);
	}
	
	internal static unsafe NativeLayouts.NativeTreeListPtr* AsListPtr(NativeLayouts.NativeTreeLink* h)
	{
		return (NativeLayouts.NativeTreeListPtr*)(h);
	}
	
	/// <summary>
	/// Same copy as the link-to-record helper: the first eight bytes of the link go into the
	/// record.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord13* ReadLinkIntoRecord(NativeLayouts.NativeTreeLink* h, NativeLayouts.EightByteRecord13* n)
	{
		*(long*)(n) = *(long*)(h);
		return n;
	}
	
	/// <summary>
	/// Returns the handle's address as the slot holding the node pointer, so writes through it
	/// change the handle.
	/// </summary>
	internal static unsafe NativeLayouts.NativeTreeNode** GetHandleNodeSlot(CoreRuntime.NativeResetHandle* h)
	{
		return (NativeLayouts.NativeTreeNode**)(h);
	}
	
	/// <summary>
	/// Frees p; count is ignored.
	/// </summary>
	internal static unsafe void DeallocateMemory(CoreRuntime.NativeSetAllocator* h, void* p, ulong count)
	{
		FreeMemory(p);
	}
	
	/// <summary>
	/// Destroys the node's link part, then frees the node when bit 0 of flags is set, and returns h
	/// either way.
	/// </summary>
	internal static unsafe void* DisposeTreeNode(NativeLayouts.NativeTreeNode* h, uint flags)
	{
		NativeLayouts.NativeTreeLink* _this = (NativeLayouts.NativeTreeLink*)h;
		DestroyTreeLink((NativeLayouts.NativeTreeLink*)_this);
		if (((flags & 1u) != 0u))
		{
			delete((void*)h, 16ul);
		}

		return h;
	}
	
	/// <summary>
	/// Non-freeing counterpart of the dispose routine: it only destroys the link part.
	/// </summary>
	internal static unsafe void DestroyTreeNode(NativeLayouts.NativeTreeNode* h)
	{
		DestroyTreeLink((NativeLayouts.NativeTreeLink*)h);
	}
	
	/// <summary>
	/// Identity pass-through of the list pointer.
	/// </summary>
	internal static unsafe NativeLayouts.NativeTreeListPtr* PassListPtr(NativeLayouts.NativeTreeListPtr* _Val)
	{
		return _Val;
	}
	
	internal static unsafe NativeLayouts.NativeTreeListPtr* ForwardListPtr(NativeLayouts.NativeTreeListPtr* _Val)
	{
		return _Val;
	}
	
	/// <summary>
	/// Treats the link's address as a partition reference without copying anything.
	/// </summary>
	internal static unsafe NativePartitionRef* AsPartitionRef(NativeLayouts.NativeTreeLink* h)
	{
		return (NativePartitionRef*)(h);
	}
	
	internal static unsafe NativePartitionRef* BlockAsPartitionRef(NativeLayouts.NativeBlock16Bytes066* h)
	{
		return (NativePartitionRef*)(h);
	}
	
	/// <summary>
	/// Returns the old value of *_Val and replaces it with *_New_val. For example, with A in *_Val
	/// and B in *_New_val, it returns A and both slots then hold B.
	/// </summary>
	internal static unsafe NativeLayouts.NativeTreeNodePtr* ExchangeNodePtr(NativeLayouts.NativeTreeNodePtr** _Val, NativeLayouts.NativeTreeNodePtr** _New_val)
	{
		NativeLayouts.NativeTreeNodePtr* _Result = *_Val;
		*_Val = *_New_val;
		return _Result;
	}
	
	/// <summary>
	/// No-op: a pointer slot needs no teardown.
	/// </summary>
	internal static unsafe void DestroyNodePtr(NativeLayouts.NativeTreeNodePtr** _Obj)
	{
	}
	
	/// <summary>
	/// Identity pass-through of the partition id pointer.
	/// </summary>
	internal static unsafe PartitionId* PassPartitionId(PartitionId* _Val)
	{
		return _Val;
	}
	
	/// <summary>
	/// No-op destroy; partition ids need no teardown here.
	/// </summary>
	internal static unsafe void DestroyPartitionId(NativePartitionRef* _Al, PartitionId* _Ptr)
	{
	}
	
	internal static unsafe void DestroyPartitionIdAt(NativePartitionRef* h, PartitionId* p)
	{
	}
	
	/// <summary>
	/// Placement-form delete that does nothing, matching placement allocation, which never owns
	/// memory.
	/// </summary>
	internal static unsafe void delete(void* memory, void* place, an.__clr_placement_new_t placement)
	{
	}
	
	/// <summary>
	/// Placement allocation: returns _Where unchanged and ignores size, so the caller supplies
	/// storage that is already large enough.
	/// </summary>
	internal static unsafe void* AllocatePlaced(ulong size, void* _Where, an.__clr_placement_new_t placement)
	{
		return _Where;
	}
	
	/// <summary>
	/// Factory for import option proxies; the pointer and ownership flag pass straight to the
	/// constructor.
	/// </summary>
	internal static unsafe object SATImportOptionsProxy_SATImportOptions_Creator(SATImportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.SATImportOptionsProxy(pNativeObj, owned);
	}
	
	internal static unsafe object SKPImportOptionsProxy_SKPImportOptions_Creator(SKPImportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.SKPImportOptionsProxy(pNativeObj, owned);
	}
	
	internal static unsafe object STEPExportOptionsProxy_STEPExportOptions_Creator(STEPExportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.STEPExportOptionsProxy(pNativeObj, owned);
	}
}
