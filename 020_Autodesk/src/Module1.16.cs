/*
 * Converts values between native Revit objects and their managed proxy objects, and releases two
 * kinds of native objects. The types covered include view display settings, link graphics, export
 * and import options, and DirectContext3D and DirectShape types. Enum converters copy a 32-bit
 * integer in either direction with a cast. Owner-handle readers test the handle's first 64-bit
 * word, yield null when it is zero, and otherwise defer to a helper. Reference-class readers
 * either wrap the native pointer in a new proxy or pass it straight to a helper, and pointer
 * writers hand the proxy, a pointer-to-pointer destination and the conversion parameter to a
 * helper. The methods are static, keep no state of their own, and can be called in any order.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.DirectContext3D;
using Autodesk.Revit.DB.DWF;
using Autodesk.Revit.Preferences;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.DirectContext3D;
using Autodesk.Revit.Proxy.DB.PointClouds;
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Runs bjdq on h in every case, then treats A_0 as bit flags. If bit 0 is clear, nothing more
	/// happens. If bit 0 is set and bit 2 is clear, h goes to bizx; if both are set, h goes to
	/// delete with a size of 152 bytes. For example, A_0 = 1 reaches bizx, A_0 = 5 reaches delete,
	/// and A_0 = 0 or 4 only runs bjdq.
	/// </summary>
	internal static unsafe void* FreeRvtLinkDisplaySettings(RvtLinkDisplaySettings* h, uint A_0)
	{
		bjdq(h);
		// Bit 0 alone decides whether h is released at all, so callers that only want bjdq pass a
		// value with that bit clear.
		if ((A_0 & 1u) != 0)
		{
			// Bit 2 picks between the two release paths and matters only once bit 0 is set.
			if ((A_0 & 4u) == 0)
			{
				bizx(h);
			}
			else
			{
				// The size is fixed at 152 bytes for this type, against 32 bytes in
				// FreeSubelement.
				delete(h, 152uL);
			}
		}
		// The incoming pointer is returned on every path, including after delete or bizx, so
		// callers must not read through it once a release bit was set.
		return h;
	}

	/// <summary>
	/// Like FreeRvtLinkDisplaySettings but with one release path: bjdp always runs, and only bit 0
	/// is tested. A_0 = 5 therefore behaves exactly like A_0 = 1, and both delete 32 bytes.
	/// </summary>
	internal static unsafe void* FreeSubelement(Subelement* h, uint A_0)
	{
		bjdp(h);
		// No bit-2 test here, so any other bits in A_0 have no effect.
		if ((A_0 & 1u) != 0)
		{
			delete(h, 32uL);
		}
		return h;
	}

	/// <summary>
	/// Reads the native enum's storage as a 32-bit int and casts it to the proxy enum. There is no
	/// range check, so a native value of 7 becomes proxy value 7 even if no proxy member has that
	/// number. nativeObj must point to readable memory, since it is dereferenced without a test.
	/// </summary>
	internal static unsafe void ReadPartsVisibility(PartsVisibility.Enum* nativeObj, ref PartsVisibilityProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (PartsVisibilityProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// The reverse of ReadPartsVisibility: the proxy's underlying int overwrites the first four
	/// bytes at nativeObj, which must be writable.
	/// </summary>
	internal static unsafe void WritePartsVisibility(ref PartsVisibilityProxy managedObj, PartsVisibility.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Same number-for-number copy; the two enums line up only as far as their members share
	/// numeric values.
	/// </summary>
	internal static unsafe void ReadViewDetailLevel(ViewDetailLevel.Enum* nativeObj, ref ViewDetailLevelProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ViewDetailLevelProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Writes the proxy's integer into the native detail-level slot without validating it.
	/// </summary>
	internal static unsafe void WriteViewDetailLevel(ref ViewDetailLevelProxy managedObj, ViewDetailLevel.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Unlike the enum readers, no value is read here. nativeObj goes to awpf as given, with no
	/// null test, and awpf fills managedObj through the ref.
	/// </summary>
	internal static unsafe void ReadTemporaryViewModes(TemporaryViewModes* nativeObj, ref TemporaryViewModesProxy managedObj, _api_proxytype_tag_refclass _)
	{
		awpf(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Display style is copied as a raw 32-bit integer, following the same pattern as the other
	/// enum readers.
	/// </summary>
	internal static unsafe void ReadDisplayStyle(DisplayStyle.Enum* nativeObj, ref DisplayStyleProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (DisplayStyleProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteDisplayStyle(ref DisplayStyleProxy managedObj, DisplayStyle.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Passes the native crop-region manager straight to awpi, which assigns managedObj through the
	/// ref.
	/// </summary>
	internal static unsafe void ReadViewCropRegionShapeManager(ViewCropRegionShapeManager* nativeObj, ref ViewCropRegionShapeManagerProxy managedObj, _api_proxytype_tag_refclass _)
	{
		awpi(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Write-only conversion for this enum; the file has no matching reader for it.
	/// </summary>
	internal static unsafe void WriteViewDuplicateOption(ref ViewDuplicateOptionProxy managedObj, ViewDuplicateOption.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Stores the proxy value into the native temporary-view-mode enum as a plain int.
	/// </summary>
	internal static unsafe void WriteTemporaryViewMode(ref TemporaryViewModeProxy managedObj, TemporaryViewMode.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Casts the native workset-visibility integer to the proxy enum unchanged.
	/// </summary>
	internal static unsafe void ReadWorksetVisibility(WorksetVisibility.Enum* nativeObj, ref WorksetVisibilityProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (WorksetVisibilityProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteWorksetVisibility(ref WorksetVisibilityProxy managedObj, WorksetVisibility.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Read-only conversion: the file has no writer for ViewPlacementOnSheetStatus.
	/// </summary>
	internal static unsafe void ReadViewPlacementOnSheetStatus(ViewPlacementOnSheetStatus.Enum* nativeObj, ref ViewPlacementOnSheetStatusProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ViewPlacementOnSheetStatusProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Writer and reader for WorksharingDisplayMode appear in the opposite order to the other
	/// pairs; the order has no effect on behavior.
	/// </summary>
	internal static unsafe void WriteWorksharingDisplayMode(ref WorksharingDisplayModeProxy managedObj, WorksharingDisplayMode.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	internal static unsafe void ReadWorksharingDisplayMode(WorksharingDisplayMode.Enum* nativeObj, ref WorksharingDisplayModeProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (WorksharingDisplayModeProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// The destination is a pointer to a pointer rather than a value slot as in the enum writers.
	/// awoz receives it together with convParam unchanged.
	/// </summary>
	internal static unsafe void WriteOverrideGraphicSettingsPointer(ref OverrideGraphicSettingsProxy managedObj, OverrideGraphicSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awoz(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// An owner handle is read by its first eight bytes, taken as a long. Zero means there is
	/// nothing to wrap and yields a null proxy; any other value sends the handle to awpc. nativeObj
	/// itself is dereferenced before any test, so it must not be null.
	/// </summary>
	internal static unsafe void ReadRevitLinkGraphicsSettings(NativeLinkSettingsHandle* nativeObj, ref RevitLinkGraphicsSettingsProxy managedObj, _api_proxytype_tag_owner _)
	{
		if (*(long*)nativeObj != 0L)
		{
			awpc(nativeObj, ref managedObj);
		}
		else
		{
			// A null proxy is the result for an empty handle, so callers of the managed side must
			// expect null here.
			managedObj = null;
		}
	}

	/// <summary>
	/// Forwards the link-graphics proxy, the RvtLinkDisplaySettings** destination and convParam to
	/// awpd.
	/// </summary>
	internal static unsafe void WriteRevitLinkGraphicsSettingsPointer(ref RevitLinkGraphicsSettingsProxy managedObj, RvtLinkDisplaySettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awpd(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// No null test; the native override settings go to awoy, which sets managedObj.
	/// </summary>
	internal static unsafe void ReadOverrideGraphicSettings(OverrideGraphicSettings* nativeObj, ref OverrideGraphicSettingsProxy managedObj, _api_proxytype_tag_refclass _)
	{
		awoy(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Background reading is delegated to awpk, with the proxy assigned by reference.
	/// </summary>
	internal static unsafe void ReadViewDisplayBackground(ViewDisplayBackground* nativeObj, ref ViewDisplayBackgroundProxy managedObj, _api_proxytype_tag_refclass _)
	{
		awpk(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Same pointer-writer pattern as the other display settings, routed through awpl.
	/// </summary>
	internal static unsafe void WriteViewDisplayBackgroundPointer(ref ViewDisplayBackgroundProxy managedObj, ViewDisplayBackground** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awpl(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Sketchy-line settings are read by awpt, and the paired writer uses awpu.
	/// </summary>
	internal static unsafe void ReadViewDisplaySketchyLines(ViewDisplaySketchyLines* nativeObj, ref ViewDisplaySketchyLinesProxy managedObj, _api_proxytype_tag_refclass _)
	{
		awpt(nativeObj, ref managedObj);
	}

	internal static unsafe void WriteViewDisplaySketchyLinesPointer(ref ViewDisplaySketchyLinesProxy managedObj, ViewDisplaySketchyLines** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awpu(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Depth-cueing settings are read by awpn, and the paired writer uses awpo.
	/// </summary>
	internal static unsafe void ReadViewDisplayDepthCueing(ViewDisplayDepthCueing* nativeObj, ref ViewDisplayDepthCueingProxy managedObj, _api_proxytype_tag_refclass _)
	{
		awpn(nativeObj, ref managedObj);
	}

	internal static unsafe void WriteViewDisplayDepthCueingPointer(ref ViewDisplayDepthCueingProxy managedObj, ViewDisplayDepthCueing** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awpo(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Model display settings are read by awpq, and the paired writer uses awpr.
	/// </summary>
	internal static unsafe void ReadViewDisplayModel(ViewDisplayModel* nativeObj, ref ViewDisplayModelProxy managedObj, _api_proxytype_tag_refclass _)
	{
		awpq(nativeObj, ref managedObj);
	}

	internal static unsafe void WriteViewDisplayModelPointer(ref ViewDisplayModelProxy managedObj, ViewDisplayModel** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awpr(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Tests the pointer itself rather than a handle's contents. A null pointer gives a null proxy;
	/// otherwise a new PointCloudOverridesProxy wraps it. Each call creates a fresh proxy, so two
	/// reads of the same pointer give two distinct managed objects.
	/// </summary>
	internal static unsafe void ReadPointCloudOverrides(PointCloudOverrides* nativeObj, ref PointCloudOverridesProxy managedObj, _api_proxytype_tag_refclass _)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			// The second constructor argument is false, as in each wrapper this file builds
			// directly.
			managedObj = new PointCloudOverridesProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Same null-or-wrap rule as ReadPointCloudOverrides, for DirectContext3D handle overrides.
	/// </summary>
	internal static unsafe void ReadDirectContext3DHandleOverrides(DirectContext3DHandleOverrides* nativeObj, ref DirectContext3DHandleOverridesProxy managedObj, _api_proxytype_tag_refclass _)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new DirectContext3DHandleOverridesProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Plan view direction converts as a raw int, and its writer follows directly after.
	/// </summary>
	internal static unsafe void ReadPlanViewDirection(PlanViewDirection.Enum* nativeObj, ref PlanViewDirectionProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (PlanViewDirectionProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WritePlanViewDirection(ref PlanViewDirectionProxy managedObj, PlanViewDirection.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Read-only enum conversion for the view family.
	/// </summary>
	internal static unsafe void ReadViewFamily(ViewFamily.Enum* nativeObj, ref ViewFamilyProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ViewFamilyProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Property override mode is converted in both directions by integer cast.
	/// </summary>
	internal static unsafe void ReadPropOverrideMode(PropOverrideMode.Enum* nativeObj, ref PropOverrideModeProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (PropOverrideModeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WritePropOverrideMode(ref PropOverrideModeProxy managedObj, PropOverrideMode.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Export color mode is copied as an integer in both directions.
	/// </summary>
	internal static unsafe void ReadExportColorMode(ExportColorMode.Enum* nativeObj, ref ExportColorModeProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ExportColorModeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteExportColorMode(ref ExportColorModeProxy managedObj, ExportColorMode.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Uses the owner-handle rule: a zero first word yields null, and anything else goes to awqs.
	/// </summary>
	internal static unsafe void ReadExportLayerTable(ExportLayerTableHandle* nativeObj, ref ExportLayerTableProxy managedObj, _api_proxytype_tag_owner _)
	{
		if (*(long*)nativeObj != 0L)
		{
			awqs(nativeObj, ref managedObj);
		}
		else
		{
			managedObj = null;
		}
	}

	/// <summary>
	/// The layer-table writer passes an ExportLayerTable** destination, while the reader takes an
	/// ExportLayerTableHandle*.
	/// </summary>
	internal static unsafe void WriteExportLayerTablePointer(ref ExportLayerTableProxy managedObj, ExportLayerTable** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awqt(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Same zero-word test as the layer table; non-empty handles go to awqv.
	/// </summary>
	internal static unsafe void ReadExportLinetypeTable(ExportLinetypeTableHandle* nativeObj, ref ExportLinetypeTableProxy managedObj, _api_proxytype_tag_owner _)
	{
		if (*(long*)nativeObj != 0L)
		{
			awqv(nativeObj, ref managedObj);
		}
		else
		{
			managedObj = null;
		}
	}

	internal static unsafe void WriteExportLinetypeTablePointer(ref ExportLinetypeTableProxy managedObj, ExportLinetypeTable** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awqw(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Pattern-table handles are read by awqz only when their first word is non-zero.
	/// </summary>
	internal static unsafe void ReadExportPatternTable(ExportPatternTableHandle* nativeObj, ref ExportPatternTableProxy managedObj, _api_proxytype_tag_owner _)
	{
		if (*(long*)nativeObj != 0L)
		{
			awqz(nativeObj, ref managedObj);
		}
		else
		{
			managedObj = null;
		}
	}

	internal static unsafe void WriteExportPatternTablePointer(ref ExportPatternTableProxy managedObj, ExportPatternTable** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awra(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Font-table handles follow the same null-on-zero rule through awqq.
	/// </summary>
	internal static unsafe void ReadExportFontTable(ExportFontTableHandle* nativeObj, ref ExportFontTableProxy managedObj, _api_proxytype_tag_owner _)
	{
		if (*(long*)nativeObj != 0L)
		{
			awqq(nativeObj, ref managedObj);
		}
		else
		{
			managedObj = null;
		}
	}

	internal static unsafe void WriteExportFontTablePointer(ref ExportFontTableProxy managedObj, ExportFontTable** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awqr(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Line scaling converts by raw integer, and its writer follows.
	/// </summary>
	internal static unsafe void ReadLineScaling(LineScaling.Enum* nativeObj, ref LineScalingProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (LineScalingProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteLineScaling(ref LineScalingProxy managedObj, LineScaling.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Text treatment converts by raw integer in both directions.
	/// </summary>
	internal static unsafe void ReadTextTreatment(TextTreatment.Enum* nativeObj, ref TextTreatmentProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (TextTreatmentProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteTextTreatment(ref TextTreatmentProxy managedObj, TextTreatment.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Solid geometry converts by raw integer in both directions.
	/// </summary>
	internal static unsafe void ReadSolidGeometry(SolidGeometry.Enum* nativeObj, ref SolidGeometryProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (SolidGeometryProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteSolidGeometry(ref SolidGeometryProxy managedObj, SolidGeometry.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Copies the object-preference enum as an int, with no check that the value is a defined
	/// member.
	/// </summary>
	internal static unsafe void ReadACAObjectPreference(ACAObjectPreference.Enum* nativeObj, ref ACAObjectPreferenceProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ACAObjectPreferenceProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteACAObjectPreference(ref ACAObjectPreferenceProxy managedObj, ACAObjectPreference.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The version enum is copied number for number, so the proxy and native members must keep
	/// matching values.
	/// </summary>
	internal static unsafe void ReadACADVersion(ACADVersion.Enum* nativeObj, ref ACADVersionProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (ACADVersionProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteACADVersion(ref ACADVersionProxy managedObj, ACADVersion.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// The DWG options writer precedes its reader here; the two are independent calls.
	/// </summary>
	internal static unsafe void WriteDWGExportOptionsPointer(ref DWGExportOptionsProxy managedObj, DWGExportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awqn(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A DWG options handle with a zero first word gives a null proxy; otherwise awqm builds it.
	/// </summary>
	internal static unsafe void ReadDWGExportOptions(DWGExportOptionsHandle* nativeObj, ref DWGExportOptionsProxy managedObj, _api_proxytype_tag_owner _)
	{
		if (*(long*)nativeObj != 0L)
		{
			awqm(nativeObj, ref managedObj);
		}
		else
		{
			managedObj = null;
		}
	}

	/// <summary>
	/// DXF options writing goes through awqp.
	/// </summary>
	internal static unsafe void WriteDXFExportOptionsPointer(ref DXFExportOptionsProxy managedObj, DXFExportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awqp(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A DXF options handle is read only when its first word is non-zero.
	/// </summary>
	internal static unsafe void ReadDXFExportOptions(DXFExportOptionsHandle* nativeObj, ref DXFExportOptionsProxy managedObj, _api_proxytype_tag_owner _)
	{
		if (*(long*)nativeObj != 0L)
		{
			awqo(nativeObj, ref managedObj);
		}
		else
		{
			managedObj = null;
		}
	}

	/// <summary>
	/// SAT export has a writer only in this file.
	/// </summary>
	internal static unsafe void WriteSATExportOptionsPointer(ref SATExportOptionsProxy managedObj, SATExportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awrb(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// DGN export writing goes through awqd; the matching reader appears further down.
	/// </summary>
	internal static unsafe void WriteDGNExportOptionsPointer(ref DGNExportOptionsProxy managedObj, DGNExportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awqd(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The DGN file format enum converts by raw int in both directions.
	/// </summary>
	internal static unsafe void ReadDGNFileFormat(DGNFileFormat.Enum* nativeObj, ref DGNFileFormatProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (DGNFileFormatProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteDGNFileFormat(ref DGNFileFormatProxy managedObj, DGNFileFormat.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// A lineweight-table handle follows the owner rule: zero gives null, and non-zero goes to
	/// awqx.
	/// </summary>
	internal static unsafe void ReadExportLineweightTable(ExportLineweightTableHandle* nativeObj, ref ExportLineweightTableProxy managedObj, _api_proxytype_tag_owner _)
	{
		if (*(long*)nativeObj != 0L)
		{
			awqx(nativeObj, ref managedObj);
		}
		else
		{
			managedObj = null;
		}
	}

	internal static unsafe void WriteExportLineweightTablePointer(ref ExportLineweightTableProxy managedObj, ExportLineweightTable** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awqy(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The DGN options reader uses awqc and pairs with WriteDGNExportOptionsPointer above.
	/// </summary>
	internal static unsafe void ReadDGNExportOptions(DGNExportOptionsHandle* nativeObj, ref DGNExportOptionsProxy managedObj, _api_proxytype_tag_owner _)
	{
		if (*(long*)nativeObj != 0L)
		{
			awqc(nativeObj, ref managedObj);
		}
		else
		{
			managedObj = null;
		}
	}

	/// <summary>
	/// The import-option writers that follow share one shape: proxy, native double pointer and
	/// convParam passed to a helper unchanged.
	/// </summary>
	internal static unsafe void WriteDWGImportOptionsPointer(ref DWGImportOptionsProxy managedObj, DWGImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awrq(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteDGNImportOptionsPointer(ref DGNImportOptionsProxy managedObj, DGNImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awqg(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteDWFImportOptionsPointer(ref DWFImportOptionsProxy managedObj, DWFImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awqj(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// OBJ import options are written through awrs.
	/// </summary>
	internal static unsafe void WriteOBJImportOptionsPointer(ref OBJImportOptionsProxy managedObj, OBJImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awrs(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteSATImportOptionsPointer(ref SATImportOptionsProxy managedObj, SATImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awrt(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteSKPImportOptionsPointer(ref SKPImportOptionsProxy managedObj, SKPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awru(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteSTEPImportOptionsPointer(ref STEPImportOptionsProxy managedObj, STEPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awrv(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteSTLImportOptionsPointer(ref STLImportOptionsProxy managedObj, STLImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awrw(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The native type name here puts 3DM at the end, ImportOptions3DM, unlike the other import
	/// option types.
	/// </summary>
	internal static unsafe void WriteImportOptions3DMPointer(ref ImportOptions3DMProxy managedObj, ImportOptions3DM** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awrr(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// AXM import options are written through awrp.
	/// </summary>
	internal static unsafe void WriteAXMImportOptionsPointer(ref AXMImportOptionsProxy managedObj, AXMImportOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awrp(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The managed side is an interface, IDataConversionMonitorBase, so any implementation can be
	/// passed; awsn receives it with the IDataConversionMonitor** destination.
	/// </summary>
	internal static unsafe void WriteDataConversionMonitorPointer(ref IDataConversionMonitorBase managedObj, IDataConversionMonitor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface _)
	{
		awsn(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Verbose options are read by awsz with no null test at this level.
	/// </summary>
	internal static unsafe void ReadDesktopConnectorVerboseOptions(DesktopConnectorVerboseOptions* nativeObj, ref DesktopConnectorVerboseOptionsProxy managedObj, _api_proxytype_tag_refclass _)
	{
		awsz(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The graphics-type writer appears before its reader; both use a plain int copy.
	/// </summary>
	internal static unsafe void WriteDirectContext3DGraphicsType(ref DirectContext3DGraphicsTypeProxy managedObj, DirectContext3DGraphicsType.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Graphics data is written through awtf to a DirectContext3DGraphicsData** destination.
	/// </summary>
	internal static unsafe void WriteDirectContext3DGraphicsDataPointer(ref DirectContext3DGraphicsDataProxy managedObj, DirectContext3DGraphicsData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awtf(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The reader that matches WriteDirectContext3DGraphicsType.
	/// </summary>
	internal static unsafe void ReadDirectContext3DGraphicsType(DirectContext3DGraphicsType.Enum* nativeObj, ref DirectContext3DGraphicsTypeProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (DirectContext3DGraphicsTypeProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteDirectContext3DGraphicsSettingsPointer(ref DirectContext3DGraphicsSettingsProxy managedObj, DirectContext3DGraphicsSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awti(managedObj, nativeObj, convParam);
	}

	internal static unsafe void WriteDirectContext3DHandleSettingsPointer(ref DirectContext3DHandleSettingsProxy managedObj, DirectContext3DHandleSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awtl(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// The overrides writer uses awox; the matching reader, ReadDirectContext3DHandleOverrides,
	/// wraps the pointer directly instead of calling a helper.
	/// </summary>
	internal static unsafe void WriteDirectContext3DHandleOverridesPointer(ref DirectContext3DHandleOverridesProxy managedObj, DirectContext3DHandleOverrides** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awox(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Handle-settings handles are read by awtk only when their first word is non-zero, and
	/// otherwise yield null.
	/// </summary>
	internal static unsafe void ReadDirectContext3DHandleSettings(DirectContext3DHandleSettingsHandle* nativeObj, ref DirectContext3DHandleSettingsProxy managedObj, _api_proxytype_tag_owner _)
	{
		if (*(long*)nativeObj != 0L)
		{
			awtk(nativeObj, ref managedObj);
		}
		else
		{
			managedObj = null;
		}
	}

	/// <summary>
	/// The library pointer is null-tested and wrapped directly, giving a new proxy per call.
	/// </summary>
	internal static unsafe void ReadDirectShapeLibrary(DirectShapeLibrary* nativeObj, ref DirectShapeLibraryProxy managedObj, _api_proxytype_tag_refclass _)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new DirectShapeLibraryProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// The native destination type is GNode**, not a type named after GeometryObject; awtv handles
	/// the pairing.
	/// </summary>
	internal static unsafe void WriteGeometryObjectPointer(ref GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass _)
	{
		awtv(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// Referencing option converts as a raw int in both directions.
	/// </summary>
	internal static unsafe void ReadDirectShapeReferencingOption(DirectShapeReferencingOption.Enum* nativeObj, ref DirectShapeReferencingOptionProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (DirectShapeReferencingOptionProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WriteDirectShapeReferencingOption(ref DirectShapeReferencingOptionProxy managedObj, DirectShapeReferencingOption.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// Room-bounding option has only a reader in this file.
	/// </summary>
	internal static unsafe void ReadDirectShapeRoomBoundingOption(DirectShapeRoomBoundingOption.Enum* nativeObj, ref DirectShapeRoomBoundingOptionProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (DirectShapeRoomBoundingOptionProxy)(*(int*)nativeObj);
	}

	/// <summary>
	/// Presentation type converts by integer cast in both directions.
	/// </summary>
	internal static unsafe void ReadPresentationTypeInternal(PresentationTypeInternal.Enum* nativeObj, ref PresentationTypeInternalProxy managedObj, _api_proxytype_tag_enum _)
	{
		managedObj = (PresentationTypeInternalProxy)(*(int*)nativeObj);
	}

	internal static unsafe void WritePresentationTypeInternal(ref PresentationTypeInternalProxy managedObj, PresentationTypeInternal.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}

	/// <summary>
	/// DirectShape itself is read through awub, which sets managedObj by reference.
	/// </summary>
	internal static unsafe void ReadDirectShape(DirectShape* nativeObj, ref DirectShapeProxy managedObj, _api_proxytype_tag_refclass _)
	{
		awub(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Target view type has only a writer here, storing the proxy's integer into the native enum.
	/// </summary>
	internal static unsafe void WriteDirectShapeTargetViewType(ref DirectShapeTargetViewTypeProxy managedObj, DirectShapeTargetViewType.Enum* nativeObj, ManagedProxyToNativeParameter _, _api_proxytype_tag_enum __2)
	{
		*(int*)nativeObj = (int)managedObj;
	}
}
