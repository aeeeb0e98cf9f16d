/*
 * Moves values and ownership between managed proxy objects and native memory. One group of helpers
 * treats a handle as a single 64-bit slot at its start: they read the pointer stored there, hand
 * it off, or destroy what it points to and write zero back, so a zero slot means nothing is held.
 * The GC-handle helpers store a GCHandle's IntPtr in such a slot, so native data can keep a
 * managed object reachable until the slot is freed. Each Read or Write converter moves one value
 * between a native location and a managed variable, either by a direct copy or integer cast, or by
 * delegating to a ToManaged or ToNative routine.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.IFC;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Visual;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckNativeHandleA(NativeEventSink32* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetNativeFlagA(NativeSink01* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetNativeFlagB(NativeSink01* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckNativeHandleB(NativeSink01* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetGroupFlagA(NativeSink02* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetGroupFlagB(NativeSink02* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckGroupHandle(NativeSink02* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSlotFlagA(NativeSink03* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSlotFlagB(NativeSink03* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSlotHandle(NativeSink03* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink04FlagA(NativeSink04* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink04FlagB(NativeSink04* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink04Handle(NativeSink04* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink05FlagA(NativeSink05* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink05FlagB(NativeSink05* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink05Handle(NativeSink05* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink06FlagA(NativeSink06* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink06FlagB(NativeSink06* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink06Handle(NativeSink06* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink07FlagA(NativeSink07* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink07FlagB(NativeSink07* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink07Handle(NativeSink07* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink08FlagA(NativeSink08* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink08FlagB(NativeSink08* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink08Handle(NativeSink08* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink09FlagA(NativeSink09* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink09FlagB(NativeSink09* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink09Handle(NativeSink09* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink10FlagA(NativeSink10* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink10FlagB(NativeSink10* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink10Handle(NativeSink10* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink11FlagA(NativeSink11* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink11FlagB(NativeSink11* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink11Handle(NativeSink11* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink12FlagA(NativeSink12* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink12FlagB(NativeSink12* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink12Handle(NativeSink12* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink13FlagA(NativeSink13* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink13FlagB(NativeSink13* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink13Handle(NativeSink13* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink14FlagA(NativeSink14* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink14FlagB(NativeSink14* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink14Handle(NativeSink14* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink15FlagA(NativeSink15* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink15FlagB(NativeSink15* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink15Handle(NativeSink15* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink16FlagA(NativeSink16* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink16FlagB(NativeSink16* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink16Handle(NativeSink16* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink17FlagA(NativeSink17* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink17FlagB(NativeSink17* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink17Handle(NativeSink17* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetBlock32EFlagA(NativeBlock32E* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetBlock32EFlagB(NativeBlock32E* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckBlock32EHandle(NativeBlock32E* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink18FlagA(NativeSink18* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink18FlagB(NativeSink18* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink18Handle(NativeSink18* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetBlock32BFlagA(NativeBlock32B* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetBlock32BFlagB(NativeBlock32B* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckBlock32BHandle(NativeBlock32B* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink19FlagA(NativeSink19* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	internal unsafe static void SetSink19FlagB(NativeSink19* h, [MarshalAs(UnmanagedType.U1)] bool value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink19Handle(NativeSink19* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void ResetCurveHandle(NativeLayouts.SixteenByteValue22* h)
	{
		// The same address is passed as both the vector and its allocator, so TidyVector22 sees
		// the value at h through both layouts at once.
		TidyVector22((NativeLayouts.VectorValue22*)h, (NativeLayouts.VectorAllocator22*)h);
	}

	internal unsafe static void ResetSurfaceHandle(NativeLayouts.SixteenByteValue05* h)
	{
		// Same pattern as ResetCurveHandle, with the layouts and the TidyVector05 routine that
		// match this handle type.
		TidyVector05((NativeLayouts.VectorValue05*)h, (NativeLayouts.VectorAllocator05*)h);
	}

	internal unsafe static Pick* ReleasePickHandle(NativeReferenceHandle* h)
	{
		// Transfers ownership: the pointer comes from the first 8 bytes of the handle and the slot
		// is then zeroed. A later DisposePickHandle on the same handle sees zero and destroys
		// nothing, so the caller now owns the Pick.
		Pick* result = (Pick*)*(long*)h;
		*(long*)h = 0L;
		return result;
	}

	internal unsafe static Pick* PeekPickHandle(NativeReferenceHandle* h)
	{
		// Unlike ReleasePickHandle, the slot is left intact, so the handle still owns the Pick.
		// Destroying the returned pointer directly would leave the handle pointing at freed
		// memory.
		return (Pick*)*(long*)h;
	}

	internal unsafe static void DisposePickHandle(NativeReferenceHandle* h)
	{
		Pick* pick = (Pick*)*(long*)h;
		// This check lets an empty handle be disposed: a zero slot skips destruction and freeing,
		// and the slot is still written as zero.
		if (pick != null)
		{
			// The Pick is destroyed before its memory is released, and the slot is zeroed
			// afterwards, so a second call on the same handle does nothing.
			DestroyPick(pick);
			FreeNative((void*)pick);
		}
		*(long*)h = 0L;
	}

	[SecuritySafeCritical]
	internal unsafe static object GetGcHandleTarget(NativeGcRoot* h)
	{
		// The slot holds the GCHandle's IntPtr value. Converting it back rebuilds the handle
		// without allocating, and Target returns the object it keeps alive.
		IntPtr intPtr = new IntPtr(*(long*)(System.Runtime.InteropServices.GCHandle*)h);
		GCHandle handle = (GCHandle)intPtr;
		return handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeGcHandle(NativeGcRoot* h)
	{
		// The handle is rebuilt from the stored IntPtr exactly as in GetGcHandleTarget before it
		// is freed.
		IntPtr intPtr = new IntPtr(*(long*)(System.Runtime.InteropServices.GCHandle*)h);
		GCHandle gCHandle = (GCHandle)intPtr;
		// Free makes the stored value invalid, so the slot is zeroed afterwards. A second call
		// would then convert a zero IntPtr, which GCHandle refuses with an exception.
		gCHandle.Free();
		*(long*)(System.Runtime.InteropServices.GCHandle*)h = 0L;
	}

	[SpecialName]
	internal unsafe static NativeGcRoot* CopyGcHandle(NativeGcRoot* h, NativeGcRoot* r)
	{
		// r is only read. Its handle stays valid and remains owned by r.
		IntPtr value = new IntPtr(*(long*)(System.Runtime.InteropServices.GCHandle*)r);
		// A fresh Normal handle is allocated for r's target instead of copying r's IntPtr, so h
		// and r each own a separate handle and each needs its own FreeGcHandle. Any handle already
		// in h is overwritten without Free, so h is expected to be empty.
		IntPtr value2 = (IntPtr)GCHandle.Alloc(((GCHandle)value).Target);
		*(long*)h = (long)value2.ToPointer();
		// h is returned so the call can serve as an initializer or be chained.
		return h;
	}

	internal unsafe static NativeGcRoot* AllocGcHandle(NativeGcRoot* h, object t)
	{
		// GCHandle.Alloc creates a Normal handle, which keeps t reachable until FreeGcHandle runs
		// on this slot. The IntPtr is stored as a raw 64-bit value in the slot.
		IntPtr value = (IntPtr)GCHandle.Alloc(t);
		*(long*)h = (long)value.ToPointer();
		return h;
	}

	internal unsafe static NativeObserverPtr* SetBinaryPointer(NativeObserverPtr* h, NativeObserverHandle* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	internal unsafe static void ResetVectorHandle(CoreRuntime.NativeVectorHandle* h)
	{
	}

	internal unsafe static CoreRuntime.NativeTagMapHandle* ClearBodyHandle(CoreRuntime.NativeTagMapHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal unsafe static void ReleaseAppInfoHandle(NativeAppInfoHandle* h)
	{
		// FreeAppInfo receives the raw 64-bit slot value. The slot is then cleared so the handle
		// no longer refers to the freed data.
		FreeAppInfo(*(long*)h);
		*(long*)h = 0L;
	}

	internal unsafe static Trf* ReleaseVbHandle(NativeTransformHandle* h)
	{
		// Same release pattern as ReleasePickHandle: the Trf pointer is read out and the slot is
		// zeroed, so ownership moves to the caller.
		Trf* result = (Trf*)*(long*)h;
		*(long*)h = 0L;
		return result;
	}

	internal unsafe static void DisposeVbHandle(NativeTransformHandle* h)
	{
		// DeleteTransform gets the raw slot value, and the slot is then zeroed so later reads of
		// this handle see no transform.
		DeleteTransform(*(long*)h);
		*(long*)h = 0L;
	}

	internal unsafe static AString* GetAStringHandle(NativeStringHandle* h)
	{
		// Reads the stored AString pointer without clearing the slot, so the handle keeps
		// ownership.
		return (AString*)*(long*)h;
	}

	internal unsafe static void* DestroyPickHandle(Pick* h, uint flags)
	{
		// DestroyPick runs on every call. Bit 1 of flags then decides whether the memory is
		// released, and bit 4 picks the release routine. Example: flags 0 only destroys; flags 1
		// calls FreeNative; flags 5 calls SizedDelete with size 48; flags 4 alone frees nothing
		// because bit 1 is clear.
		DestroyPick(h);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				FreeNative((void*)h);
			}
			else
			{
				SizedDelete((void*)h, 48ul);
			}
		}
		// h is returned unchanged, even when its memory has just been released.
		return (void*)h;
	}

	internal unsafe static void ReadBoolFromNative(bool* nativeObj, ref bool managedObj, _api_proxytype_tag_implicit tag)
	{
		// Any nonzero byte counts as true, so a native byte of 2 still reads as true.
		managedObj = *(byte*)nativeObj != 0;
	}

	internal unsafe static void ReadExportUnitEnum(ExportUnit.Enum* nativeObj, ref ExportUnitProxy managedObj, _api_proxytype_tag_enum tag)
	{
		// The native enum is read as a 32-bit int and cast with no range check, so a value with no
		// matching proxy member passes through unchanged. The other enum readers below follow the
		// same pattern.
		managedObj = (ExportUnitProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Mirror of the read: the proxy enum's integer value is written as 32 bits into the native
	/// slot. The other enum writers below do the same.
	/// </summary>
	internal unsafe static void WriteExportUnitEnum(ref ExportUnitProxy managedObj, ExportUnit.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ReadStepProtocolEnum(STEPApplicationProtocol.Enum* nativeObj, ref STEPApplicationProtocolProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (STEPApplicationProtocolProxy)(*(int*)nativeObj);
	}

	internal unsafe static void WriteStepProtocolEnum(ref STEPApplicationProtocolProxy managedObj, STEPApplicationProtocol.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ReadNativeString(AString* nativeObj, ref string managedObj, _api_proxytype_tag_astring tag)
	{
		// GetAStringChars yields a char pointer. The string(char*) constructor copies up to the
		// first null character, so the managed string does not share the native buffer.
		managedObj = new string(GetAStringChars(nativeObj));
	}

	/// <summary>
	/// Plain copy. The managed bool is written as the native bool at nativeObj.
	/// </summary>
	internal unsafe static void WriteBoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	internal unsafe static void ReadDoubleFromNative(double* nativeObj, ref double managedObj, _api_proxytype_tag_implicit tag)
	{
		// Doubles have the same layout on both sides, so the value is copied as-is.
		// WriteDoubleToNative does the reverse.
		managedObj = *nativeObj;
	}

	internal unsafe static void WriteDoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	internal unsafe static void ReadGbxmlBuildingTypeEnum(gbXMLBuildingType.Enum* nativeObj, ref gbXMLBuildingTypeProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (gbXMLBuildingTypeProxy)(*(int*)nativeObj);
	}

	internal unsafe static void WriteGbxmlBuildingTypeEnum(ref gbXMLBuildingTypeProxy managedObj, gbXMLBuildingType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ReadTransformProxy(Trf* nativeObj, ref TransformProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		// Trf is a reference type on the managed side, so conversion goes through
		// ToManagedTransform, which fills managedObj.
		ToManagedTransform(nativeObj, ref managedObj);
	}

	internal unsafe static void WriteTransformProxy(ref TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		// nativeObj is a pointer to a Trf pointer, so ToNativeTransform can store the address of
		// the native transform it produces. It also receives convParam. The other refclass writers
		// below take the same shape.
		ToNativeTransform(managedObj, nativeObj, convParam);
	}

	internal unsafe static void FormatNativeString(AString* h, char* fmt, char* n, char* o, char* p, char* r)
	{
		// Each char* argument is reinterpreted as ushort* for FormatAString. Both types are 16
		// bits wide, so the characters pass through unchanged.
		FormatAString((AString*)h, (ushort*)fmt, (ushort*)(char*)n, (ushort*)(char*)o, (ushort*)(char*)p, (ushort*)(char*)r);
	}

	internal unsafe static void ReadGeometryIdConverter(IATFGeometrySerializationIdConverter* nativeObj, ref IATFGeometrySerializationIdConverterBase managedObj, _api_proxytype_tag_interface tag)
	{
		// Interface-typed values are converted through ToManagedGeometryIdConverter rather than by
		// a cast.
		ToManagedGeometryIdConverter(nativeObj, ref managedObj);
	}

	internal unsafe static void ReadElementCreationModeEnum(ATFRevitConsumerResultCreationMode* nativeObj, ref ElementCreationModeForImportProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (ElementCreationModeForImportProxy)(*(int*)nativeObj);
	}

	internal unsafe static void WriteElementCreationModeEnum(ref ElementCreationModeForImportProxy managedObj, ATFRevitConsumerResultCreationMode* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ReadGuidValue(GUIDvalue* nativeObj, ref Guid managedObj, _api_proxytype_tag_guidvalue tag)
	{
		// Guid conversion goes through ToManagedGuid, and WriteGuidValue uses ToNativeGuid in the
		// other direction.
		ToManagedGuid(nativeObj, ref managedObj);
	}

	internal unsafe static void WriteGuidValue(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guidvalue tag)
	{
		ToNativeGuid(ref managedObj, nativeObj, convParam);
	}

	internal unsafe static void WriteGeometryConversionOptions(ref GeometryConversionOptionsProxy managedObj, ATFRevitConsumerGeometryConversionOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeGeometryConversionOptions(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ReadAnalyzeAsEnum(AnalyzeAs.Enum* nativeObj, ref AnalyzeAsProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (AnalyzeAsProxy)(*(int*)nativeObj);
	}

	internal unsafe static void WriteAnalyzeAsEnum(ref AnalyzeAsProxy managedObj, AnalyzeAs.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ReadStructuralRoleEnum(AnalyticalStructuralRole.Enum* nativeObj, ref AnalyticalStructuralRoleProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (AnalyticalStructuralRoleProxy)(*(int*)nativeObj);
	}

	internal unsafe static void WriteStructuralRoleEnum(ref AnalyticalStructuralRoleProxy managedObj, AnalyticalStructuralRole.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ReadConnectorManagerProxy(ConnectorManager* nativeObj, ref ConnectorManagerProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ToManagedConnectorManager(nativeObj, ref managedObj);
	}

	internal unsafe static void ReadOwnedTransformProxy(NativeTransformHandle* nativeObj, ref TransformProxy managedObj, _api_proxytype_tag_owner tag)
	{
		// A zero slot means the handle owns no transform, so the managed side gets null and the
		// converter is not called.
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			// nativeObj here is the owning handle, not a Trf pointer, so the call uses the
			// ToManagedTransform form that takes a handle.
			ToManagedTransform(nativeObj, ref managedObj);
		}
	}

	internal unsafe static void WriteAnalyticalModelSelector(ref AnalyticalModelSelectorProxy managedObj, AnalyticalModelSelector** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeAnalyticalModelSelector(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ReadOwnedReferenceProxy(NativeReferenceHandle* nativeObj, ref ReferenceProxy managedObj, _api_proxytype_tag_owner tag)
	{
		// Same null rule as ReadOwnedTransformProxy: a zero slot yields a null ReferenceProxy.
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			// The handle itself is passed on, so the converter reads the reference from it.
			ToManagedReference(nativeObj, ref managedObj);
		}
	}

	internal unsafe static void ReadCurveProxy(GCurve* nativeObj, ref CurveProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		// After conversion, SetReadOnlyInternal(true) is applied only when a proxy came back. The
		// null check covers a converter that leaves managedObj null.
		ToManagedCurve(nativeObj, ref managedObj);
		if (managedObj != null)
		{
			((APIObjectProxy)managedObj).SetReadOnlyInternal(true);
		}
	}

	internal unsafe static void WriteAnalyticalCurveSelectorEnum(ref AnalyticalCurveSelectorProxy managedObj, AnalyticalCurveSelector.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void WriteCurveProxy(ref CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeCurve(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ReadAnalyticalCurveSelectorEnum(AnalyticalCurveSelector.Enum* nativeObj, ref AnalyticalCurveSelectorProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (AnalyticalCurveSelectorProxy)(*(int*)nativeObj);
	}

	internal unsafe static void ReadIntFromNative(int* nativeObj, ref int managedObj, _api_proxytype_tag_implicit tag)
	{
		// Plain copy of a 32-bit int. WriteIntToNative does the reverse.
		managedObj = *nativeObj;
	}

	internal unsafe static void ReadGenericRepoProxy(GenericRepo* nativeObj, ref GenericRepoProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ToManagedGenericRepo(nativeObj, ref managedObj);
	}

	internal unsafe static void WriteDocumentProxy(ref DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeDocument(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ReadLocalStorageProxy(AppInfoElementsAssociations* nativeObj, ref GenericRepoLocalStorageProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ToManagedGenericRepoLocalStorage(nativeObj, ref managedObj);
	}

	internal unsafe static void ReadViewDisciplineEnum(ViewDiscipline.Enum* nativeObj, ref ViewDisciplineProxy managedObj, _api_proxytype_tag_enum tag)
	{
		managedObj = (ViewDisciplineProxy)(*(int*)nativeObj);
	}

	internal unsafe static void WriteViewDisciplineEnum(ref ViewDisciplineProxy managedObj, ViewDiscipline.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ReadColorProxy(uint* nativeObj, ref ColorProxy managedObj, _api_proxytype_tag_acolor tag)
	{
		// The packed 32-bit native color is passed whole to the ColorProxy constructor, so the
		// layout of its channels is left to that constructor.
		managedObj = new ColorProxy(*nativeObj);
	}

	internal unsafe static void WriteColorProxy(ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_acolor tag)
	{
		// Unlike the other writers, the proxy arrives by value, and ToNativeColor writes the
		// packed value into nativeObj.
		ToNativeColor(managedObj, nativeObj, convParam);
	}

	internal unsafe static void WriteIfcImportOptions(ref IFCImportOptionsProxy managedObj, IFCImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeIfcImportOptions(managedObj, nativeObj, convParam);
	}

	internal unsafe static void WriteUnitSystemEnum(ref UnitSystemProxy managedObj, UnitSystem.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ReadFailureRegistryProxy(FailureDefinitionRegistry* nativeObj, ref FailureDefinitionRegistryProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		// A null native registry yields a null proxy, so no proxy ever wraps a null pointer.
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			// The proxy wraps the native pointer directly, passing false as its second constructor
			// argument, rather than going through a ToManaged converter.
			managedObj = new FailureDefinitionRegistryProxy(nativeObj, false);
		}
	}

	internal unsafe static void WriteModelPathProxy(ref ModelPathProxy managedObj, ModelPath** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeModelPath(managedObj, nativeObj, convParam);
	}

	internal unsafe static void WriteServerPathProxy(ref ServerPathProxy managedObj, ServerPath** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeServerPath(managedObj, nativeObj, convParam);
	}

	internal unsafe static void WriteOpenOptionsProxy(ref OpenOptionsProxy managedObj, OpenOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeOpenOptions(managedObj, nativeObj, convParam);
	}

	internal unsafe static void WriteOpenFromCloudCallback(ref IOpenFromCloudCallbackBase managedObj, IOpenFromCloudCallback** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
	{
		// The managed callback interface is converted by ToNativeOpenFromCloudCallback, which
		// writes the resulting native callback pointer through nativeObj.
		ToNativeOpenFromCloudCallback(managedObj, nativeObj, convParam);
	}

	internal unsafe static void WriteRenderingAssetTypeEnum(ref AssetTypeProxy managedObj, RenderingAssetType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void WriteIntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_implicit tag)
	{
		*nativeObj = managedObj;
	}

	internal unsafe static void WriteAddInIdProxy(ref AddInIdProxy managedObj, AddInId** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeAddInId(managedObj, nativeObj, convParam);
	}

	internal unsafe static void WriteControlledDocAccess(ref DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		// A DocumentProxy can be written as either an ADocument or a ControlledConstDocAccess.
		// This overload targets the second, through ToNativeControlledDocAccess.
		ToNativeControlledDocAccess(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ReadAssemblyCodeTableProxy(AssemblyCodeTable* nativeObj, ref AssemblyCodeTableProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ToManagedAssemblyCodeTable(nativeObj, ref managedObj);
	}

	internal unsafe static void ReadAssemblyMemberDifferenceProxy(AssemblyMemberDifference* nativeObj, ref AssemblyMemberDifferenceProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		ToManagedAssemblyMemberDifference(nativeObj, ref managedObj);
	}

	internal unsafe static void WriteHomeCameraProxy(ref HomeCameraProxy managedObj, HomeCamera** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
	{
		ToNativeHomeCamera(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ReadViewNavigationToolSettings(AutoCamSettingsElem* nativeObj, ref ViewNavigationToolSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
	{
		// The native AutoCamSettingsElem is converted into a ViewNavigationToolSettingsProxy by
		// ToManagedViewNavigationToolSettings, which fills managedObj.
		ToManagedViewNavigationToolSettings(nativeObj, ref managedObj);
	}
}
