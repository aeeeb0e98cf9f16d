/*
 * Converts values between managed proxy objects and native data for view display settings, export
 * and import options, DirectContext3D graphics and DirectShape geometry, with one static method
 * per type and direction. Enumerations cross by reading or writing the native enum storage as a
 * 32-bit integer and casting, so the proxy and native enums must share numeric values. Handle
 * inputs count as empty when their first eight bytes are zero, and pointer inputs when the pointer
 * itself is null; in those cases the managed side gets null and no helper is called. All
 * class-typed to-native conversions and all collection conversions are handed to helper methods,
 * and each collection call also passes a freshly defaulted tag value.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.DirectContext3D;
using Autodesk.Revit.Proxy.DB.PointClouds;

internal partial class Module1
{
	/// <summary>
	/// Writes the proxy's underlying value into the first four bytes of the native enum slot, and
	/// convParam is not read. For example, a proxy whose underlying value is 2 leaves the native
	/// slot holding 2, so this only gives the right native member when both enums number their
	/// members the same way.
	/// </summary>
	internal static unsafe void ConvertTemporaryViewModeToNative(ref TemporaryViewModeProxy managedObj, TemporaryViewMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Reads the native slot as a 32-bit integer and casts it. A C# enum cast does not check its
	/// value, so a native number with no matching proxy member becomes an unnamed proxy value
	/// rather than raising an error. The pointer is dereferenced without a null test, so the caller
	/// must pass a valid slot.
	/// </summary>
	internal static unsafe void ConvertWorksetVisibilityFromNative(WorksetVisibility.Enum* nativeObj, ref WorksetVisibilityProxy managedObj)
	{
		managedObj = (WorksetVisibilityProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertWorksetVisibilityToNative(ref WorksetVisibilityProxy managedObj, WorksetVisibility.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// This uses the same integer reinterpretation, and it only converts from native to managed.
	/// </summary>
	internal static unsafe void ConvertViewPlacementOnSheetStatusFromNative(ViewPlacementOnSheetStatus.Enum* nativeObj, ref ViewPlacementOnSheetStatusProxy managedObj)
	{
		managedObj = (ViewPlacementOnSheetStatusProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// This has the same write-the-integer shape as the other enum to-native converters; the value
	/// is copied bit for bit, with no range check.
	/// </summary>
	internal static unsafe void ConvertWorksharingDisplayModeToNative(ref WorksharingDisplayModeProxy managedObj, WorksharingDisplayMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertWorksharingDisplayModeFromNative(WorksharingDisplayMode.Enum* nativeObj, ref WorksharingDisplayModeProxy managedObj)
	{
		managedObj = (WorksharingDisplayModeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// The destination is a pointer to a native pointer slot, and it goes to awoz unchanged
	/// together with convParam, so awoz decides how that slot is filled.
	/// </summary>
	internal static unsafe void ConvertOverrideGraphicSettingsToNative(ref OverrideGraphicSettingsProxy managedObj, OverrideGraphicSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awoz(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Only the handle's first eight bytes are tested, read as a 64-bit word. If they are zero, the
	/// proxy is set to null and awpc is never reached; any other value is passed on. The handle
	/// pointer itself is dereferenced, so it must not be null even when the handle it points to is
	/// empty.
	/// </summary>
	internal static unsafe void ConvertRevitLinkGraphicsSettingsFromNative(NativeLinkSettingsHandle* nativeObj, ref RevitLinkGraphicsSettingsProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			awpc(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// The to-native direction targets RvtLinkDisplaySettings** rather than the
	/// NativeLinkSettingsHandle type read by the from-native converter above, so the two directions
	/// work on different native types.
	/// </summary>
	internal static unsafe void ConvertRevitLinkGraphicsSettingsToNative(ref RevitLinkGraphicsSettingsProxy managedObj, RvtLinkDisplaySettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awpd(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Unlike the handle-based converters, this one passes the native pointer straight to awoy with
	/// no zero or null test, so any empty-input handling happens there.
	/// </summary>
	internal static unsafe void ConvertOverrideGraphicSettingsFromNative(OverrideGraphicSettings* nativeObj, ref OverrideGraphicSettingsProxy managedObj)
	{
		awoy(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The raw native pointer is forwarded to awpk without a null test, following the same pattern
	/// as the OverrideGraphicSettings converter.
	/// </summary>
	internal static unsafe void ConvertViewDisplayBackgroundFromNative(ViewDisplayBackground* nativeObj, ref ViewDisplayBackgroundProxy managedObj)
	{
		awpk(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The display background reaches native code through a ViewDisplayBackground** slot handed to
	/// awpl along with convParam.
	/// </summary>
	internal static unsafe void ConvertViewDisplayBackgroundToNative(ref ViewDisplayBackgroundProxy managedObj, ViewDisplayBackground** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awpl(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The sketchy-lines settings are forwarded unchecked to awpt, and the paired to-native method
	/// uses awpu.
	/// </summary>
	internal static unsafe void ConvertViewDisplaySketchyLinesFromNative(ViewDisplaySketchyLines* nativeObj, ref ViewDisplaySketchyLinesProxy managedObj)
	{
		awpt(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertViewDisplaySketchyLinesToNative(ref ViewDisplaySketchyLinesProxy managedObj, ViewDisplaySketchyLines** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awpu(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Depth cueing follows the same paired pattern: awpn reads from native, and awpo writes
	/// through the double-pointer slot.
	/// </summary>
	internal static unsafe void ConvertViewDisplayDepthCueingFromNative(ViewDisplayDepthCueing* nativeObj, ref ViewDisplayDepthCueingProxy managedObj)
	{
		awpn(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertViewDisplayDepthCueingToNative(ref ViewDisplayDepthCueingProxy managedObj, ViewDisplayDepthCueing** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awpo(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Model display settings are forwarded to awpq without a null test, and the reverse goes
	/// through awpr.
	/// </summary>
	internal static unsafe void ConvertViewDisplayModelFromNative(ViewDisplayModel* nativeObj, ref ViewDisplayModelProxy managedObj)
	{
		awpq(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertViewDisplayModelToNative(ref ViewDisplayModelProxy managedObj, ViewDisplayModel** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awpr(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// This checks the pointer itself rather than the bytes it points at. A null pointer yields a
	/// null proxy and ends early; otherwise a new PointCloudOverridesProxy is built around the same
	/// address. Each call therefore creates a separate proxy object, even for the same native
	/// pointer.
	/// </summary>
	internal static unsafe void ConvertPointCloudOverridesFromNative(PointCloudOverrides* nativeObj, ref PointCloudOverridesProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		// False is the second constructor argument here, as it is in the other two
		// pointer-wrapping converters in this class.
		managedObj = new PointCloudOverridesProxy(nativeObj, false);
	}

	/// <summary>
	/// This uses the same null-pointer test and direct wrapping as the point cloud converter, and
	/// yields a fresh DirectContext3DHandleOverridesProxy for each non-null pointer.
	/// </summary>
	internal static unsafe void ConvertDirectContext3DHandleOverridesFromNative(DirectContext3DHandleOverrides* nativeObj, ref DirectContext3DHandleOverridesProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new DirectContext3DHandleOverridesProxy(nativeObj, false);
	}

	internal static unsafe void ConvertPlanViewDirectionFromNative(PlanViewDirection.Enum* nativeObj, ref PlanViewDirectionProxy managedObj)
	{
		managedObj = (PlanViewDirectionProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertPlanViewDirectionToNative(ref PlanViewDirectionProxy managedObj, PlanViewDirection.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertViewFamilyFromNative(ViewFamily.Enum* nativeObj, ref ViewFamilyProxy managedObj)
	{
		managedObj = (ViewFamilyProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// The U1 attribute makes the result cross to native callers as a single byte, 1 or 0, instead
	/// of the default four-byte Win32 BOOL. The test reads the handle's first eight bytes as a long
	/// and returns true only when they are all zero. The second parameter is never read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullHandleFirst(DGNExportOptionsHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// This is the same zero-word test applied to a DWGExportOptionsHandle, and it matches the test
	/// inside ConvertDWGExportOptionsFromNative.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullHandleSecond(DWGExportOptionsHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// This is the zero-word test for a DXF export options handle, and it agrees with the check in
	/// ConvertDXFExportOptionsFromNative.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullHandleThird(DXFExportOptionsHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// The font table handle is tested exactly as ConvertExportFontTableFromNative tests it before
	/// calling awqq.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullHandleFourth(ExportFontTableHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// The layer table handle uses the same eight-byte zero test that
	/// ConvertExportLayerTableFromNative applies before calling awqs.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullHandleFifth(ExportLayerTableHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// The linetype table handle is null exactly when ConvertExportLinetypeTableFromNative would
	/// produce a null proxy.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullHandleSixth(ExportLinetypeTableHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// This is the zero-word test for the lineweight table handle, and it matches the check made
	/// before awqx is called.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullHandleSeventh(ExportLineweightTableHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// The pattern table handle is tested the same way as in ConvertExportPatternTableFromNative.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullHandleEighth(ExportPatternTableHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// This reads the native value as an int and casts it to the proxy enum, with no validation of
	/// the number.
	/// </summary>
	internal static unsafe void ConvertPropOverrideModeFromNative(PropOverrideMode.Enum* nativeObj, ref PropOverrideModeProxy managedObj)
	{
		managedObj = (PropOverrideModeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertPropOverrideModeToNative(ref PropOverrideModeProxy managedObj, PropOverrideMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Export color mode values cross unchanged in both directions, so the proxy numbering must
	/// track the native numbering.
	/// </summary>
	internal static unsafe void ConvertExportColorModeFromNative(ExportColorMode.Enum* nativeObj, ref ExportColorModeProxy managedObj)
	{
		managedObj = (ExportColorModeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertExportColorModeToNative(ref ExportColorModeProxy managedObj, ExportColorMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Zero in the handle's first eight bytes produces null without calling awqs, the same
	/// condition IsNullHandleFifth reports as true for this handle type.
	/// </summary>
	internal static unsafe void ConvertExportLayerTableFromNative(ExportLayerTableHandle* nativeObj, ref ExportLayerTableProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			awqs(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// The to-native direction takes ExportLayerTable** rather than a handle, and passes it to awqt
	/// with convParam.
	/// </summary>
	internal static unsafe void ConvertExportLayerTableToNative(ref ExportLayerTableProxy managedObj, ExportLayerTable** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awqt(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// This has the same null-or-forward shape as the layer table converter: a zero handle word
	/// gives null, and anything else goes to awqv.
	/// </summary>
	internal static unsafe void ConvertExportLinetypeTableFromNative(ExportLinetypeTableHandle* nativeObj, ref ExportLinetypeTableProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			awqv(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void ConvertExportLinetypeTableToNative(ref ExportLinetypeTableProxy managedObj, ExportLinetypeTable** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awqw(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A zero handle word leaves the proxy null; otherwise awqz builds or fills it through the ref
	/// parameter.
	/// </summary>
	internal static unsafe void ConvertExportPatternTableFromNative(ExportPatternTableHandle* nativeObj, ref ExportPatternTableProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			awqz(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void ConvertExportPatternTableToNative(ref ExportPatternTableProxy managedObj, ExportPatternTable** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awra(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The font table handle is checked for a zero word before awqq is reached, so awqq only ever
	/// sees a non-empty handle.
	/// </summary>
	internal static unsafe void ConvertExportFontTableFromNative(ExportFontTableHandle* nativeObj, ref ExportFontTableProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			awqq(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void ConvertExportFontTableToNative(ref ExportFontTableProxy managedObj, ExportFontTable** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awqr(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Line scaling crosses as a raw integer in both directions, and the native slot must be
	/// non-null.
	/// </summary>
	internal static unsafe void ConvertLineScalingFromNative(LineScaling.Enum* nativeObj, ref LineScalingProxy managedObj)
	{
		managedObj = (LineScalingProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertLineScalingToNative(ref LineScalingProxy managedObj, LineScaling.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertTextTreatmentFromNative(TextTreatment.Enum* nativeObj, ref TextTreatmentProxy managedObj)
	{
		managedObj = (TextTreatmentProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertTextTreatmentToNative(ref TextTreatmentProxy managedObj, TextTreatment.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertSolidGeometryFromNative(SolidGeometry.Enum* nativeObj, ref SolidGeometryProxy managedObj)
	{
		managedObj = (SolidGeometryProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertSolidGeometryToNative(ref SolidGeometryProxy managedObj, SolidGeometry.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// ACAObjectPreference values are copied as integers. A native value that no proxy member
	/// matches still casts without error.
	/// </summary>
	internal static unsafe void ConvertACAObjectPreferenceFromNative(ACAObjectPreference.Enum* nativeObj, ref ACAObjectPreferenceProxy managedObj)
	{
		managedObj = (ACAObjectPreferenceProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertACAObjectPreferenceToNative(ref ACAObjectPreferenceProxy managedObj, ACAObjectPreference.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The version enum is copied bit for bit, so a native value the proxy does not define comes
	/// through as an unnamed proxy value.
	/// </summary>
	internal static unsafe void ConvertACADVersionFromNative(ACADVersion.Enum* nativeObj, ref ACADVersionProxy managedObj)
	{
		managedObj = (ACADVersionProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertACADVersionToNative(ref ACADVersionProxy managedObj, ACADVersion.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// DWG export options go to native through a DWGExportOptions** slot via awqn. The reverse
	/// direction below takes a DWGExportOptionsHandle and checks it for zero first.
	/// </summary>
	internal static unsafe void ConvertDWGExportOptionsToNative(ref DWGExportOptionsProxy managedObj, DWGExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awqn(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// This only calls awqm for a handle whose first eight bytes are non-zero. An empty handle
	/// leaves the proxy null.
	/// </summary>
	internal static unsafe void ConvertDWGExportOptionsFromNative(DWGExportOptionsHandle* nativeObj, ref DWGExportOptionsProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			awqm(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void ConvertDXFExportOptionsToNative(ref DXFExportOptionsProxy managedObj, DXFExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awqp(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// DXF export options read from native use the same zero-handle shortcut before awqo.
	/// </summary>
	internal static unsafe void ConvertDXFExportOptionsFromNative(DXFExportOptionsHandle* nativeObj, ref DXFExportOptionsProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			awqo(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// SAT export options are converted only from managed to native, through awrb.
	/// </summary>
	internal static unsafe void ConvertSATExportOptionsToNative(ref SATExportOptionsProxy managedObj, SATExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awrb(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertDGNExportOptionsToNative(ref DGNExportOptionsProxy managedObj, DGNExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awqd(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertDGNFileFormatFromNative(DGNFileFormat.Enum* nativeObj, ref DGNFileFormatProxy managedObj)
	{
		managedObj = (DGNFileFormatProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertDGNFileFormatToNative(ref DGNFileFormatProxy managedObj, DGNFileFormat.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The lineweight table handle is tested for a zero word, and only a non-empty one reaches
	/// awqx.
	/// </summary>
	internal static unsafe void ConvertExportLineweightTableFromNative(ExportLineweightTableHandle* nativeObj, ref ExportLineweightTableProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			awqx(nativeObj, ref managedObj);
		}
	}

	internal static unsafe void ConvertExportLineweightTableToNative(ref ExportLineweightTableProxy managedObj, ExportLineweightTable** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awqy(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// DGN export options use the same zero-handle test as IsNullHandleFirst, and delegate the
	/// non-empty case to awqc.
	/// </summary>
	internal static unsafe void ConvertDGNExportOptionsFromNative(DGNExportOptionsHandle* nativeObj, ref DGNExportOptionsProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			awqc(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Import options of each format in this group are handed to a helper together with a
	/// double-pointer destination and convParam.
	/// </summary>
	internal static unsafe void ConvertDWGImportOptionsToNative(ref DWGImportOptionsProxy managedObj, DWGImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awrq(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The parameters take the managed list by reference first, then the native handle and
	/// convParam. A default-valued _api_proxytype_tag_arr is created on each call and passed last
	/// to aslm.
	/// </summary>
	internal static unsafe void ConvertIntListFromNative(ref IList<int> managedObj, NativeHandle2* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr h = default(_api_proxytype_tag_arr);
		aslm(ref managedObj, nativeObj, convParam, h);
	}

	/// <summary>
	/// Here the native handle comes first and the list is passed by reference, and both go to asim
	/// with a freshly defaulted array tag.
	/// </summary>
	internal static unsafe void ConvertIntListToNative(NativeHandle2* nativeObj, ref IList<int> managedObj)
	{
		_api_proxytype_tag_arr h = default(_api_proxytype_tag_arr);
		asim(nativeObj, ref managedObj, h);
	}

	internal static unsafe void ConvertDGNImportOptionsToNative(ref DGNImportOptionsProxy managedObj, DGNImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awqg(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Element id lists use the same array tag as the integer lists, with anix receiving the list,
	/// the native handle and convParam.
	/// </summary>
	internal static unsafe void ConvertElementIdListFromNative(ref IList<ElementIdProxy> managedObj, NativeElementHandle* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr h = default(_api_proxytype_tag_arr);
		anix(ref managedObj, nativeObj, convParam, h);
	}

	internal static unsafe void ConvertDWFImportOptionsToNative(ref DWFImportOptionsProxy managedObj, DWFImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awqj(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertOBJImportOptionsToNative(ref OBJImportOptionsProxy managedObj, OBJImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awrs(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertSATImportOptionsToNative(ref SATImportOptionsProxy managedObj, SATImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awrt(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertSKPImportOptionsToNative(ref SKPImportOptionsProxy managedObj, SKPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awru(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertSTEPImportOptionsToNative(ref STEPImportOptionsProxy managedObj, STEPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awrv(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertSTLImportOptionsToNative(ref STLImportOptionsProxy managedObj, STLImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awrw(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertImportOptions3DMToNative(ref ImportOptions3DMProxy managedObj, ImportOptions3DM** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awrr(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertAXMImportOptionsToNative(ref AXMImportOptionsProxy managedObj, AXMImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awrp(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The managed side is typed as the IDataConversionMonitorBase interface, so any implementing
	/// object can be passed on to awsn with the IDataConversionMonitor** slot.
	/// </summary>
	internal static unsafe void ConvertDataConversionMonitorToNative(ref IDataConversionMonitorBase managedObj, IDataConversionMonitor** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awsn(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The native pointer goes to awsz without a null test, so handling of an empty input is left
	/// to that helper.
	/// </summary>
	internal static unsafe void ConvertDesktopConnectorVerboseOptionsFromNative(DesktopConnectorVerboseOptions* nativeObj, ref DesktopConnectorVerboseOptionsProxy managedObj)
	{
		awsz(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Sets take _api_proxytype_tag_set rather than the array tag used for lists. The set is passed
	/// by reference with the native element id set and convParam to avkr.
	/// </summary>
	internal static unsafe void ConvertElementIdSetToNative(ref ISet<ElementIdProxy> managedObj, crs_impl.NativeElementIdSet* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_set h = default(_api_proxytype_tag_set);
		avkr(ref managedObj, nativeObj, convParam, h);
	}

	/// <summary>
	/// This is the zero-word test for a DirectContext3DHandleSettingsHandle, the same condition
	/// ConvertDirectContext3DHandleSettingsFromNative uses to return null.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullHandleNinth(DirectContext3DHandleSettingsHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// The graphics type enum is written as a raw integer. The from-native counterpart below reads
	/// it back the same way.
	/// </summary>
	internal static unsafe void ConvertDirectContext3DGraphicsTypeToNative(ref DirectContext3DGraphicsTypeProxy managedObj, DirectContext3DGraphicsType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertDirectContext3DGraphicsDataToNative(ref DirectContext3DGraphicsDataProxy managedObj, DirectContext3DGraphicsData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awtf(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertDirectContext3DGraphicsTypeFromNative(DirectContext3DGraphicsType.Enum* nativeObj, ref DirectContext3DGraphicsTypeProxy managedObj)
	{
		managedObj = (DirectContext3DGraphicsTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertDirectContext3DGraphicsSettingsToNative(ref DirectContext3DGraphicsSettingsProxy managedObj, DirectContext3DGraphicsSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awti(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertDirectContext3DHandleSettingsToNative(ref DirectContext3DHandleSettingsProxy managedObj, DirectContext3DHandleSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awtl(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The dictionary conversion uses a map tag. The dictionary, keyed by graphics data proxies
	/// with graphics settings proxies as values, is passed by reference to axqz with the native map
	/// handle.
	/// </summary>
	internal static unsafe void ConvertGraphicsSettingsDictionaryFromNative(CoreRuntime.NativeGraphicsSettingsMapHandle* nativeObj, ref IDictionary<DirectContext3DGraphicsDataProxy, DirectContext3DGraphicsSettingsProxy> managedObj)
	{
		_api_proxytype_tag_map h = default(_api_proxytype_tag_map);
		axqz(nativeObj, ref managedObj, h);
	}

	internal static unsafe void ConvertDirectContext3DHandleOverridesToNative(ref DirectContext3DHandleOverridesProxy managedObj, DirectContext3DHandleOverrides** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awox(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A zero handle word gives a null proxy; otherwise awtk receives the handle and the proxy by
	/// reference.
	/// </summary>
	internal static unsafe void ConvertDirectContext3DHandleSettingsFromNative(DirectContext3DHandleSettingsHandle* nativeObj, ref DirectContext3DHandleSettingsProxy managedObj)
	{
		if (*(long*)nativeObj == 0L)
		{
			managedObj = null;
		}
		else
		{
			awtk(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// This zero-word test applies to a GNodeHandle, and it returns true only when the handle's
	/// first eight bytes are all zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNullHandleTenth(GNodeHandle* x, void* unused)
	{
		return *(long*)x == 0L;
	}

	/// <summary>
	/// A null pointer gives a null proxy. Any other pointer is wrapped in a new
	/// DirectShapeLibraryProxy, with false as the second constructor argument.
	/// </summary>
	internal static unsafe void ConvertDirectShapeLibraryFromNative(DirectShapeLibrary* nativeObj, ref DirectShapeLibraryProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
			return;
		}
		managedObj = new DirectShapeLibraryProxy(nativeObj, false);
	}

	/// <summary>
	/// Geometry objects go to native through a GNode** slot via awtv.
	/// </summary>
	internal static unsafe void ConvertGeometryObjectToNative(ref GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awtv(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Geometry lists going to native use the array tag with a NativeGeometryListHandleBnj.
	/// ConvertGeometryObjectListFromNative instead uses the ownerarr tag with a
	/// NativeGeometryListHandle.
	/// </summary>
	internal static unsafe void ConvertGeometryObjectListToNative(ref IList<GeometryObjectProxy> managedObj, NativeGeometryListHandleBnj* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		_api_proxytype_tag_arr h = default(_api_proxytype_tag_arr);
		axgm(ref managedObj, nativeObj, convParam, h);
	}

	/// <summary>
	/// Referencing options are copied as integers in both directions.
	/// </summary>
	internal static unsafe void ConvertDirectShapeReferencingOptionFromNative(DirectShapeReferencingOption.Enum* nativeObj, ref DirectShapeReferencingOptionProxy managedObj)
	{
		managedObj = (DirectShapeReferencingOptionProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertDirectShapeReferencingOptionToNative(ref DirectShapeReferencingOptionProxy managedObj, DirectShapeReferencingOption.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertDirectShapeRoomBoundingOptionFromNative(DirectShapeRoomBoundingOption.Enum* nativeObj, ref DirectShapeRoomBoundingOptionProxy managedObj)
	{
		managedObj = (DirectShapeRoomBoundingOptionProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertPresentationTypeInternalFromNative(PresentationTypeInternal.Enum* nativeObj, ref PresentationTypeInternalProxy managedObj)
	{
		managedObj = (PresentationTypeInternalProxy)(*(int*)nativeObj);
	}

	internal static unsafe void ConvertPresentationTypeInternalToNative(ref PresentationTypeInternalProxy managedObj, PresentationTypeInternal.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The DirectShape pointer goes to awub without the null test used for DirectShapeLibrary, so
	/// awub receives null pointers too.
	/// </summary>
	internal static unsafe void ConvertDirectShapeFromNative(DirectShape* nativeObj, ref DirectShapeProxy managedObj)
	{
		awub(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Lists read from native take the ownerarr tag, which differs from the array tag used when
	/// geometry lists are sent to native.
	/// </summary>
	internal static unsafe void ConvertGeometryObjectListFromNative(NativeGeometryListHandle* nativeObj, ref IList<GeometryObjectProxy> managedObj)
	{
		_api_proxytype_tag_ownerarr h = default(_api_proxytype_tag_ownerarr);
		axri(nativeObj, ref managedObj, h);
	}

	internal static unsafe void ConvertDirectShapeTargetViewTypeToNative(ref DirectShapeTargetViewTypeProxy managedObj, DirectShapeTargetViewType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ConvertShapeBuilderToNative(ref ShapeBuilderProxy managedObj, ShapeBuilder** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awuo(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertExternalGeometryIdToNative(ref ExternalGeometryIdProxy managedObj, ExternalGeometryId** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awuh(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertDirectShapeReferenceOptionsToNative(ref DirectShapeReferenceOptionsProxy managedObj, DirectShapeRefOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awud(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertPlaneToNative(ref PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awun(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// BoundingBoxUVProxy converts into a native Envelope** slot, so the native type name does not
	/// mirror the proxy name.
	/// </summary>
	internal static unsafe void ConvertBoundingBoxUVToNative(ref BoundingBoxUVProxy managedObj, Envelope** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awuf(managedObj, nativeObj, convParam);
	}

	internal static unsafe void ConvertExternallyTaggedGeometryObjectToNative(ref ExternallyTaggedGeometryObjectProxy managedObj, ExternallyTaggedGeometryBase** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awuk(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Externally tagged geometry is read from the ExternallyTaggedGeometryBase pointer by awuj,
	/// and the pointer is not checked here.
	/// </summary>
	internal static unsafe void ConvertExternallyTaggedGeometryObjectFromNative(ExternallyTaggedGeometryBase* nativeObj, ref ExternallyTaggedGeometryObjectProxy managedObj)
	{
		awuj(nativeObj, ref managedObj);
	}

	internal static unsafe void ConvertDirectShapeOptionsToNative(ref DirectShapeOptionsProxy managedObj, DirectShapeOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awtz(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The options pointer is forwarded to awty unchecked. The to-native direction above uses awtz.
	/// </summary>
	internal static unsafe void ConvertDirectShapeOptionsFromNative(DirectShapeOptions* nativeObj, ref DirectShapeOptionsProxy managedObj)
	{
		awty(nativeObj, ref managedObj);
	}

	/// <summary>
	/// SolidProxy targets a Geometry** slot, which is a different native type name than the
	/// proxy's, and the conversion is delegated to awul.
	/// </summary>
	internal static unsafe void ConvertSolidToNative(ref SolidProxy managedObj, Geometry** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awul(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Parameter values are handed to awum with their ParameterValue** slot and convParam, and this
	/// is the last delegated conversion in the class.
	/// </summary>
	internal static unsafe void ConvertParameterValueToNative(ref ParameterValueProxy managedObj, ParameterValue** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		awum(managedObj, nativeObj, convParam);
	}
}
