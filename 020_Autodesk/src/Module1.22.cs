/*
 * Converts values between managed proxy objects and native structures for calls that cross into
 * native code. Enum values cross as raw 32-bit integers in both directions, and lists and maps go
 * to shared converter routines that each receive an extra empty tag value. Handle blocks keep one
 * owned native pointer in their first pointer-sized slot. For a handle, Release hands that pointer
 * to the caller and clears the slot, Get only reads it, Set and Reset overwrite it, and Dispose
 * destroys, frees and clears it. Calling Release first leaves the slot null, so a later Dispose on
 * the same handle skips both the destroy and the free steps.
 */
using System.Collections.Generic;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.ExternalData;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.IFC;
using Autodesk.Revit.Proxy.DB.Steel;


internal partial class Module1
{
/// <summary>
/// Writes a managed list of void intervals into the native block by forwarding to the shared list
/// converter. The tag's type, not its content, is what the converter gets. The same NativeBlock15
/// type is read back by ListSteelBeamVoidIntervalsFromNative.
/// </summary>
internal unsafe static void ListSteelBeamVoidIntervalsToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Steel.SteelBeamVoidIntervalProxy> managedObj, NativeBlock15* nativeObj, ManagedProxyToNativeParameter convParam)
{
// Declared and never assigned. C# accepts passing such a local only when the struct has no fields,
// so the callee receives only the type.
_api_proxytype_tag_arr h;
ConvertSteelBeamVoidIntervalListToNative(ref managedObj, nativeObj, convParam, h);
}
/// <summary>
/// Fills the managed XYZ list from the native handle. The managed list is passed by ref, so the
/// converter may replace it rather than only add to it. ListXyzToNative writes the other way
/// through the same AetNativeHandle type.
/// </summary>
internal unsafe static void ListXyzFromNative(AetNativeHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.XYZProxy> managedObj)
{
_api_proxytype_tag_arr h;
ConvertXYZListFromNative(nativeObj, ref managedObj, h);
}
/// <summary>
/// Reads curve loops from the native handle into the managed list by ref. The reverse direction
/// goes through WriteCurveLoopList, not a same-named converter.
/// </summary>
internal unsafe static void ListCurveLoopsFromNative(FqkNativeHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveLoopProxy> managedObj)
{
_api_proxytype_tag_arr h;
ConvertCurveLoopListFromNative(nativeObj, ref managedObj, h);
}
/// <summary>
/// Uses the ownerarr tag, unlike the plain arr tag on the XYZ and curve-loop lists. References
/// therefore reach a converter through a different tag type. The write direction takes a different
/// handle type, FqmNativeHandle.
/// </summary>
internal unsafe static void ListReferencesFromNative(BgiNativeHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj)
{
_api_proxytype_tag_ownerarr h;
ConvertReferenceListToManaged(nativeObj, ref managedObj, h);
}
/// <summary>
/// Loads geometry history entries into the managed list with an ownerarr tag. The write direction,
/// ListSteelGeometryHistoryToNative, uses FqnNativeHandle and the ownerarrref tag, so the two
/// directions do not share a handle type.
/// </summary>
internal unsafe static void ListSteelGeometryHistoryFromNative(FqlNativeHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryHistoryDataProxy> managedObj)
{
_api_proxytype_tag_ownerarr h;
LoadSteelGeometryHistoryList(nativeObj, ref managedObj, h);
}
/// <summary>
/// Converts a single native steel element interface pointer to its managed base interface. No tag
/// is passed, because this is one object and not a collection.
/// </summary>
internal unsafe static void SteelElementFromNative(ISteelElement* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.ISteelElementBase managedObj)
{
ConvertSteelElementFromNative(nativeObj, ref managedObj);
}
/// <summary>
/// Returns the pointer unchanged. It only gives a typed pass-through point; no ownership moves and
/// nothing is read.
/// </summary>
internal unsafe static NativeElementHandle* PassElementHandle(NativeElementHandle* _Arg)
{
return _Arg;
}
/// <summary>
/// Identity pass-through for the forward handle, the same as PassElementHandle.
/// </summary>
internal unsafe static NativeForwardHandleDoa* PassForwardHandle(NativeForwardHandleDoa* _Arg)
{
return _Arg;
}
/// <summary>
/// Copies an id-to-id dictionary into the native map using the map tag. convParam is forwarded, so
/// any conversion context reaches the map converter.
/// </summary>
internal unsafe static void ElementIdMapToNative(ref System.Collections.Generic.IDictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, Autodesk.Revit.Proxy.DB.ElementIdProxy> managedObj, CoreRuntime.NativeElementIdMap* nativeObj, ManagedProxyToNativeParameter convParam)
{
_api_proxytype_tag_map h;
ConvertElementIdMapToNative(ref managedObj, nativeObj, convParam, h);
}
/// <summary>
/// Same map pattern for Guid keys and values. The native map type differs from the element-id map,
/// so each has its own converter.
/// </summary>
internal unsafe static void GuidMapToNative(ref System.Collections.Generic.IDictionary<System.Guid, System.Guid> managedObj, CoreRuntime.NativeGuidMap* nativeObj, ManagedProxyToNativeParameter convParam)
{
_api_proxytype_tag_map h;
ConvertGuidMapToNative(ref managedObj, nativeObj, convParam, h);
}
/// <summary>
/// Reads a native plane list into the managed list by ref with the arr tag.
/// </summary>
internal unsafe static void ListPlanesFromNative(NativePlaneList* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.PlaneProxy> managedObj)
{
_api_proxytype_tag_arr h;
ConvertPlaneListFromNative(nativeObj, ref managedObj, h);
}
/// <summary>
/// Reverse of ListSteelBeamVoidIntervalsToNative over the same block type, so data written by one
/// can be read by the other.
/// </summary>
internal unsafe static void ListSteelBeamVoidIntervalsFromNative(NativeBlock15* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Steel.SteelBeamVoidIntervalProxy> managedObj)
{
_api_proxytype_tag_arr h;
ConvertSteelBeamVoidIntervalListFromNative(nativeObj, ref managedObj, h);
}
/// <summary>
/// Writes the managed XYZ list into the AetNativeHandle read by ListXyzFromNative.
/// </summary>
internal unsafe static void ListXyzToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.XYZProxy> managedObj, AetNativeHandle* nativeObj, ManagedProxyToNativeParameter convParam)
{
_api_proxytype_tag_arr h;
ConvertXYZListToNative(ref managedObj, nativeObj, convParam, h);
}
/// <summary>
/// Identity pass-through of the AetNativeHandle pointer.
/// </summary>
internal unsafe static AetNativeHandle* PassAetHandle(AetNativeHandle* _Arg)
{
return _Arg;
}
/// <summary>
/// The write direction for curve loops goes through WriteCurveLoopList and passes convParam along.
/// </summary>
internal unsafe static void ListCurveLoopsToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveLoopProxy> managedObj, FqkNativeHandle* nativeObj, ManagedProxyToNativeParameter convParam)
{
_api_proxytype_tag_arr h;
WriteCurveLoopList(ref managedObj, nativeObj, convParam, h);
}
/// <summary>
/// Writes references with the ownerarrref tag into an FqmNativeHandle, a different handle type from
/// the BgiNativeHandle that ListReferencesFromNative reads.
/// </summary>
internal unsafe static void ListReferencesToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ReferenceProxy> managedObj, FqmNativeHandle* nativeObj, ManagedProxyToNativeParameter convParam)
{
_api_proxytype_tag_ownerarrref h;
ConvertReferenceListToNative(ref managedObj, nativeObj, convParam, h);
}
/// <summary>
/// Stores the enum's integer value into the first four bytes at nativeObj, so the native enum must
/// share the proxy's numbering. convParam is not used. Example: a proxy whose integer value is 2
/// writes 2.
/// </summary>
internal unsafe static void TransactionStatusToNative(ref Autodesk.Revit.Proxy.DB.TransactionStatusProxy managedObj, TransactionStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.TransactionStatusProxy)(managedObj))));
}
/// <summary>
/// Forwards the history list and conversion context to the native converter with the ownerarrref
/// tag.
/// </summary>
internal unsafe static void ListSteelGeometryHistoryToNative(ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryHistoryDataProxy> managedObj, FqnNativeHandle* nativeObj, ManagedProxyToNativeParameter convParam)
{
_api_proxytype_tag_ownerarrref h;
ConvertSteelElementGeometryHistoryDataListToNative(ref managedObj, nativeObj, convParam, h);
}
/// <summary>
/// Reads four bytes as an int and casts them to the proxy enum. C# allows a cast to any int, so a
/// native value with no named proxy member still yields a proxy value holding that number.
/// </summary>
internal unsafe static void SteelElementParamTypeFromNative(SteelElementParamType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelElementParamTypeProxy managedObj)
{
managedObj = ((Autodesk.Revit.Proxy.DB.Steel.SteelElementParamTypeProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Mirror of SteelElementParamTypeFromNative: the int is written back unchanged, so reading and
/// then writing round-trips any value.
/// </summary>
internal unsafe static void SteelElementParamTypeToNative(ref Autodesk.Revit.Proxy.DB.Steel.SteelElementParamTypeProxy managedObj, SteelElementParamType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.Steel.SteelElementParamTypeProxy)(managedObj))));
}
/// <summary>
/// Same raw int reinterpretation as the other enum readers, here for zoom fit type.
/// </summary>
internal unsafe static void ZoomFitTypeFromNative(ZoomFitType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ZoomFitTypeProxy managedObj)
{
managedObj = ((Autodesk.Revit.Proxy.DB.ZoomFitTypeProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Writes the zoom fit value's integer into the native slot; convParam is ignored.
/// </summary>
internal unsafe static void ZoomFitTypeToNative(ref Autodesk.Revit.Proxy.DB.ZoomFitTypeProxy managedObj, ZoomFitType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.ZoomFitTypeProxy)(managedObj))));
}
/// <summary>
/// Image resolution crosses as the same integer both ways.
/// </summary>
internal unsafe static void ImageResolutionFromNative(ImageResolution.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageResolutionProxy managedObj)
{
managedObj = ((Autodesk.Revit.Proxy.DB.ImageResolutionProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Writes the resolution proxy's integer into the native enum slot.
/// </summary>
internal unsafe static void ImageResolutionToNative(ref Autodesk.Revit.Proxy.DB.ImageResolutionProxy managedObj, ImageResolution.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.ImageResolutionProxy)(managedObj))));
}
/// <summary>
/// Image file type read as a raw int and cast.
/// </summary>
internal unsafe static void ImageFileTypeFromNative(ImageFileType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageFileTypeProxy managedObj)
{
managedObj = ((Autodesk.Revit.Proxy.DB.ImageFileTypeProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Image file type written as its raw int.
/// </summary>
internal unsafe static void ImageFileTypeToNative(ref Autodesk.Revit.Proxy.DB.ImageFileTypeProxy managedObj, ImageFileType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.ImageFileTypeProxy)(managedObj))));
}
/// <summary>
/// Fit direction read as a raw int and cast.
/// </summary>
internal unsafe static void FitDirectionTypeFromNative(FitDirectionType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.FitDirectionTypeProxy managedObj)
{
managedObj = ((Autodesk.Revit.Proxy.DB.FitDirectionTypeProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Fit direction written as its raw int; the statement's semicolon on the next line does not change
/// its meaning.
/// </summary>
internal unsafe static void FitDirectionTypeToNative(ref Autodesk.Revit.Proxy.DB.FitDirectionTypeProxy managedObj, FitDirectionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.FitDirectionTypeProxy)(managedObj))))
;
}
/// <summary>
/// Export range read as a raw int.
/// </summary>
internal unsafe static void ExportRangeFromNative(ExportRange.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportRangeProxy managedObj)
{
managedObj = ((Autodesk.Revit.Proxy.DB.ExportRangeProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Export range written as a raw int.
/// </summary>
internal unsafe static void ExportRangeToNative(ref Autodesk.Revit.Proxy.DB.ExportRangeProxy managedObj, ExportRange.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.ExportRangeProxy)(managedObj))));
}
/// <summary>
/// Only a reader is defined here for this enum, as for the path-type, reference-type and
/// link-status enums below.
/// </summary>
internal unsafe static void ImportExportFileFormatFromNative(ImportExportFileFormat.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ImportExportFileFormatProxy managedObj)
{
managedObj = ((Autodesk.Revit.Proxy.DB.ImportExportFileFormatProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Path type read as a raw int and cast.
/// </summary>
internal unsafe static void PathTypeFromNative(PathType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PathTypeProxy managedObj)
{
managedObj = ((Autodesk.Revit.Proxy.DB.PathTypeProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// External file reference type read as a raw int.
/// </summary>
internal unsafe static void ExternalFileReferenceTypeFromNative(ExternalFileReferenceType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalFileReferenceTypeProxy managedObj)
{
managedObj = ((Autodesk.Revit.Proxy.DB.ExternalFileReferenceTypeProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Linked file status read as a raw int.
/// </summary>
internal unsafe static void LinkedFileStatusFromNative(LinkedFileStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkedFileStatusProxy managedObj)
{
managedObj = ((Autodesk.Revit.Proxy.DB.LinkedFileStatusProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// The target is a pointer-to-pointer, so ToNativeImportFileData can store a native object address
/// into *nativeObj. The managed object is passed by value to that helper even though it arrives by
/// ref.
/// </summary>
internal unsafe static void ExternalFileReferenceToNative(ref Autodesk.Revit.Proxy.DB.ExternalFileReferenceProxy managedObj, ImportFileData** nativeObj, ManagedProxyToNativeParameter convParam)
{
ToNativeImportFileData(managedObj, nativeObj, convParam);
}
/// <summary>
/// Delegates reading the native starting-view data into the managed proxy by ref.
/// </summary>
internal unsafe static void StartingViewSettingsFromNative(InitialViewSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.StartingViewSettingsProxy managedObj)
{
ReadStartingViewSettings(nativeObj, ref managedObj);
}
/// <summary>
/// Takes the pointer out of the handle's first slot and nulls the slot, so the caller now owns the
/// returned object and the handle no longer refers to it.
/// </summary>
internal unsafe static SteelElementGeometryHistoryData* ReleaseSteelGeometryHistory(NativeEmptyHandle* h)
{
SteelElementGeometryHistoryData* ret_val;
ret_val = *((SteelElementGeometryHistoryData**)(h));
*((SteelElementGeometryHistoryData**)(h)) = ((SteelElementGeometryHistoryData*)(0));
return ret_val;
}
/// <summary>
/// Reads the slot without clearing it, so ownership stays with the handle. Compare
/// ReleaseSteelGeometryHistory, which clears it.
/// </summary>
internal unsafe static SteelElementGeometryHistoryData* GetSteelGeometryHistory(NativeEmptyHandle* h)
{
SteelElementGeometryHistoryData* ret_val = *((SteelElementGeometryHistoryData**)(h));
return ret_val;
}
/// <summary>
/// Nulls the first slot of h and returns h. Whatever the slot held is not freed, so anything it
/// owned must already have been released.
/// </summary>
internal unsafe static CoreRuntime.NativeGuidMap* ResetGuidMap(CoreRuntime.NativeGuidMap* h)
{
*((CoreRuntime.NativeGuidMap**)(h)) = ((CoreRuntime.NativeGuidMap*)(0));
return h;
}
/// <summary>
/// Same null-the-slot reset for NativeHandleG; the returned h allows chaining.
/// </summary>
internal unsafe static CoreRuntime.NativeHandleG* ResetHandleG(CoreRuntime.NativeHandleG* h)
{
*((CoreRuntime.NativeHandleG**)(h)) = ((CoreRuntime.NativeHandleG*)(0));
return h;
}
/// <summary>
/// Same reset for NativeHandleD.
/// </summary>
internal unsafe static CoreRuntime.NativeHandleD* ResetHandleD(CoreRuntime.NativeHandleD* h)
{
*((CoreRuntime.NativeHandleD**)(h)) = ((CoreRuntime.NativeHandleD*)(0));
return h;
}
/// <summary>
/// Moves ownership of the export options out of the handle. A later DisposeNavisworksExportOptions
/// on the same handle finds null and skips both the destroy and free steps.
/// </summary>
internal unsafe static NavisworksExportOptions* ReleaseNavisworksExportOptions(NativeNavisworksOptionsHandle* h)
{
NavisworksExportOptions* ret_val;
ret_val = *((NavisworksExportOptions**)(h));
*((NavisworksExportOptions**)(h)) = ((NavisworksExportOptions*)(0));
return ret_val;
}
/// <summary>
/// Tears down the owned options: it runs the destroy routine, frees the memory with a fixed size,
/// then clears the slot so a second dispose does nothing.
/// </summary>
internal unsafe static void DisposeNavisworksExportOptions(NativeNavisworksOptionsHandle* h)
{
// Reads the pointer once so both null checks and both calls act on the same address.
NavisworksExportOptions* p = *((NavisworksExportOptions**)(h));
// A null slot, either never set or already released, skips destruction.
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
DestroyNavisworksExportOptions(p);
// The free step is guarded separately from the destroy step, but both test the same local, so the
// two always run together or not at all.
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
OperatorDelete(((void*)(p)), ((ulong)(64u)));
*((NavisworksExportOptions**)(h)) = ((NavisworksExportOptions*)(0));
}
/// <summary>
/// Stores p without freeing the previous pointer. If the slot still owns an object, dispose or
/// release it first, or the handle loses track of it.
/// </summary>
internal unsafe static NativeNavisworksOptionsHandle* SetNavisworksExportOptions(NativeNavisworksOptionsHandle* h, NavisworksExportOptions* p)
{
*((NavisworksExportOptions**)(h)) = p;
return h;
}
/// <summary>
/// Release for tagged geometry: returns the stored pointer and nulls the slot, transferring
/// ownership.
/// </summary>
internal unsafe static ExternallyTaggedGeometryObjects* ReleaseTaggedGeometry(NativeTaggedGeometryHandle* h)
{
ExternallyTaggedGeometryObjects* ret_val;
ret_val = *((ExternallyTaggedGeometryObjects**)(h));
*((ExternallyTaggedGeometryObjects**)(h)) = ((ExternallyTaggedGeometryObjects*)(0));
return ret_val;
}
/// <summary>
/// Destroy, free with this type's own fixed size, then null the slot. Running it twice, or after a
/// release, does nothing the second time.
/// </summary>
internal unsafe static void DisposeTaggedGeometry(NativeTaggedGeometryHandle* h)
{
// Snapshot of the slot used by both guarded steps below.
ExternallyTaggedGeometryObjects* p = *((ExternallyTaggedGeometryObjects**)(h));
// Skip destruction when nothing is owned.
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
DestroyExternallyTaggedGeometryObjects(p);
// Frees only when the pointer was non-null, the same condition as the destroy above.
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
OperatorDelete(((void*)(p)), ((ulong)(8u)));
*((ExternallyTaggedGeometryObjects**)(h)) = ((ExternallyTaggedGeometryObjects*)(0));
}
/// <summary>
/// Overwrites the slot with p; a previous owned pointer is not freed here.
/// </summary>
internal unsafe static NativeTaggedGeometryHandle* SetTaggedGeometry(NativeTaggedGeometryHandle* h, ExternallyTaggedGeometryObjects* p)
{
*((ExternallyTaggedGeometryObjects**)(h)) = p;
return h;
}
/// <summary>
/// Clears h's slot first so AssignFqbHandle is called with an empty target, then fills it from
/// other; h is returned for chaining.
/// </summary>
internal unsafe static FqbNativeHandle* CopyFqbHandle(FqbNativeHandle* h, FqbNativeHandle* other)
{
*((FqbNativeHandle**)(h)) = ((FqbNativeHandle*)(0));
// Assignment must come after the clear above; swapping the two lines would wipe what was just
// assigned.
AssignFqbHandle(h, other);
return h;
}
/// <summary>
/// Release for the user-defined property: the caller takes the pointer and the slot becomes null.
/// </summary>
internal unsafe static IFCUserDefinedProperty* ReleaseIfcUserDefinedProperty(NativeLongBlock14* h)
{
IFCUserDefinedProperty* ret_val;
ret_val = *((IFCUserDefinedProperty**)(h));
*((IFCUserDefinedProperty**)(h)) = ((IFCUserDefinedProperty*)(0));
return ret_val;
}
/// <summary>
/// Unlike the export-options dispose, memory goes back through FreeIfcUserDefinedProperty with no
/// size argument. The destroy, free, clear order still holds.
/// </summary>
internal unsafe static void DisposeIfcUserDefinedProperty(NativeLongBlock14* h)
{
// One read of the slot serves both guards.
IFCUserDefinedProperty* p = *((IFCUserDefinedProperty**)(h));
// Destruction only when an object is present.
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
DestroyIfcUserDefinedProperty(p);
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
FreeIfcUserDefinedProperty(((void*)(p)));
*((IFCUserDefinedProperty**)(h)) = ((IFCUserDefinedProperty*)(0));
}
/// <summary>
/// Hands the mapping-info pointer to the caller and nulls the slot.
/// </summary>
internal unsafe static IFCPropertyMappingInfo* ReleaseIfcPropertyMappingInfo(NativeLongBlock12* h)
{
IFCPropertyMappingInfo* ret_val;
ret_val = *((IFCPropertyMappingInfo**)(h));
*((IFCPropertyMappingInfo**)(h)) = ((IFCPropertyMappingInfo*)(0));
return ret_val;
}
/// <summary>
/// Destroy then type-specific free, each skipped for null, then the slot is cleared so repeat calls
/// are harmless.
/// </summary>
internal unsafe static void DisposeIfcPropertyMappingInfo(NativeLongBlock12* h)
{
// Captures the owned pointer before the slot is cleared at the end.
IFCPropertyMappingInfo* p = *((IFCPropertyMappingInfo**)(h));
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
DestroyIfcPropertyMappingInfo(p);
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
FreeIfcPropertyMappingInfo(((void*)(p)));
*((IFCPropertyMappingInfo**)(h)) = ((IFCPropertyMappingInfo*)(0));
}
/// <summary>
/// Release for link conversion data: returns the pointer and leaves the handle empty.
/// </summary>
internal unsafe static RvtLinkConversionData* ReleaseLinkConversionData(LinkConversionDataHandle* h)
{
RvtLinkConversionData* ret_val;
ret_val = *((RvtLinkConversionData**)(h));
*((RvtLinkConversionData**)(h)) = ((RvtLinkConversionData*)(0));
return ret_val;
}
/// <summary>
/// Peek at the owned link data; unlike ReleaseLinkConversionData the handle keeps ownership.
/// </summary>
internal unsafe static RvtLinkConversionData* GetLinkConversionData(LinkConversionDataHandle* h)
{
RvtLinkConversionData* ret_val = *((RvtLinkConversionData**)(h));
return ret_val;
}
/// <summary>
/// Same guarded destroy, free and clear sequence, using FreeLinkConversionData for the memory.
/// </summary>
internal unsafe static void DisposeLinkConversionData(LinkConversionDataHandle* h)
{
// Read once; the slot is cleared only after both steps.
RvtLinkConversionData* p = *((RvtLinkConversionData**)(h));
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
DestroyLinkConversionData(p);
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
FreeLinkConversionData(((void*)(p)));
*((RvtLinkConversionData**)(h)) = ((RvtLinkConversionData*)(0));
}
/// <summary>
/// Release for the category key: ownership moves to the caller and the slot is zeroed.
/// </summary>
internal unsafe static ExportIFCCategoryKey* ReleaseExportIfcCategoryKey(NativeIndexBlock* h)
{
ExportIFCCategoryKey* ret_val;
ret_val = *((ExportIFCCategoryKey**)(h));
*((ExportIFCCategoryKey**)(h)) = ((ExportIFCCategoryKey*)(0));
return ret_val;
}
/// <summary>
/// Destroy and free the key when present, then null the slot so a second call is a no-op.
/// </summary>
internal unsafe static void DisposeExportIfcCategoryKey(NativeIndexBlock* h)
{
// Local copy of the owned key pointer.
ExportIFCCategoryKey* p = *((ExportIFCCategoryKey**)(h));
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
DestroyExportIfcCategoryKey(p);
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
FreeExportIfcCategoryKey(((void*)(p)));
*((ExportIFCCategoryKey**)(h)) = ((ExportIFCCategoryKey*)(0));
}
/// <summary>
/// Release for the category info held in a NativeSizeBlock.
/// </summary>
internal unsafe static ExportIFCCategoryInfo* ReleaseExportIfcCategoryInfo(NativeSizeBlock* h)
{
ExportIFCCategoryInfo* ret_val;
ret_val = *((ExportIFCCategoryInfo**)(h));
*((ExportIFCCategoryInfo**)(h)) = ((ExportIFCCategoryInfo*)(0));
return ret_val;
}
/// <summary>
/// Destroy and free the category info if present, then clear the slot.
/// </summary>
internal unsafe static void DisposeExportIfcCategoryInfo(NativeSizeBlock* h)
{
// Snapshot used by both guarded steps.
ExportIFCCategoryInfo* p = *((ExportIFCCategoryInfo**)(h));
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
DestroyExportIfcCategoryInfo(p);
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
FreeExportIfcCategoryInfo(((void*)(p)));
*((ExportIFCCategoryInfo**)(h)) = ((ExportIFCCategoryInfo*)(0));
}
/// <summary>
/// Nulls the category map slot without freeing it and returns h.
/// </summary>
internal unsafe static CoreRuntime.NativeExportCategoryMap* ResetExportCategoryMap(CoreRuntime.NativeExportCategoryMap* h)
{
*((CoreRuntime.NativeExportCategoryMap**)(h)) = ((CoreRuntime.NativeExportCategoryMap*)(0));
return h;
}
/// <summary>
/// Release for the worksharing update data: the pointer is returned and the slot nulled.
/// </summary>
internal unsafe static ExternalResourceReferenceUpdatedDataForWorksharing* ReleaseResourceUpdateData(NativeResourceUpdateHandle* h)
{
ExternalResourceReferenceUpdatedDataForWorksharing* ret_val;
ret_val = *((ExternalResourceReferenceUpdatedDataForWorksharing**)(h));
*((ExternalResourceReferenceUpdatedDataForWorksharing**)(h)) = ((ExternalResourceReferenceUpdatedDataForWorksharing*)(0));
return ret_val;
}
/// <summary>
/// Destroys and frees the update data with a fixed size, then clears. After
/// ReleaseResourceUpdateData, this finds null and does nothing.
/// </summary>
internal unsafe static void DisposeResourceUpdateData(NativeResourceUpdateHandle* h)
{
// The same local drives both null checks.
ExternalResourceReferenceUpdatedDataForWorksharing* p = *((ExternalResourceReferenceUpdatedDataForWorksharing**)(h));
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
DestroyResourceUpdateData(p);
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
OperatorDelete(((void*)(p)), ((ulong)(72u)));
*((ExternalResourceReferenceUpdatedDataForWorksharing**)(h)) = ((ExternalResourceReferenceUpdatedDataForWorksharing*)(0));
}
/// <summary>
/// Stores p into the slot, overwriting without freeing, and returns h.
/// </summary>
internal unsafe static NativeResourceUpdateHandle* SetResourceUpdateData(NativeResourceUpdateHandle* h, ExternalResourceReferenceUpdatedDataForWorksharing* p)
{
*((ExternalResourceReferenceUpdatedDataForWorksharing**)(h)) = p;
return h;
}
/// <summary>
/// The handle type named IfcPropertyPointer holds an ExternalResourceLoadData pointer here; release
/// returns it and nulls the slot.
/// </summary>
internal unsafe static ExternalResourceLoadData* ReleaseExternalResourceLoadData(IfcPropertyPointer* h)
{
ExternalResourceLoadData* ret_val;
ret_val = *((ExternalResourceLoadData**)(h));
*((ExternalResourceLoadData**)(h)) = ((ExternalResourceLoadData*)(0));
return ret_val;
}
/// <summary>
/// Reads the load-data pointer while leaving it in the handle.
/// </summary>
internal unsafe static ExternalResourceLoadData* GetExternalResourceLoadData(IfcPropertyPointer* h)
{
ExternalResourceLoadData* ret_val = *((ExternalResourceLoadData**)(h));
return ret_val;
}
/// <summary>
/// Release for the link options: the caller takes the pointer and the slot becomes null.
/// </summary>
internal unsafe static CoordinationModelLinkOptions* ReleaseCoordinationModelLinkOptions(NativeStateBlock* h)
{
CoordinationModelLinkOptions* ret_val;
ret_val = *((CoordinationModelLinkOptions**)(h));
*((CoordinationModelLinkOptions**)(h)) = ((CoordinationModelLinkOptions*)(0));
return ret_val;
}
/// <summary>
/// Unlike the other dispose routines here, it frees the slot's pointer directly with a fixed size,
/// with no destroy call and no null test, then clears the slot.
/// </summary>
internal unsafe static void DisposeCoordinationModelLinkOptions(NativeStateBlock* h)
{
// The pointer is read from the slot and passed straight to OperatorDelete.
OperatorDelete(((void*)(*((CoordinationModelLinkOptions**)(h)))), ((ulong)(4u)));
*((CoordinationModelLinkOptions**)(h)) = ((CoordinationModelLinkOptions*)(0));
}
/// <summary>
/// Overwrites the options slot with p and returns h; any prior pointer is not freed.
/// </summary>
internal unsafe static NativeStateBlock* SetCoordinationModelLinkOptions(NativeStateBlock* h, CoordinationModelLinkOptions* p)
{
*((CoordinationModelLinkOptions**)(h)) = p;
return h;
}
/// <summary>
/// Clears the target slot, then lets AssignExternalDataPropertyInfoList fill it from other. The
/// clear must come first, or it would erase the assigned value.
/// </summary>
internal unsafe static ExternalDataPropertyInfoListHandle* CopyExternalDataPropertyInfoList(ExternalDataPropertyInfoListHandle* h, ExternalDataPropertyInfoListHandle* other)
{
*((ExternalDataPropertyInfoListHandle**)(h)) = ((ExternalDataPropertyInfoListHandle*)(0));
AssignExternalDataPropertyInfoList(h, other);
return h;
}
/// <summary>
/// Release for a plane: returns the owned pointer and nulls the handle's slot.
/// </summary>
internal unsafe static Plane* ReleasePlane(NativePlaneHandle* h)
{
Plane* ret_val;
ret_val = *((Plane**)(h));
*((Plane**)(h)) = ((Plane*)(0));
return ret_val;
}
/// <summary>
/// Destroys and frees the plane if present, then clears the slot, so repeated disposal is harmless.
/// </summary>
internal unsafe static void DisposePlane(NativePlaneHandle* h)
{
// One read of the slot for both guarded steps.
Plane* p = *((Plane**)(h));
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
DestroyPlane(p);
if (!(((System.IntPtr)(((System.IntPtr)(p)))) == (0)))
FreePlane(((void*)(p)));
*((Plane**)(h)) = ((Plane*)(0));
}
/// <summary>
/// Clear-then-assign copy for the Bld handle, returning h.
/// </summary>
internal unsafe static BldNativeHandle* CopyBldHandle(BldNativeHandle* h, BldNativeHandle* other)
{
*((BldNativeHandle**)(h)) = ((BldNativeHandle*)(0));
AssignBldHandle(h, other);
return h;
}
/// <summary>
/// Clear-then-assign copy for the forward handle, returning h.
/// </summary>
internal unsafe static NativeForwardHandleDoa* CopyForwardHandle(NativeForwardHandleDoa* h, NativeForwardHandleDoa* other)
{
*((NativeForwardHandleDoa**)(h)) = ((NativeForwardHandleDoa*)(0));
AssignForwardHandle(h, other);
return h;
}
/// <summary>
/// Nulls the element-id map slot without freeing and returns h.
/// </summary>
internal unsafe static CoreRuntime.NativeElementIdMap* ResetElementIdMap(CoreRuntime.NativeElementIdMap* h)
{
*((CoreRuntime.NativeElementIdMap**)(h)) = ((CoreRuntime.NativeElementIdMap*)(0));
return h;
}
/// <summary>
/// Clear-then-assign copy for NativeHandle2, returning h.
/// </summary>
internal unsafe static NativeHandle2* CopyNativeHandle2(NativeHandle2* h, NativeHandle2* other)
{
*((NativeHandle2**)(h)) = ((NativeHandle2*)(0));
AssignNativeHandle2(h, other);
return h;
}
/// <summary>
/// Always destroys the object. Bit 0 of A_0 decides whether its memory is also freed, and h is
/// returned either way. Example: A_0 = 1 destroys and frees; A_0 = 0 destroys only and the memory
/// stays allocated.
/// </summary>
internal unsafe static void* DeleteNavisworksExportOptions(NavisworksExportOptions* h, uint A_0)
{
DestroyNavisworksExportOptions(h);
// Tests bit 0 only, so A_0 = 3 frees as well, while A_0 = 2 does not.
if (!((System.UInt32)((((uint)(A_0)) & 1u)) == ((System.UInt32)(0u))))
OperatorDelete(((void*)(h)), ((ulong)(64u)));
return ((void*)(h));
}
/// <summary>
/// Same flag rule as DeleteNavisworksExportOptions: destroy always, free only when bit 0 is set,
/// with this type's own fixed size.
/// </summary>
internal unsafe static void* DeleteTaggedGeometry(ExternallyTaggedGeometryObjects* h, uint A_0)
{
DestroyExternallyTaggedGeometryObjects(h);
if (!((System.UInt32)((((uint)(A_0)) & 1u)) == ((System.UInt32)(0u))))
OperatorDelete(((void*)(h)), ((ulong)(8u)));
return ((void*)(h));
}
/// <summary>
/// Destroys unconditionally. When bit 0 is set, bit 2 picks how the memory is freed. Example: A_0 =
/// 1 uses FreeLinkConversionData; A_0 = 5 uses OperatorDelete with a fixed size; A_0 = 4 destroys
/// only.
/// </summary>
internal unsafe static void* DeleteLinkConversionData(RvtLinkConversionData* h, uint A_0)
{
DestroyLinkConversionData(h);
// The bit-2 test is nested under the bit-0 test; without bit 0, bit 2 has no effect.
if (!((System.UInt32)((((uint)(A_0)) & 1u)) == ((System.UInt32)(0u))))
if (((System.UInt32)((((uint)(A_0)) & 4u)) == ((System.UInt32)(0u))))
FreeLinkConversionData(((void*)(h)));
else
OperatorDelete(((void*)(h)), ((ulong)(48u)));
// The pointer is returned even after being freed, so callers must not dereference it in that case.
return ((void*)(h));
}
/// <summary>
/// A null native pointer gives a null proxy. Otherwise a new proxy is built around the same pointer
/// with isConstPtr false.
/// </summary>
internal unsafe static void TakeAxmImporterServiceData(AXMImporterServiceData* nativeObj, ref Autodesk.Revit.Proxy.AXMImporterServiceDataProxy managedObj, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
// The null check avoids building a proxy around a null address.
if (nativeObj == null) managedObj = null;
else managedObj = new Autodesk.Revit.Proxy.AXMImporterServiceDataProxy(nativeObj, /*isConstPtr=*/false);
}
/// <summary>
/// The ref proxy goes to the helper by value, and the helper can store an address into *nativeObj.
/// The trailing tag parameter is not used in this body.
/// </summary>
internal unsafe static void AxmImporterServiceDataToNative(ref Autodesk.Revit.Proxy.AXMImporterServiceDataProxy managedObj, AXMImporterServiceData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ToNativeAxmImporterServiceData(managedObj, nativeObj, convParam);
}
/// <summary>
/// Delegates the link options read to the converter; the refclass tag parameter is not used.
/// </summary>
internal unsafe static void ReadCoordinationModelLinkOptions(CoordinationModelLinkOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkOptionsProxy managedObj, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ConvertCoordinationModelLinkOptionsFromNative(nativeObj, ref managedObj);
}
/// <summary>
/// Enum write as a raw int. Both the parameter _api_param1 and the enum tag go unused.
/// </summary>
internal unsafe static void ExternalDataTypeStatusToNative(ref Autodesk.Revit.Proxy.DB.ExternalDataTypeStatusProxy managedObj, ExternalDataTypeStatus.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.ExternalDataTypeStatusProxy)(managedObj))));
}
/// <summary>
/// Enum read as a raw int cast to the proxy type; the tag is ignored.
/// </summary>
internal unsafe static void ExternalDataTypeStatusFromNative(ExternalDataTypeStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalDataTypeStatusProxy managedObj, _api_proxytype_tag_enum _api_proxytype_tag0)
{
managedObj = ((Autodesk.Revit.Proxy.DB.ExternalDataTypeStatusProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Forwards the model path pointer to its converter, which sets the proxy by ref.
/// </summary>
internal unsafe static void ModelPathFromNative(ModelPath* nativeObj, ref Autodesk.Revit.Proxy.DB.ModelPathProxy managedObj, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ConvertModelPathFromNative(nativeObj, ref managedObj);
}
/// <summary>
/// Passes the proxy and the conversion context to the helper, which writes through the
/// pointer-to-pointer.
/// </summary>
internal unsafe static void ResourceUpdateDataToNative(ref Autodesk.Revit.Proxy.DB.ExternalResourceReferenceUpdatedDataForWorksharingProxy managedObj, ExternalResourceReferenceUpdatedDataForWorksharing** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ToNativeResourceUpdateData(managedObj, nativeObj, convParam);
}
/// <summary>
/// Resource version status written as a raw int; only a writer is defined here.
/// </summary>
internal unsafe static void ResourceVersionStatusToNative(ref Autodesk.Revit.Proxy.DB.ResourceVersionStatusProxy managedObj, ResourceVersionStatus.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.ResourceVersionStatusProxy)(managedObj))));
}
/// <summary>
/// A null pointer gives a null proxy; otherwise a proxy wraps the pointer with isConstPtr false.
/// </summary>
internal unsafe static void ReadExternalResourceBrowserData(ExternalResourceBrowserData* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceBrowserDataProxy managedObj, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
if (nativeObj == null) managedObj = null;
else managedObj = new Autodesk.Revit.Proxy.DB.ExternalResourceBrowserDataProxy(nativeObj, /*isConstPtr=*/false);
}
/// <summary>
/// Same null-or-wrap rule for server extensions.
/// </summary>
internal unsafe static void ReadExternalResourceServerExtensions(ExternalResourceServerExtensions* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceServerExtensionsProxy managedObj, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
if (nativeObj == null) managedObj = null;
else managedObj = new Autodesk.Revit.Proxy.DB.ExternalResourceServerExtensionsProxy(nativeObj, /*isConstPtr=*/false);
}
/// <summary>
/// Update data read through a converter, not by direct wrapping like the two methods above.
/// </summary>
internal unsafe static void ReadExternalResourceReferenceUpdatedData(ExternalResourceReferenceUpdatedDataForWorksharing* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceReferenceUpdatedDataForWorksharingProxy managedObj, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ConvertResourceUpdateDataFromNative(nativeObj, ref managedObj);
}
/// <summary>
/// The load context goes to native through the helper, which may set *nativeObj.
/// </summary>
internal unsafe static void ExternalResourceLoadContextToNative(ref Autodesk.Revit.Proxy.DB.ExternalResourceLoadContextProxy managedObj, ExternalResourceLoadContext** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ToNativeExternalResourceLoadContext(managedObj, nativeObj, convParam);
}
/// <summary>
/// Browser data sent to native via its helper with the conversion context.
/// </summary>
internal unsafe static void ExternalResourceBrowserDataToNative(ref Autodesk.Revit.Proxy.DB.ExternalResourceBrowserDataProxy managedObj, ExternalResourceBrowserData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ToNativeExternalResourceBrowserData(managedObj, nativeObj, convParam);
}
/// <summary>
/// Server extensions sent to native via its helper.
/// </summary>
internal unsafe static void ExternalResourceServerExtensionsToNative(ref Autodesk.Revit.Proxy.DB.ExternalResourceServerExtensionsProxy managedObj, ExternalResourceServerExtensions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ToNativeExternalResourceServerExtensions(managedObj, nativeObj, convParam);
}
/// <summary>
/// Converts a native interface pointer to the managed base interface; the tag is unused.
/// </summary>
internal unsafe static void ExternalDataFromNative(IExternalData* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalService.IExternalDataBase managedObj, _api_proxytype_tag_interface _api_proxytype_tag0)
{
ConvertExternalDataFromNative(nativeObj, ref managedObj);
}
/// <summary>
/// Disparity response written as its raw int; only this direction is defined here.
/// </summary>
internal unsafe static void DisparityResponseToNative(ref Autodesk.Revit.Proxy.DB.ExternalService.DisparityResponseProxy managedObj, DisparityResponse.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.ExternalService.DisparityResponseProxy)(managedObj))));
}
/// <summary>
/// Server change cause read as a raw int; only this direction is defined here.
/// </summary>
internal unsafe static void ServerChangeCauseFromNative(ServerChangeCause.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalService.ServerChangeCauseProxy managedObj, _api_proxytype_tag_enum _api_proxytype_tag0)
{
managedObj = ((Autodesk.Revit.Proxy.DB.ExternalService.ServerChangeCauseProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Stores the managed nint as an address in *nativeObj. No conversion is done, so the value must
/// already be a usable native pointer.
/// </summary>
internal unsafe static void PointerToNative(ref nint managedObj, void** nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_implicit _api_proxytype_tag0)
{
*((System.IntPtr*)(nativeObj)) = ((System.IntPtr)(managedObj));
}
/// <summary>
/// Category template read via its converter; the tag is unused.
/// </summary>
internal unsafe static void ReadIFCCategoryTemplate(IFCCategoryTemplate* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCCategoryTemplateProxy managedObj, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ConvertIfcCategoryTemplateFromNative(nativeObj, ref managedObj);
}
/// <summary>
/// Category key handed to the helper, which writes through the pointer-to-pointer.
/// </summary>
internal unsafe static void ExportIfcCategoryKeyToNative(ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryKeyProxy managedObj, ExportIFCCategoryKey** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ToNativeExportIfcCategoryKey(managedObj, nativeObj, convParam);
}
/// <summary>
/// Reads the category info from a raw pointer through ExportIfcCategoryInfoFromNative.
/// </summary>
internal unsafe static void ReadExportIFCCategoryInfo(ExportIFCCategoryInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy managedObj, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ExportIfcCategoryInfoFromNative(nativeObj, ref managedObj);
}
/// <summary>
/// Custom subcategory id written as a raw int.
/// </summary>
internal unsafe static void CustomSubCategoryIdToNative(ref Autodesk.Revit.Proxy.DB.CustomSubCategoryIdProxy managedObj, CustomSubCategoryId.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.CustomSubCategoryIdProxy)(managedObj))));
}
/// <summary>
/// Reads from an owning handle. An empty slot yields null; otherwise the handle itself, not the
/// extracted pointer, goes to the converter.
/// </summary>
internal unsafe static void ExportIfcCategoryInfoFromOwner(NativeSizeBlock* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy managedObj, _api_proxytype_tag_owner _api_proxytype_tag0)
{
// Checks the first pointer slot of the block for null before converting.
if (((System.IntPtr)(((System.IntPtr)(*((ExportIFCCategoryInfo**)(nativeObj)))))) == (0))
managedObj = null;
else
ExportIfcCategoryInfoFromNative(nativeObj, ref managedObj);
}
/// <summary>
/// Category info sent to native via its helper.
/// </summary>
internal unsafe static void ExportIfcCategoryInfoToNative(ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy managedObj, ExportIFCCategoryInfo** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ToNativeExportIfcCategoryInfo(managedObj, nativeObj, convParam);
}
/// <summary>
/// Custom subcategory id read as a raw int, mirroring CustomSubCategoryIdToNative.
/// </summary>
internal unsafe static void CustomSubCategoryIdFromNative(CustomSubCategoryId.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomSubCategoryIdProxy managedObj, _api_proxytype_tag_enum _api_proxytype_tag0)
{
managedObj = ((Autodesk.Revit.Proxy.DB.CustomSubCategoryIdProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// IFC version read as a raw int.
/// </summary>
internal unsafe static void IfcVersionFromNative(IFCVersion.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCVersionProxy managedObj, _api_proxytype_tag_enum _api_proxytype_tag0)
{
managedObj = ((Autodesk.Revit.Proxy.DB.IFCVersionProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// IFC version written as a raw int.
/// </summary>
internal unsafe static void IfcVersionToNative(ref Autodesk.Revit.Proxy.DB.IFCVersionProxy managedObj, IFCVersion.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.IFCVersionProxy)(managedObj))));
}
/// <summary>
/// Import intent read as a raw int.
/// </summary>
internal unsafe static void IfcImportIntentFromNative(IFCImportIntent.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFC.IFCImportIntentProxy managedObj, _api_proxytype_tag_enum _api_proxytype_tag0)
{
managedObj = ((Autodesk.Revit.Proxy.DB.IFC.IFCImportIntentProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Import intent written as a raw int.
/// </summary>
internal unsafe static void IfcImportIntentToNative(ref Autodesk.Revit.Proxy.DB.IFC.IFCImportIntentProxy managedObj, IFCImportIntent.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.IFC.IFCImportIntentProxy)(managedObj))));
}
/// <summary>
/// Import action read as a raw int.
/// </summary>
internal unsafe static void IfcImportActionFromNative(IFCImportAction.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFC.IFCImportActionProxy managedObj, _api_proxytype_tag_enum _api_proxytype_tag0)
{
managedObj = ((Autodesk.Revit.Proxy.DB.IFC.IFCImportActionProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Import action written as a raw int.
/// </summary>
internal unsafe static void IfcImportActionToNative(ref Autodesk.Revit.Proxy.DB.IFC.IFCImportActionProxy managedObj, IFCImportAction.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.IFC.IFCImportActionProxy)(managedObj))));
}
/// <summary>
/// Link orientation read as a raw int.
/// </summary>
internal unsafe static void IfcLinkOrientationFromNative(IFCLinkOrientation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFC.IFCLinkOrientationProxy managedObj, _api_proxytype_tag_enum _api_proxytype_tag0)
{
managedObj = ((Autodesk.Revit.Proxy.DB.IFC.IFCLinkOrientationProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Link orientation written as a raw int.
/// </summary>
internal unsafe static void IfcLinkOrientationToNative(ref Autodesk.Revit.Proxy.DB.IFC.IFCLinkOrientationProxy managedObj, IFCLinkOrientation.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.IFC.IFCLinkOrientationProxy)(managedObj))));
}
/// <summary>
/// Link position read as a raw int.
/// </summary>
internal unsafe static void IfcLinkPositionFromNative(IFCLinkPosition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFC.IFCLinkPositionProxy managedObj, _api_proxytype_tag_enum _api_proxytype_tag0)
{
managedObj = ((Autodesk.Revit.Proxy.DB.IFC.IFCLinkPositionProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// Link position written as a raw int.
/// </summary>
internal unsafe static void IfcLinkPositionToNative(ref Autodesk.Revit.Proxy.DB.IFC.IFCLinkPositionProxy managedObj, IFCLinkPosition.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.IFC.IFCLinkPositionProxy)(managedObj))));
}
/// <summary>
/// An empty owner slot gives null. Otherwise the whole handle goes to TakeLinkConversionData, which
/// receives the owner rather than the raw pointer.
/// </summary>
internal unsafe static void LinkConversionDataFromOwner(LinkConversionDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkConversionDataProxy managedObj, _api_proxytype_tag_owner _api_proxytype_tag0)
{
// Tests the stored link-data pointer; only a non-null slot is handed on.
if (((System.IntPtr)(((System.IntPtr)(*((RvtLinkConversionData**)(nativeObj)))))) == (0))
managedObj = null;
else
TakeLinkConversionData(nativeObj, ref managedObj);
}
/// <summary>
/// Parameter template read via its converter; the tag is ignored.
/// </summary>
internal unsafe static void ReadIFCParameterTemplate(IFCParameterTemplate* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCParameterTemplateProxy managedObj, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ConvertIfcParameterTemplateFromNative(nativeObj, ref managedObj);
}
/// <summary>
/// Property setup type written as a raw int; no reader is defined here.
/// </summary>
internal unsafe static void PropertySetupTypeToNative(ref Autodesk.Revit.Proxy.DB.PropertySetupTypeProxy managedObj, PropertySetupType.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.PropertySetupTypeProxy)(managedObj))));
}
/// <summary>
/// Property selection type written as a raw int.
/// </summary>
internal unsafe static void PropertySelectionTypeToNative(ref Autodesk.Revit.Proxy.DB.PropertySelectionTypeProxy managedObj, PropertySelectionType.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.PropertySelectionTypeProxy)(managedObj))));
}
/// <summary>
/// A null slot gives null; otherwise the owning handle goes to TakeIfcPropertyMappingInfo.
/// </summary>
internal unsafe static void IfcPropertyMappingInfoFromOwner(NativeLongBlock12* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCPropertyMappingInfoProxy managedObj, _api_proxytype_tag_owner _api_proxytype_tag0)
{
// Reads the first slot of the block as the mapping-info pointer.
if (((System.IntPtr)(((System.IntPtr)(*((IFCPropertyMappingInfo**)(nativeObj)))))) == (0))
managedObj = null;
else
TakeIfcPropertyMappingInfo(nativeObj, ref managedObj);
}
/// <summary>
/// Mapping info sent to native through its helper.
/// </summary>
internal unsafe static void IfcPropertyMappingInfoToNative(ref Autodesk.Revit.Proxy.DB.IFCPropertyMappingInfoProxy managedObj, IFCPropertyMappingInfo** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _api_proxytype_tag0)
{
ToNativeIfcPropertyMappingInfo(managedObj, nativeObj, convParam);
}
/// <summary>
/// User-defined property set type read as a raw int.
/// </summary>
internal unsafe static void IfcUserDefinedPropertySetTypeFromNative(IFCUserDefinedPropertySetType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetTypeProxy managedObj, _api_proxytype_tag_enum _api_proxytype_tag0)
{
managedObj = ((Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetTypeProxy)(*((int*)(nativeObj))));
}
/// <summary>
/// User-defined property set type written as a raw int, so it round-trips with the reader above.
/// </summary>
internal unsafe static void IfcUserDefinedPropertySetTypeToNative(ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetTypeProxy managedObj, IFCUserDefinedPropertySetType.Enum* nativeObj, ManagedProxyToNativeParameter _api_param1, _api_proxytype_tag_enum _api_proxytype_tag0)
{
*((int*)(nativeObj)) = ((int)(((Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetTypeProxy)(managedObj))));
}
}
