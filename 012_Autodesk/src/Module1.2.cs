/*
 * Converts between managed proxy objects and the native objects they wrap, and supplies the
 * low-level lifetime helpers those native objects need. ToNative methods write a proxy's native
 * pointer into a slot the caller provides, and they read the conversion parameter only when the
 * proxy is null. ToManaged methods build a proxy around a native pointer with owned set to false,
 * while the _Creator methods pass through whatever ownership flag the caller gives. Delete methods
 * run a matching Destroy routine and free the memory only when asked, Init methods zero a handle's
 * first slot, Copy and Destroy methods forward to shared routines, and the Create and Construct
 * methods each call one bridge creator's static create.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.ApplicationServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Fabrication;
using Autodesk.Revit.Proxy.DB.DialogOptions;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.UI.Events;
using UIFramework;
using UIFramework.Native;
using UtilityNative;
using UtilityNative.Native;
using FabricationIntegration.FabricationStructures;
using Autodesk.Revit.ProxyUtilities.Clr;
using Autodesk.Revit.ProxyUtilities;
using Autodesk.Revit.ProxyUtilities.Clr.UI;
using Autodesk.Revit.ProxyUtilities.Clr.DB;
using Autodesk.Revit.ProxyUtilities.Clr.FabricationIntegration;
using Autodesk.Revit.ProxyUtilities.Common;

internal partial class Module1
{
	/// <summary>
	/// For a non-null proxy, writes the ExternalDataManagerTool pointer the proxy exposes into
	/// *nativeObj. For a null proxy the result depends on convParam: a null convParam leaves
	/// *nativeObj untouched, AllowNull stores a null pointer, and any other option throws. Every
	/// ToNative method in this class keeps these same three null cases.
	/// </summary>
	internal unsafe static void ExternalDataManagerToolToNative(ExternalDataManagerToolProxy managedObj, ExternalDataManagerTool** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			// With no conversion parameter there is no option to check and no argument name to
			// report, so the method returns silently and the caller's slot keeps whatever it held
			// before.
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(ExternalDataManagerTool**)nativeObj = null;
				return;
			}
			// The function name and header reference go into the FunctionIdProxy so the thrown
			// exception names the converter that rejected the null; the argument name and
			// description come from convParam.
			string functionName = "APIExternalDataManagerToolProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\inc\\APIExternalDataManagerToolProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsExternalDataManagerTool();
	}

	/// <summary>
	/// Always runs the destroy routine, then frees the block only when bit 0 of A_0 is set. For
	/// example, A_0 = 1 destroys and frees, and A_0 = 0 destroys only and leaves the memory in
	/// place. The pointer is returned either way, even after it is freed, so a caller that asked
	/// for freeing must not use it afterwards.
	/// </summary>
	internal unsafe static void* DeleteExternalDataManagerCommand(ExternalDataManagerCommand* h, uint A_0)
	{
		DestroyExternalDataManagerCommand(h);
		// Only the lowest bit counts after narrowing to a byte, so a flag of 3 frees just as 1
		// does, while 2 does not free.
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 40uL);
		}
		return h;
	}

	/// <summary>
	/// Same destroy-then-optionally-free sequence as the command helper, with this type's own
	/// destroy routine and the size value passed to delete.
	/// </summary>
	internal unsafe static void* DeleteExternalDataManagerDataItem(ExternalDataManagerDataItem* h, uint A_0)
	{
		DestroyExternalDataManagerDataItem(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 112uL);
		}
		return h;
	}

	/// <summary>
	/// Destroys the tool, and when bit 0 of A_0 is set also releases its memory; h comes back
	/// unchanged.
	/// </summary>
	internal unsafe static void* DeleteExternalDataManagerTool(ExternalDataManagerTool* h, uint A_0)
	{
		DestroyExternalDataManagerTool(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 24uL);
		}
		return h;
	}

	/// <summary>
	/// Clears the handle by writing a zero pointer into its first pointer-sized slot and returns h
	/// so the caller can use the cleared handle directly. The other Init methods that write
	/// IntPtr.Zero work the same way for their own handle types.
	/// </summary>
	internal unsafe static CopyableSlot* InitCopyableSlot(CopyableSlot* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	/// <summary>
	/// Stores the integer type code in the first four bytes of h; no range check is made on the
	/// value here.
	/// </summary>
	internal unsafe static EoaType* InitEoaType(EoaType* h, int type)
	{
		*(int*)h = type;
		return h;
	}

	/// <summary>
	/// Same null handling as the tool converter, with a non-null document proxy giving its native
	/// ADocument pointer.
	/// </summary>
	internal unsafe static void DocumentToNative(DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			// AllowNull is the only option that turns a null proxy into a null native pointer
			// instead of an exception.
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(ADocument**)nativeObj = null;
				return;
			}
			string functionName = "APIADocumentProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIADocumentProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsADocument();
	}

	/// <summary>
	/// Destroys the utils object and frees it only if bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* DeleteExternalDataManagerUtils(ExternalDataManagerUtils* h, uint A_0)
	{
		DestroyExternalDataManagerUtils(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	/// <summary>
	/// Leaves the Int64 list handle holding a zero pointer.
	/// </summary>
	internal unsafe static Int64ListNative* InitInt64ListHandle(Int64ListNative* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	/// <summary>
	/// Dereferences nativeObj without a null check, so it must point at a valid ElementId; the new
	/// proxy is built from the value read there and replaces whatever managedObj held.
	/// </summary>
	internal unsafe static void ElementIdToManaged(ElementId* nativeObj, ref ElementIdProxy managedObj)
	{
		managedObj = new ElementIdProxy(*nativeObj);
	}

	/// <summary>
	/// Forwards to the size-map native-to-managed routine, which fills managedObj; this wrapper
	/// adds no null check of its own.
	/// </summary>
	internal unsafe static void FabricationPartSizeMapToManaged(FabricationPartSizeMap* nativeObj, ref FabricationPartSizeMapProxy managedObj)
	{
		FabricationPartSizeMapNativeToManaged(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Wraps the event-args pointer in a new proxy and passes owned through unchanged; the return
	/// type is object, the same as every other _Creator here. The MarshalAs U1 attribute marshals
	/// the flag as a single byte.
	/// </summary>
	internal unsafe static object FabricationPartBrowserChangedEventArgsProxy_FabricationPartBrowserChangedEventArgs_Creator(FabricationPartBrowserChangedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new FabricationPartBrowserChangedEventArgsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Reinterprets the box as a TypeHandleBox and releases it through the shared GC handle
	/// routine.
	/// </summary>
	internal unsafe static void FreeUnmanagedBox(APIUnmanagedBoxes.UnmanagedBox* h)
	{
		FreeGcHandleNative((TypeHandleBox*)h);
	}

	/// <summary>
	/// Copies A_0 into h through the same shared GC handle routine and returns h, in the manner of
	/// an assignment.
	/// </summary>
	internal unsafe static APIUnmanagedBoxes.UnmanagedBox* CopyUnmanagedBox(APIUnmanagedBoxes.UnmanagedBox* h, APIUnmanagedBoxes.UnmanagedBox* A_0)
	{
		CopyGcHandleNative((TypeHandleBox*)h, (TypeHandleBox*)A_0);
		return h;
	}

	/// <summary>
	/// View converter: the usual three null outcomes, and a non-null proxy gives its DBView
	/// pointer.
	/// </summary>
	internal unsafe static void ViewToNative(ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(DBView**)nativeObj = null;
				return;
			}
			string functionName = "APIDBViewProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDBViewProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsDBView();
	}

	/// <summary>
	/// Destroys the placing args, then frees them if bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* DeleteFamilyInstancePlacingArgs(FamilyInstancePlacingArgs* h, uint A_0)
	{
		DestroyFamilyInstancePlacingArgs(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 32uL);
		}
		return h;
	}

	/// <summary>
	/// Same pattern for the service object: destroy always, free only on bit 0.
	/// </summary>
	internal unsafe static void* DeleteFedRampSupportService(FedRampSupportService* h, uint A_0)
	{
		DestroyFedRampSupportService(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	/// <summary>
	/// Destroys the buffer by casting it to an AtwCollection and calling that type's destroy
	/// routine, so h has to be usable as one.
	/// </summary>
	internal unsafe static void DestroyNativeBuffer(std.NativeBuffer* h)
	{
		DestroyAtwCollection((std.AtwCollection*)h);
	}

	/// <summary>
	/// Forwards to the ApplicationException destroy routine, treating the exception object as that
	/// type.
	/// </summary>
	internal unsafe static void DestroyInvalidExternalObjectException(InvalidExternalObjectException* h)
	{
		DestroyApplicationException((ApplicationException*)h);
	}

	/// <summary>
	/// Calls the bridge creator's static create. Each call runs create again, because nothing here
	/// remembers an earlier call.
	/// </summary>
	internal static void CreateExtendedPropertiesUIServerBridge()
	{
		IExtendedPropertiesUIServerBridgeCreator.create();
	}

	/// <summary>
	/// Makes the same create call as the matching Create method, but in constructor form: h is
	/// never written and is returned as given. The other Construct methods below follow this form.
	/// </summary>
	internal unsafe static IExtendedPropertiesUIServerBridgeCreatorConstructor* ConstructExtendedPropertiesUIServerBridgeCreator(IExtendedPropertiesUIServerBridgeCreatorConstructor* h)
	{
		IExtendedPropertiesUIServerBridgeCreator.create();
		return h;
	}

	/// <summary>
	/// Zeroes the data item list handle.
	/// </summary>
	internal unsafe static DataItemListNative* InitDataItemListHandle(DataItemListNative* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	/// <summary>
	/// Zeroes the tool list handle.
	/// </summary>
	internal unsafe static NativeHandleS* InitToolListHandle(NativeHandleS* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	/// <summary>
	/// Runs the data manager bridge creator's create on every call.
	/// </summary>
	internal static void CreateExternalDataManagerServerBridge()
	{
		IExternalDataManagerServerBridgeCreator.create();
	}

	/// <summary>
	/// Constructor form of the data manager bridge creation; h passes through unchanged.
	/// </summary>
	internal unsafe static IExternalDataManagerServerBridgeCreatorConstructor* ConstructExternalDataManagerServerBridgeCreator(IExternalDataManagerServerBridgeCreatorConstructor* h)
	{
		IExternalDataManagerServerBridgeCreator.create();
		return h;
	}

	/// <summary>
	/// Zeroes the data item id list handle.
	/// </summary>
	internal unsafe static DataItemIdListNative* InitDataItemIdListHandle(DataItemIdListNative* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	/// <summary>
	/// Load data converter: a non-null proxy gives its native ExternalResourceLoadData pointer, and
	/// a null proxy follows the shared convParam rules.
	/// </summary>
	internal unsafe static void ExternalResourceLoadDataToNative(ExternalResourceLoadDataProxy managedObj, ExternalResourceLoadData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(ExternalResourceLoadData**)nativeObj = null;
				return;
			}
			string functionName = "APIExternalResourceLoadDataProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIExternalResourceLoadDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsExternalResourceLoadData();
	}

	/// <summary>
	/// Runs the resource UI bridge creator's create.
	/// </summary>
	internal static void CreateExternalResourceUIServerBridge()
	{
		IExternalResourceUIServerBridgeCreator.create();
	}

	/// <summary>
	/// Same creation in constructor form, returning h untouched.
	/// </summary>
	internal unsafe static IExternalResourceUIServerBridgeCreatorConstructor* ConstructExternalResourceUIServerBridgeCreator(IExternalResourceUIServerBridgeCreatorConstructor* h)
	{
		IExternalResourceUIServerBridgeCreator.create();
		return h;
	}

	/// <summary>
	/// Zeroes the reference list handle's pointer slot.
	/// </summary>
	internal unsafe static ExternalResourceLoadDataRefListNative* InitExternalResourceLoadDataRefListHandle(ExternalResourceLoadDataRefListNative* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	internal unsafe static ExternalResourceLoadDataListNative* InitExternalResourceLoadDataListHandle(ExternalResourceLoadDataListNative* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	/// <summary>
	/// Zeroes the array view handle's pointer slot.
	/// </summary>
	internal unsafe static HandleArrayView* InitHandleArrayView(HandleArrayView* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	/// <summary>
	/// Destroys the IFC UI data and frees it only when bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* DeleteIFCExternalServiceUIData(IFCExternalServiceUIData* h, uint A_0)
	{
		DestroyIFCExternalServiceUIData(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 72uL);
		}
		return h;
	}

	/// <summary>
	/// A null native pointer gives a null proxy. Otherwise the new proxy wraps the pointer with
	/// owned set to false, unlike the _Creator methods, where the caller picks the flag. The other
	/// ToManaged methods below keep this null and owned behaviour.
	/// </summary>
	internal unsafe static void IFCExternalServiceUIDataToManaged(IFCExternalServiceUIData* nativeObj, ref IFCExternalServiceUIDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new IFCExternalServiceUIDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// IFC UI data converter, with the usual null cases and
	/// getNativeObjectAsIFCExternalServiceUIData for a non-null proxy.
	/// </summary>
	internal unsafe static void IFCExternalServiceUIDataToNative(IFCExternalServiceUIDataProxy managedObj, IFCExternalServiceUIData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(IFCExternalServiceUIData**)nativeObj = null;
				return;
			}
			string functionName = "APIIFCExternalServiceUIDataProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\inc\\APIIFCExternalServiceUIDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsIFCExternalServiceUIData();
	}

	/// <summary>
	/// Runs the entity tree bridge creator's create.
	/// </summary>
	internal static void CreateIFCEntityTreeUIServerBridge()
	{
		IIFCEntityTreeUIServerBridgeCreator.create();
	}

	internal unsafe static IIFCEntityTreeUIServerBridgeCreatorConstructor* ConstructIFCEntityTreeUIServerBridgeCreator(IIFCEntityTreeUIServerBridgeCreatorConstructor* h)
	{
		IIFCEntityTreeUIServerBridgeCreator.create();
		return h;
	}

	/// <summary>
	/// Macro manager data to managed: null stays null, and anything else is wrapped with owned
	/// false.
	/// </summary>
	internal unsafe static void MacroManagerUIDataToManaged(MacroManagerUIData* nativeObj, ref MacroManagerUIDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new MacroManagerUIDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Macro manager data converter with the shared null rules.
	/// </summary>
	internal unsafe static void MacroManagerUIDataToNative(MacroManagerUIDataProxy managedObj, MacroManagerUIData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(MacroManagerUIData**)nativeObj = null;
				return;
			}
			string functionName = "APIMacroManagerUIDataProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\inc\\APIMacroManagerUIDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsMacroManagerUIData();
	}

	internal static void CreateMacroManagerUIServerBridge()
	{
		IMacroManagerUIServerBridgeCreator.create();
	}

	internal unsafe static IMacroManagerUIServerBridgeCreatorConstructor* ConstructMacroManagerUIServerBridgeCreator(IMacroManagerUIServerBridgeCreatorConstructor* h)
	{
		IMacroManagerUIServerBridgeCreator.create();
		return h;
	}

	/// <summary>
	/// Runs the link server base bridge creator's create.
	/// </summary>
	internal static void CreateManageLinkServerBaseBridge()
	{
		IManageLinkServerBaseBridgeCreator.create();
	}

	internal unsafe static IManageLinkServerBaseBridgeCreatorConstructor* ConstructManageLinkServerBaseBridgeCreator(IManageLinkServerBaseBridgeCreatorConstructor* h)
	{
		IManageLinkServerBaseBridgeCreator.create();
		return h;
	}

	/// <summary>
	/// Revisions data to managed: null gives null, and any other pointer is wrapped with owned
	/// false.
	/// </summary>
	internal unsafe static void RevisionsOnSheetUIServiceDataToManaged(RevisionsOnSheetUIServiceData* nativeObj, ref RevisionsOnSheetUIServiceDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RevisionsOnSheetUIServiceDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Revisions data converter with the same three null outcomes.
	/// </summary>
	internal unsafe static void RevisionsOnSheetUIServiceDataToNative(RevisionsOnSheetUIServiceDataProxy managedObj, RevisionsOnSheetUIServiceData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(RevisionsOnSheetUIServiceData**)nativeObj = null;
				return;
			}
			string functionName = "APIRevisionsOnSheetUIServiceDataProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\inc\\APIRevisionsOnSheetUIServiceDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsRevisionsOnSheetUIServiceData();
	}

	internal static void CreateRevisionsOnSheetUIServerBridge()
	{
		IRevisionsOnSheetUIServerBridgeCreator.create();
	}

	internal unsafe static IRevisionsOnSheetUIServerBridgeCreatorConstructor* ConstructRevisionsOnSheetUIServerBridgeCreator(IRevisionsOnSheetUIServerBridgeCreatorConstructor* h)
	{
		IRevisionsOnSheetUIServerBridgeCreator.create();
		return h;
	}

	/// <summary>
	/// Site linker data to managed, following the null-to-null rule.
	/// </summary>
	internal unsafe static void SiteLinkerUIDataToManaged(SiteLinkerUIData* nativeObj, ref SiteLinkerUIDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new SiteLinkerUIDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Site linker data converter; a null proxy is accepted only under AllowNull.
	/// </summary>
	internal unsafe static void SiteLinkerUIDataToNative(SiteLinkerUIDataProxy managedObj, SiteLinkerUIData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(SiteLinkerUIData**)nativeObj = null;
				return;
			}
			string functionName = "APISiteLinkerUIDataProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\inc\\APISiteLinkerUIDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsSiteLinkerUIData();
	}

	internal static void CreateSiteLinkerUIServerBridge()
	{
		ISiteLinkerUIServerBridgeCreator.create();
	}

	internal unsafe static ISiteLinkerUIServerBridgeCreatorConstructor* ConstructSiteLinkerUIServerBridgeCreator(ISiteLinkerUIServerBridgeCreatorConstructor* h)
	{
		ISiteLinkerUIServerBridgeCreator.create();
		return h;
	}

	/// <summary>
	/// Copies only the first int of rhs over h and returns h, so chained assignments can use the
	/// result. Any bytes past those four are not copied.
	/// </summary>
	[SpecialName]
	internal unsafe static ElementIterationOptions* AssignElementIterationOptions(ElementIterationOptions* h, ElementIterationOptions* rhs)
	{
		*(int*)h = *(int*)rhs;
		return h;
	}

	/// <summary>
	/// Sheet set data to managed, with a null pointer mapped to a null proxy.
	/// </summary>
	internal unsafe static void ViewSheetSetUIDataToManaged(ViewSheetSetUIData* nativeObj, ref ViewSheetSetUIDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new ViewSheetSetUIDataProxy(nativeObj, false);
		}
	}

	/// <summary>
	/// Sheet set data converter, following the shared null handling.
	/// </summary>
	internal unsafe static void ViewSheetSetUIDataToNative(ViewSheetSetUIDataProxy managedObj, ViewSheetSetUIData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(ViewSheetSetUIData**)nativeObj = null;
				return;
			}
			string functionName = "APIViewSheetSetUIDataProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\inc\\APIViewSheetSetUIDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsViewSheetSetUIData();
	}

	internal static void CreateViewSheetSetUIServerBridge()
	{
		IViewSheetSetUIServerBridgeCreator.create();
	}

	internal unsafe static IViewSheetSetUIServerBridgeCreatorConstructor* ConstructViewSheetSetUIServerBridgeCreator(IViewSheetSetUIServerBridgeCreatorConstructor* h)
	{
		IViewSheetSetUIServerBridgeCreator.create();
		return h;
	}

	/// <summary>
	/// Application converter; a non-null proxy gives its RevitApplication pointer.
	/// </summary>
	internal unsafe static void ApplicationToNative(ApplicationProxy managedObj, RevitApplication** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(RevitApplication**)nativeObj = null;
				return;
			}
			string functionName = "APIRevitApplicationProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIRevitApplicationProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsRevitApplication();
	}

	/// <summary>
	/// Destroys the macro manager data and frees it only when bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* DeleteMacroManagerUIData(MacroManagerUIData* h, uint A_0)
	{
		DestroyMacroManagerUIData(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 32uL);
		}
		return h;
	}

	/// <summary>
	/// Same conditional free for the macro manager UI object.
	/// </summary>
	internal unsafe static void* DeleteMacroManagerUI(MacroManagerUI* h, uint A_0)
	{
		DestroyMacroManagerUI(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	internal unsafe static object MacroUpdatedEventArgsProxy_MacroUpdatedEventArgs_Creator(MacroUpdatedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new MacroUpdatedEventArgsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Dialog options base converter; only the native type and getter differ from the other
	/// converters.
	/// </summary>
	internal unsafe static void DialogOptionsBaseToNative(DialogOptionsBaseProxy managedObj, DialogOptionsBase** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(DialogOptionsBase**)nativeObj = null;
				return;
			}
			string functionName = "APIDialogOptionsBaseProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIDialogOptionsBaseProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsDialogOptionsBase();
	}

	/// <summary>
	/// Zeroes the handle's first pointer slot.
	/// </summary>
	internal unsafe static NativeHandleY* InitNativeHandleY(NativeHandleY* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	internal unsafe static DialogOptionsBaseHandle* InitDialogOptionsBaseHandle(DialogOptionsBaseHandle* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	/// <summary>
	/// Builds a call event-args proxy with the ownership flag the caller supplies.
	/// </summary>
	internal unsafe static object ManagedCallEventArgsProxy_ManagedCallEventArgs_Creator(ManagedCallEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new ManagedCallEventArgsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Maps a ReferenceProxy to a native Pick pointer, so the managed and native type names differ
	/// here. The null rules are the same as in the other converters.
	/// </summary>
	internal unsafe static void ReferenceToNative(ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(Pick**)nativeObj = null;
				return;
			}
			string functionName = "APIPickProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 96, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsPick();
	}

	/// <summary>
	/// The body is empty, so destroying this buffer reference releases nothing.
	/// </summary>
	internal unsafe static void DestroyStdBufferRef(std.StdBufferRef* h)
	{
	}

	/// <summary>
	/// Destroys the scope and frees its block only on bit 0 of A_0.
	/// </summary>
	internal unsafe static void* DeleteModScope(ModScope* h, uint A_0)
	{
		DestroyModScope(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 104uL);
		}
		return h;
	}

	internal unsafe static NativeHandleD* InitNativeHandleD(NativeHandleD* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	internal unsafe static NativeHandleC* InitNativeHandleC(NativeHandleC* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	internal unsafe static HandleArray* InitHandleArray(HandleArray* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	/// <summary>
	/// Name dialog options converter with the usual null outcomes.
	/// </summary>
	internal unsafe static void NameDialogOptionsToNative(NameDialogOptionsProxy managedObj, NameDialogOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(NameDialogOptions**)nativeObj = null;
				return;
			}
			string functionName = "APINameDialogOptionsProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\inc\\APINameDialogOptionsProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsNameDialogOptions();
	}

	internal unsafe static NativeHandleF* InitNativeHandleF(NativeHandleF* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	/// <summary>
	/// Each dialog-options creator here wraps its pointer with the owned flag passed through
	/// unchanged.
	/// </summary>
	internal unsafe static object NameDialogOptionsProxy_NameDialogOptions_Creator(NameDialogOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new NameDialogOptionsProxy(pNativeObj, owned);
	}

	internal unsafe static object NewDraftingViewDialogOptionsProxy_NewDraftingViewDialogOptions_Creator(NewDraftingViewDialogOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new NewDraftingViewDialogOptionsProxy(pNativeObj, owned);
	}

	internal unsafe static NativeCopyHandle* InitNativeCopyHandle(NativeCopyHandle* h)
	{
		*(IntPtr*)h = IntPtr.Zero;
		return h;
	}

	internal unsafe static object NewPlanViewDialogOptionsProxy_NewPlanViewDialogOptions_Creator(NewPlanViewDialogOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new NewPlanViewDialogOptionsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Destroys the revisions data and frees it only when bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* DeleteRevisionsOnSheetUIServiceData(RevisionsOnSheetUIServiceData* h, uint A_0)
	{
		DestroyRevisionsOnSheetUIServiceData(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 64uL);
		}
		return h;
	}

	/// <summary>
	/// Wraps selection-change event args, passing owned through.
	/// </summary>
	internal unsafe static object SelectionChangedEventArgsProxy_SelectionChangedEventArgs_Creator(SelectionChangedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new SelectionChangedEventArgsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Element converter; a null element proxy throws unless AllowNull is set.
	/// </summary>
	internal unsafe static void ElementToNative(ElementProxy managedObj, Element** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(Element**)nativeObj = null;
				return;
			}
			string functionName = "APIElementProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIElementProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsElement();
	}

	/// <summary>
	/// Destroys the selection UI options and frees them when bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* DeleteSelectionUIOptions(SelectionUIOptions* h, uint A_0)
	{
		DestroySelectionUIOptions(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 32uL);
		}
		return h;
	}

	internal unsafe static object SelectionUIOptionsProxy_SelectionUIOptions_Creator(SelectionUIOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new SelectionUIOptionsProxy(pNativeObj, owned);
	}

	internal unsafe static object SheetTitleDialogOptionsProxy_SheetTitleDialogOptions_Creator(SheetTitleDialogOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new SheetTitleDialogOptionsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Destroys the site linker data; memory is released only on bit 0.
	/// </summary>
	internal unsafe static void* DeleteSiteLinkerUIData(SiteLinkerUIData* h, uint A_0)
	{
		DestroySiteLinkerUIData(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 48uL);
		}
		return h;
	}

	/// <summary>
	/// Destroys the handle by treating it as a ProxyLink.
	/// </summary>
	internal unsafe static void DestroyProxyLinkHandle(ProxyLinkHandle* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// The owner is destroyed through the same ProxyLink routine as a plain handle.
	/// </summary>
	internal unsafe static void DestroyProxyLinkOwner(ProxyLinkOwner* h)
	{
		DestroyProxyLink((ProxyLink*)h);
	}

	/// <summary>
	/// Copies A_0 into h by treating both owners as ProxyLinkHandles and using the handle copy
	/// routine; h is returned.
	/// </summary>
	internal unsafe static ProxyLinkOwner* CopyProxyLinkOwner(ProxyLinkOwner* h, ProxyLinkOwner* A_0)
	{
		CopyProxyLinkHandle((ProxyLinkHandle*)h, (ProxyLinkHandle*)A_0);
		return h;
	}

	/// <summary>
	/// Table view converter with the shared null handling.
	/// </summary>
	internal unsafe static void TableViewToNative(TableViewProxy managedObj, TableView** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
			{
				*(TableView**)nativeObj = null;
				return;
			}
			string functionName = "APITableViewProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APITableViewProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
		}
		*(IntPtr*)nativeObj = managedObj.getNativeObjectAsTableView();
	}

	/// <summary>
	/// Destroys the thin lines options and frees them only when bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* DeleteThinLinesOptions(ThinLinesOptions* h, uint A_0)
	{
		DestroyThinLinesOptions(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 24uL);
		}
		return h;
	}

	internal unsafe static object ThinLinesOptionsProxy_ThinLinesOptions_Creator(ThinLinesOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new ThinLinesOptionsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Destroys the UI view and conditionally frees it, returning h either way.
	/// </summary>
	internal unsafe static void* DeleteUIView(UIView* h, uint A_0)
	{
		DestroyUIView(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 24uL);
		}
		return h;
	}

	/// <summary>
	/// Destroys the sheet set data and frees it only when bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* DeleteViewSheetSetUIData(ViewSheetSetUIData* h, uint A_0)
	{
		DestroyViewSheetSetUIData(h);
		if (((byte)A_0 & 1) != 0)
		{
			delete(h, 40uL);
		}
		return h;
	}
}
