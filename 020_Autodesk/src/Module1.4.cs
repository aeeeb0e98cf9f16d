/*
 * Converts values between managed proxy objects and native pointers or handles, in both
 * directions, for calls that cross the interop boundary. Enum-like values are copied as raw 32-bit
 * integers. Richer types are passed to short-named helpers of this class such as armd or arnc,
 * sometimes after a null test on the handle's first eight bytes. Each To-direction method takes a
 * ManagedProxyToNativeParameter, which the integer and enum copies ignore. Home-camera handles go
 * through a null test and conversion, then either a detach or a dispose, and both leave the handle
 * zeroed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.IFC;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.DB.Visual;

internal partial class Module1
{
	/// <summary>
	/// Native entry point with no managed body; the attribute skips the runtime's security stack
	/// walk on each call, and this two-argument form is the one DisposeHomeCameraHandle uses, with
	/// 176 as the second argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void delete(void* p0, ulong p1);

	/// <summary>
	/// Single-argument overload of the native entry point; nothing in this file calls it, but it
	/// shares the same attributes as the two-argument form.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	internal unsafe static extern void delete(void* p0);

	/// <summary>
	/// Reads the first four bytes at nativeObj as an int and casts them straight to the proxy enum,
	/// so the two enums must share numeric values; there is no range check, so a native value of 7
	/// becomes proxy value 7 even if no proxy member has that value.
	/// </summary>
	internal unsafe static void FromNativeElementCreationMode(ATFRevitConsumerResultCreationMode* nativeObj, ref ElementCreationModeForImportProxy managedObj)
	{
		// Dereferencing a null nativeObj here would fault, so callers must pass a valid pointer.
		managedObj = (ElementCreationModeForImportProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Mirror of the conversion above: writes the proxy value as a 32-bit int into the native slot
	/// and ignores convParam.
	/// </summary>
	internal unsafe static void ToNativeElementCreationMode(ref ElementCreationModeForImportProxy managedObj, ATFRevitConsumerResultCreationMode* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Guid conversion is delegated entirely to armd, with the managed Guid filled through the ref
	/// parameter.
	/// </summary>
	internal unsafe static void FromNativeGuid(GUIDvalue* nativeObj, ref Guid managedObj)
	{
		armd(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Delegates to arme and forwards convParam unchanged, unlike the enum writers, which drop it.
	/// </summary>
	internal unsafe static void ToNativeGuid(ref Guid managedObj, GUIDvalue* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		arme(ref managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The native side is a pointer to a pointer, so armc can replace the native object the caller
	/// sees; the proxy itself is passed by value, not by ref.
	/// </summary>
	internal unsafe static void ToNativeGeometryConversionOptions(ref GeometryConversionOptionsProxy managedObj, [In][Out] ATFRevitConsumerGeometryConversionOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		armc(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeTagMap(ref IDictionary<string, string> managedObj, CoreRuntime.NativeTagMapHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// h is default-initialized and its only visible role is as the trailing argument to atqn;
		// the same pattern recurs for other tag types below.
		_api_proxytype_tag_map h = default(_api_proxytype_tag_map);
		atqn(ref managedObj, nativeObj, convParam, h);
	}

	internal unsafe static void FromNativeString(NativeStringHandle* nativeObj, ref string managedObj)
	{
		// Same default-tag pattern, here with the owner tag, before handing the string handle to
		// atqo.
		_api_proxytype_tag_owner h = default(_api_proxytype_tag_owner);
		atqo(nativeObj, ref managedObj, h);
	}

	/// <summary>
	/// The result is marshaled as a one-byte bool for native callers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullReferenceHandle(NativeReferenceHandle* x, void* unused)
	{
		// Equivalent to testing that the handle's first eight bytes are zero; the second pointer
		// is accepted only to match the expected signature and is never read.
		return !(*(long*)x != 0L);
	}

	/// <summary>
	/// Same raw int cast as the other enum readers, so a native value of 3 yields proxy value 3
	/// with no validation.
	/// </summary>
	internal unsafe static void FromNativeAnalyzeAs(AnalyzeAs.Enum* nativeObj, ref AnalyzeAsProxy managedObj)
	{
		managedObj = (AnalyzeAsProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Writes the proxy value back as a 32-bit int; convParam is not used.
	/// </summary>
	internal unsafe static void ToNativeAnalyzeAs(ref AnalyzeAsProxy managedObj, AnalyzeAs.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Raw int cast from the native role enum into the proxy role enum.
	/// </summary>
	internal unsafe static void FromNativeAnalyticalStructuralRole(AnalyticalStructuralRole.Enum* nativeObj, ref AnalyticalStructuralRoleProxy managedObj)
	{
		managedObj = (AnalyticalStructuralRoleProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Reverse of the role conversion, writing four bytes at nativeObj.
	/// </summary>
	internal unsafe static void ToNativeAnalyticalStructuralRole(ref AnalyticalStructuralRoleProxy managedObj, AnalyticalStructuralRole.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// No null check here, unlike the transform and reference readers, so arnb receives the pointer
	/// as given.
	/// </summary>
	internal unsafe static void FromNativeConnectorManager(ConnectorManager* nativeObj, ref ConnectorManagerProxy managedObj)
	{
		arnb(nativeObj, ref managedObj);
	}

	internal unsafe static void FromNativeTransform(NativeTransformHandle* nativeObj, ref TransformProxy managedObj)
	{
		// A zero first word means the native handle holds nothing, so the proxy is set to null
		// instead of calling arlc.
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			// Only reached with a non-zero handle, so arlc never sees an empty transform handle
			// through this path.
			arlc(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Pointer-to-pointer out parameter lets arna supply or replace the native selector.
	/// </summary>
	internal unsafe static void ToNativeAnalyticalModelSelector(ref AnalyticalModelSelectorProxy managedObj, [In][Out] AnalyticalModelSelector** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		arna(managedObj, nativeObj, convParam);
	}

	internal unsafe static void FromNativeReference(NativeReferenceHandle* nativeObj, ref ReferenceProxy managedObj)
	{
		// Same zero-handle test as IsNullReferenceHandle; an empty reference yields a null proxy.
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			// Only non-empty handles reach arne.
			arne(nativeObj, ref managedObj);
		}
	}

	internal unsafe static void FromNativeCurve(GCurve* nativeObj, ref CurveProxy managedObj)
	{
		// arnc fills managedObj first; the read-only flag can only be set after that, and only
		// when a proxy was produced.
		arnc(nativeObj, ref managedObj);
		if (managedObj != null)
		{
			// Curves arriving from native code are marked read-only, so later changes through this
			// proxy are blocked by whatever SetReadOnlyInternal enforces.
			managedObj.SetReadOnlyInternal(value: true);
		}
	}

	/// <summary>
	/// Writes the selector as a 32-bit int into the native enum slot.
	/// </summary>
	internal unsafe static void ToNativeAnalyticalCurveSelector(ref AnalyticalCurveSelectorProxy managedObj, AnalyticalCurveSelector.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Delegates to arnd, which may replace the native curve pointer through the double pointer.
	/// </summary>
	internal unsafe static void ToNativeCurve(ref CurveProxy managedObj, [In][Out] GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		arnd(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Raw int cast back to the proxy selector, for example native 1 becomes proxy 1.
	/// </summary>
	internal unsafe static void FromNativeAnalyticalCurveSelector(AnalyticalCurveSelector.Enum* nativeObj, ref AnalyticalCurveSelectorProxy managedObj)
	{
		managedObj = (AnalyticalCurveSelectorProxy)(*(int*)nativeObj);
	}

	internal unsafe static void FromNativeInt(int* nativeObj, ref int managedObj)
	{
		// Plain four-byte copy; nativeObj must be non-null.
		managedObj = *nativeObj;
	}

	internal unsafe static void FromNativeGenericRepo(GenericRepo* nativeObj, ref GenericRepoProxy managedObj)
	{
		// Delegates repository conversion to arnk with no null check here.
		arnk(nativeObj, ref managedObj);
	}

	internal unsafe static void ToNativeDocument(ref DocumentProxy managedObj, [In][Out] ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Writable document conversion goes through arkr; the const variant further down uses asey
		// and a different native type.
		arkr(managedObj, nativeObj, convParam);
	}

	internal unsafe static void FromNativeGenericRepoLocalStorage(AppInfoElementsAssociations* nativeObj, ref GenericRepoLocalStorageProxy managedObj)
	{
		// Delegates to arnj; note the native type differs from the proxy name, so callers must
		// pass that pointer type.
		arnj(nativeObj, ref managedObj);
	}

	internal unsafe static CoreRuntime.NativeTagMapHandle* PassThroughTagMapHandle(CoreRuntime.NativeTagMapHandle* _Arg)
	{
		// Returns the handle pointer unchanged, so no copy or conversion happens.
		return _Arg;
	}

	internal unsafe static void FromNativeViewDiscipline(ViewDiscipline.Enum* nativeObj, ref ViewDisciplineProxy managedObj)
	{
		// Raw int cast from the native discipline enum to the proxy enum.
		managedObj = (ViewDisciplineProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Writes the discipline back as a 32-bit int.
	/// </summary>
	internal unsafe static void ToNativeViewDiscipline(ref ViewDisciplineProxy managedObj, ViewDiscipline.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void FromNativeColor(uint* nativeObj, ref ColorProxy managedObj)
	{
		// Builds a new ColorProxy from the packed 32-bit value; the reverse direction does not
		// mirror this and instead goes through arnv.
		managedObj = new ColorProxy(*nativeObj);
	}

	internal unsafe static void ToNativeColor(ref ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Delegates color packing to arnv together with convParam.
		arnv(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeIfcImportOptions(ref IFCImportOptionsProxy managedObj, [In][Out] IFCImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Import options go through arpr with a replaceable native pointer.
		arpr(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Unit system is written as a raw 32-bit int.
	/// </summary>
	internal unsafe static void ToNativeUnitSystem(ref UnitSystemProxy managedObj, UnitSystem.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void ToNativeFailuresProcessor(ref IFailuresProcessorBase managedObj, NativeFailuresProcessorHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Uses the owner tag as the trailing argument to atrg, as the string reader does.
		_api_proxytype_tag_owner h = default(_api_proxytype_tag_owner);
		atrg(ref managedObj, nativeObj, convParam, h);
	}

	internal unsafe static void FromNativeFailureDefinitionRegistry(FailureDefinitionRegistry* nativeObj, ref FailureDefinitionRegistryProxy managedObj)
	{
		// A null registry pointer yields a null proxy rather than a wrapper around null.
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		// Wraps the native pointer directly, passing false as the second constructor argument.
		managedObj = new FailureDefinitionRegistryProxy(nativeObj, false);
	}

	internal unsafe static void FromNativeStringList(NativeStringListHandle* nativeObj, ref IList<string> managedObj)
	{
		// The array tag is used for list handles, here for a list of strings passed to asgu.
		_api_proxytype_tag_arr h = default(_api_proxytype_tag_arr);
		asgu(nativeObj, ref managedObj, h);
	}

	internal unsafe static void FromNativeTagMap(CoreRuntime.NativeTagMapHandle* nativeObj, ref IDictionary<string, string> managedObj)
	{
		_api_proxytype_tag_map h = default(_api_proxytype_tag_map);
		// Map handle reader uses the map tag, matching ToNativeTagMap.
		atrh(nativeObj, ref managedObj, h);
	}

	internal unsafe static void ToNativeModelPath(ref ModelPathProxy managedObj, [In][Out] ModelPath** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Model path conversion through arpw with a replaceable native pointer.
		arpw(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeServerPath(ref ServerPathProxy managedObj, ServerPath** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Server path goes through arqc; this signature lacks the In/Out marking used by the model
		// path.
		arqc(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeOpenOptions(ref OpenOptionsProxy managedObj, OpenOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Open options go through arpx.
		arpx(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeOpenFromCloudCallback(ref IOpenFromCloudCallbackBase managedObj, [In][Out] IOpenFromCloudCallback** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Callback conversion through arps with a replaceable native pointer.
		arps(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Proxy asset type is written as the int value of the native rendering asset type.
	/// </summary>
	internal unsafe static void ToNativeAssetType(ref AssetTypeProxy managedObj, RenderingAssetType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal unsafe static void FromNativeAssetList(NativeAssetListHandle* nativeObj, ref IList<AssetProxy> managedObj)
	{
		_api_proxytype_tag_arr h = default(_api_proxytype_tag_arr);
		// Asset list reader uses the array tag, like the string list reader.
		atrn(nativeObj, ref managedObj, h);
	}

	/// <summary>
	/// Plain four-byte copy into the native slot; convParam is ignored.
	/// </summary>
	internal unsafe static void ToNativeInt(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = managedObj;
	}

	internal unsafe static void ToNativeAddInId(ref AddInIdProxy managedObj, [In][Out] AddInId** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// AddInId conversion through arnw.
		arnw(managedObj, nativeObj, convParam);
	}

	internal unsafe static void ToNativeConstDocument(ref DocumentProxy managedObj, [In][Out] ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Const-access document variant, using asey and the controlled const access type instead
		// of the writable document path.
		asey(managedObj, nativeObj, convParam);
	}

	internal unsafe static void FromNativeAssemblyCodeTable(AssemblyCodeTable* nativeObj, ref AssemblyCodeTableProxy managedObj)
	{
		// Delegates to asex with no null check here.
		asex(nativeObj, ref managedObj);
	}

	internal unsafe static void FromNativeAssemblyMemberDifference(AssemblyMemberDifference* nativeObj, ref AssemblyMemberDifferenceProxy managedObj)
	{
		// Delegates to asfl with no null check here.
		asfl(nativeObj, ref managedObj);
	}

	internal unsafe static void ToNativeFailureMessageList(ref IList<FailureMessageProxy> managedObj, NativeFailureMessageListHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr h = default(_api_proxytype_tag_arr);
		// Failure message list goes to native through atrq with the array tag.
		atrq(ref managedObj, nativeObj, convParam, h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNullHomeCameraHandle(NativeHandle* x, void* unused)
	{
		// True when the camera handle's first eight bytes are zero; the second argument is
		// ignored.
		return !(*(long*)x != 0L);
	}

	internal unsafe static void ToNativeHomeCamera(ref HomeCameraProxy managedObj, [In][Out] HomeCamera** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// Home camera conversion to native through asge.
		asge(managedObj, nativeObj, convParam);
	}

	internal unsafe static void FromNativeAutoCamSettings(AutoCamSettingsElem* nativeObj, ref ViewNavigationToolSettingsProxy managedObj)
	{
		// Delegates to asgc; the native element type and the proxy name differ.
		asgc(nativeObj, ref managedObj);
	}

	internal unsafe static void FromNativeHomeCamera(NativeHandle* nativeObj, ref HomeCameraProxy managedObj)
	{
		// Same zero-word test as IsNullHomeCameraHandle, giving a null proxy for an empty handle.
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			// Only non-empty camera handles reach asgd.
			asgd(nativeObj, ref managedObj);
		}
	}

	internal unsafe static HomeCamera* DetachHomeCameraHandle(NativeHandle* h)
	{
		// The stored pointer is read before the handle is cleared; reversing the two steps would
		// return zero and lose the pointer.
		long result = *(long*)h;
		*(long*)h = 0L;
		// The caller now holds the pointer and the handle is empty, so a later dispose on this
		// handle passes a zero pointer instead of the detached one.
		return (HomeCamera*)result;
	}

	internal unsafe static void DisposeHomeCameraHandle(NativeHandle* h)
	{
		// Passes the stored pointer with 176 as the second argument, then zeroes the handle so
		// IsNullHomeCameraHandle reports it as empty.
		delete(*(void**)h, 176uL);
		*(long*)h = 0L;
	}

	/// <summary>
	/// Empty body: neither the block nor the flag is read or changed, so turning sink 01 on has no
	/// observable effect.
	/// </summary>
	internal unsafe static void SetSink01FlagOn(NativeBlock32C* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	/// <summary>
	/// Also empty, so on and off calls for sink 01 are interchangeable in effect.
	/// </summary>
	internal unsafe static void SetSink01FlagOff(NativeBlock32C* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	/// <summary>
	/// Returns true for every h and obj, including null pointers, since neither is read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink01Object(NativeBlock32C* h, AObject* obj)
	{
		return true;
	}

	/// <summary>
	/// Sink 02 follows the same empty on and off pattern, on the NativeBlock32D type.
	/// </summary>
	internal unsafe static void SetSink02FlagOn(NativeBlock32D* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink02FlagOff(NativeBlock32D* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	/// <summary>
	/// Accepts any object for sink 02 without reading either pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink02Object(NativeBlock32D* h, AObject* obj)
	{
		return true;
	}

	/// <summary>
	/// From sink 03 onward the handle type is a NativeEventSink type, but the bodies stay empty.
	/// </summary>
	internal unsafe static void SetSink03FlagOn(NativeEventSink03* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink03FlagOff(NativeEventSink03* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	/// <summary>
	/// Always true, regardless of the sink or the object passed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink03Object(NativeEventSink03* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink04FlagOn(NativeEventSink04* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink04FlagOff(NativeEventSink04* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink04Object(NativeEventSink04* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink05FlagOn(NativeEventSink05* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink05FlagOff(NativeEventSink05* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink05Object(NativeEventSink05* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink06FlagOn(NativeEventSink06* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink06FlagOff(NativeEventSink06* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink06Object(NativeEventSink06* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink07FlagOn(NativeEventSink07* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink07FlagOff(NativeEventSink07* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink07Object(NativeEventSink07* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink08FlagOn(NativeEventSink08* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink08FlagOff(NativeEventSink08* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink08Object(NativeEventSink08* h, AObject* obj)
	{
		return true;
	}

	/// <summary>
	/// Sink 09 setters change no state.
	/// </summary>
	internal unsafe static void SetSink09FlagOn(NativeEventSink09* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink09FlagOff(NativeEventSink09* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	/// <summary>
	/// Check for sink 09 returns true without inspecting anything.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink09Object(NativeEventSink09* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink10FlagOn(NativeEventSink10* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink10FlagOff(NativeEventSink10* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink10Object(NativeEventSink10* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink11FlagOn(NativeEventSink11* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink11FlagOff(NativeEventSink11* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink11Object(NativeEventSink11* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink12FlagOn(NativeEventSink12* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink12FlagOff(NativeEventSink12* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink12Object(NativeEventSink12* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink13FlagOn(NativeEventSink13* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink13FlagOff(NativeEventSink13* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink13Object(NativeEventSink13* h, AObject* obj)
	{
		return true;
	}

	/// <summary>
	/// Sink 14 follows the same empty setter pattern.
	/// </summary>
	internal unsafe static void SetSink14FlagOn(NativeEventSink14* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink14FlagOff(NativeEventSink14* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	/// <summary>
	/// Returns true for any input.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink14Object(NativeEventSink14* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink15FlagOn(NativeEventSink15* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink15FlagOff(NativeEventSink15* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink15Object(NativeEventSink15* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink16FlagOn(NativeEventSink16* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink16FlagOff(NativeEventSink16* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink16Object(NativeEventSink16* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink17FlagOn(NativeEventSink17* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink17FlagOff(NativeEventSink17* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink17Object(NativeEventSink17* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink18FlagOn(NativeEventSink18* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink18FlagOff(NativeEventSink18* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink18Object(NativeEventSink18* h, AObject* obj)
	{
		return true;
	}

	/// <summary>
	/// Sink 19 setters are empty as well.
	/// </summary>
	internal unsafe static void SetSink19FlagOn(NativeEventSink19* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink19FlagOff(NativeEventSink19* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	/// <summary>
	/// Returns true regardless of arguments.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink19Object(NativeEventSink19* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink20FlagOn(NativeEventSink20* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink20FlagOff(NativeEventSink20* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink20Object(NativeEventSink20* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink21FlagOn(NativeEventSink21* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink21FlagOff(NativeEventSink21* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink21Object(NativeEventSink21* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink22FlagOn(NativeEventSink22* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink22FlagOff(NativeEventSink22* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink22Object(NativeEventSink22* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink23FlagOn(NativeEventSink23* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink23FlagOff(NativeEventSink23* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink23Object(NativeEventSink23* h, AObject* obj)
	{
		return true;
	}

	/// <summary>
	/// Sink 24 takes NativeBlock32A rather than an event sink type, but the empty body is the same.
	/// </summary>
	internal unsafe static void SetSink24FlagOn(NativeBlock32A* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink24FlagOff(NativeBlock32A* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	/// <summary>
	/// Returns true for any block and object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink24Object(NativeBlock32A* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink25FlagOn(NativeEventSink25* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink25FlagOff(NativeEventSink25* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink25Object(NativeEventSink25* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink26FlagOn(NativeEventSink26* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink26FlagOff(NativeEventSink26* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink26Object(NativeEventSink26* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink27FlagOn(NativeEventSink27* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink27FlagOff(NativeEventSink27* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink27Object(NativeEventSink27* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink28FlagOn(NativeEventSink28* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink28FlagOff(NativeEventSink28* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink28Object(NativeEventSink28* h, AObject* obj)
	{
		return true;
	}

	/// <summary>
	/// Sink 29 setters leave all state untouched.
	/// </summary>
	internal unsafe static void SetSink29FlagOn(NativeEventSink29* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink29FlagOff(NativeEventSink29* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	/// <summary>
	/// Returns true without reading h or obj.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink29Object(NativeEventSink29* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink30FlagOn(NativeEventSink30* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink30FlagOff(NativeEventSink30* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink30Object(NativeEventSink30* h, AObject* obj)
	{
		return true;
	}

	internal unsafe static void SetSink31FlagOn(NativeEventSink31* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	internal unsafe static void SetSink31FlagOff(NativeEventSink31* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckSink31Object(NativeEventSink31* h, AObject* obj)
	{
		return true;
	}

	/// <summary>
	/// Sink 32 flag setters are empty like the rest, so calling them only costs the call itself.
	/// </summary>
	internal unsafe static void SetSink32FlagOn(NativeEventSink32* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}

	/// <summary>
	/// The off setter for sink 32 also ignores both arguments.
	/// </summary>
	internal unsafe static void SetSink32FlagOff(NativeEventSink32* h, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
	}
}
