/*
 * Converts objects between native pointers and managed proxy wrappers, and tears down native
 * objects. Creator functions wrap a native pointer in a new proxy and pass the caller's ownership
 * flag through. NativeTo functions build a proxy with owned set to false, or yield null for a null
 * pointer. ToNative functions write the proxy's native pointer into the caller's slot, and apply a
 * null policy taken from the ManagedProxyToNativeParameter. Enum converters copy the raw 32-bit
 * integer in either direction, Delete routines run a teardown step and free memory depending on
 * flag bits, and the handle helpers read, take or clear a single pointer stored at the start of a
 * handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using STEPImportOptionsProxy = Autodesk.Revit.Proxy.DB.STEPImportOptionsProxy;
using STLExportOptionsProxy = Autodesk.Revit.Proxy.DB.STLExportOptionsProxy;
using STLImportOptionsProxy = Autodesk.Revit.Proxy.DB.STLImportOptionsProxy;
using WorksharingSaveAsOptionsProxy = Autodesk.Revit.Proxy.DB.WorksharingSaveAsOptionsProxy;
using DocumentReadyToSaveToCentralEventArgsProxy = Autodesk.Revit.Proxy.DB.Events.DocumentReadyToSaveToCentralEventArgsProxy;
using SaveToCentralStageProxy = Autodesk.Revit.Proxy.DB.Events.SaveToCentralStageProxy;
using SynchronizeWithCentralOptionsProxy = Autodesk.Revit.Proxy.DB.SynchronizeWithCentralOptionsProxy;
using ScheduleFilterTypeProxy = Autodesk.Revit.Proxy.DB.ScheduleFilterTypeProxy;
using SelectionFilterElementProxy = Autodesk.Revit.Proxy.DB.SelectionFilterElementProxy;
using ServerPathProxy = Autodesk.Revit.Proxy.DB.ServerPathProxy;
using GeometryObjectProxy = Autodesk.Revit.Proxy.DB.GeometryObjectProxy;
using ShapeImporterProxy = Autodesk.Revit.Proxy.DB.ShapeImporterProxy;
using ShapeImporterSourceFormatProxy = Autodesk.Revit.Proxy.DB.ShapeImporterSourceFormatProxy;
using SharedParameterApplicableRuleProxy = Autodesk.Revit.Proxy.DB.SharedParameterApplicableRuleProxy;
using SharedParameterElementProxy = Autodesk.Revit.Proxy.DB.SharedParameterElementProxy;
using ExternalDefinitionProxy = Autodesk.Revit.Proxy.DB.ExternalDefinitionProxy;
using SingleServerServiceProxy = Autodesk.Revit.Proxy.DB.ExternalService.SingleServerServiceProxy;
using SketchBaseProxy = Autodesk.Revit.Proxy.DB.SketchBaseProxy;
using SteelBeamVoidIntervalProxy = Autodesk.Revit.Proxy.DB.Steel.SteelBeamVoidIntervalProxy;
using SteelElementGeometryDataProxy = Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryDataProxy;
using SteelElementGeometryHistoryDataProxy = Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryHistoryDataProxy;
using SteelElementTempGeometryContainerProxy = Autodesk.Revit.Proxy.DB.Steel.SteelElementTempGeometryContainerProxy;
using SteelModelInfoProxy = Autodesk.Revit.Proxy.DB.Steel.SteelModelInfoProxy;
using SolidProxy = Autodesk.Revit.Proxy.DB.SolidProxy;
using SteelModelManagerProxy = Autodesk.Revit.Proxy.DB.Steel.SteelModelManagerProxy;
using SteelModelFlavourProxy = Autodesk.Revit.Proxy.DB.Steel.SteelModelFlavourProxy;
using ISteelModelCallbackBase = Autodesk.Revit.Proxy.DB.Steel.ISteelModelCallbackBase;
using ISteelModelLibraryBase = Autodesk.Revit.Proxy.DB.Steel.ISteelModelLibraryBase;
using SteelModelSaveBackupProxy = Autodesk.Revit.Proxy.DB.Steel.SteelModelSaveBackupProxy;
using SubTransactionProxy = Autodesk.Revit.Proxy.DB.SubTransactionProxy;
using SunAndShadowSettingsProxy = Autodesk.Revit.Proxy.DB.SunAndShadowSettingsProxy;
using SunAndShadowTypeProxy = Autodesk.Revit.Proxy.DB.SunAndShadowTypeProxy;
using SunStudyTimeIntervalProxy = Autodesk.Revit.Proxy.DB.SunStudyTimeIntervalProxy;
using RelinquishOptionsProxy = Autodesk.Revit.Proxy.DB.RelinquishOptionsProxy;
using BoundingBoxXYZProxy = Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy;
using DateTime = System.DateTime;
using FunctionIdProxy = Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy;
using ArgumentNullExceptionProxy = Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy;
using InternalExceptionProxy = Autodesk.Revit.Proxy.Exceptions.InternalExceptionProxy;

internal partial class Module1
{

/// <summary>
/// Forwards the caller's owned flag unchanged, so ownership of the native object is whatever the
/// caller decided. There is no null check, so a null pointer reaches the proxy constructor as is.
/// </summary>
internal unsafe static object STEPImportOptionsProxy_STEPImportOptions_Creator(STEPImportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new STEPImportOptionsProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Same wrapping as the STEP creator above, applied to STL export options, with the owned flag
/// forwarded.
/// </summary>
internal unsafe static object STLExportOptionsProxy_STLExportOptions_Creator(STLExportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new STLExportOptionsProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Same wrapping for STL import options. The proxy's ownership follows the owned argument exactly.
/// </summary>
internal unsafe static object STLImportOptionsProxy_STLImportOptions_Creator(STLImportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new STLImportOptionsProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Writes the native pointer held by a managed proxy into *nativeObj. A null proxy is handled in
/// one of three ways, chosen by convParam: with no parameter the slot is left alone, kSetNullPtr
/// writes null, and any other option throws.
/// </summary>
internal unsafe static void WorksharingSaveAsOptionsToNative(WorksharingSaveAsOptionsProxy managedObj, WorksharingSaveAsOptions** nativeObj, ManagedProxyToNativeParameter convParam)
{
	#line default
	if (managedObj is null)
	{
		#line default
		// Without a conversion parameter there is no null policy, so the method returns and
		// *nativeObj keeps whatever the caller put there before.
		if ((object)convParam is null)
		{
			return;
		}
		#line default
		else if (convParam.Option == ManagedProxyToNativeOption.kSetNullPtr)
		{
			*nativeObj = null;
			// Only kSetNullPtr turns a missing proxy into an explicit null native pointer. The
			// caller must then be ready to receive null.
			return;
		}
		#line default
		else
		{
			// Every other option treats a null proxy as an invalid argument. The function id
			// records where the check lives, and the exception carries convParam.ArgName so the
			// failing parameter can be identified.
			var funcIdProxy = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\inc\APIWorksharingSaveAsOptionsProxyTypeConverter.h", 82, "APIWorksharingSaveAsOptionsProxyTypeConverter::ManagedToNative");
			throw new ArgumentNullExceptionProxy(funcIdProxy, convParam.ArgName, convParam.ToString());
		}
	}
	else
	{
		*nativeObj = (WorksharingSaveAsOptions*)managedObj.getNativeObjectAsWorksharingSaveAsOptions();
		// For a non-null proxy the pointer it exposes is cast to the target type and stored. The
		// proxy itself is not modified.
		return;
	}
}

/// <summary>
/// Runs bnwj on h every time, then frees the storage only when bit 0 of A_0 is set. With A_0 = 1
/// both steps run. With A_0 = 0 only bnwj runs and the memory stays allocated. Either way h is
/// returned.
/// </summary>
internal unsafe static void* DeleteSaveAsOptions(SaveAsOptions* h, uint A_0)
{
	bnwj(h);
	if ((A_0 & 1u) != 0)
	{
		delete(h, 40);

	}
	return h;

}

/// <summary>
/// Follows the same three-way null policy as WorksharingSaveAsOptionsToNative, applied to
/// document-ready-to-save-to-central event arguments.
/// </summary>
internal unsafe static void DocumentReadyEventArgsToNative(DocumentReadyToSaveToCentralEventArgsProxy managedObj, DocumentReadyToSaveToCentralEventArgs** nativeObj, ManagedProxyToNativeParameter convParam)
{
	#line default
	if (managedObj is null)
	{
		#line default
		if ((object)convParam is null)
		{
			return;
		}
		#line default
		else if (convParam.Option == ManagedProxyToNativeOption.kSetNullPtr)
		{
			*nativeObj = null;
			return;
		}
		#line default
		else
		{
			var funcIdProxy = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\inc\APIDocumentReadyToSaveToCentralEventArgsProxyTypeConverter.h", 79, "APIDocumentReadyToSaveToCentralEventArgsProxyTypeConverter::ManagedToNative");
			throw new ArgumentNullExceptionProxy(funcIdProxy, convParam.ArgName, convParam.ToString());
		}
	}
	else
	{
		*nativeObj = (DocumentReadyToSaveToCentralEventArgs*)managedObj.getNativeObjectAsDocumentReadyToSaveToCentralEventArgs();
		return;
	}
}

/// <summary>
/// Maps a null native pointer to a null proxy. Otherwise it builds a new proxy with owned = false,
/// unlike the Creator functions, which forward the caller's flag. Each call creates a fresh proxy,
/// so two calls on the same pointer give two distinct objects.
/// </summary>
internal unsafe static void NativeToSynchronizeWithCentralOptions(SynchronizeWithCentralOptions* nativeObj, ref SynchronizeWithCentralOptionsProxy managedObj)
{
	#line default
	if (nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		var proxy = new SynchronizeWithCentralOptionsProxy(nativeObj, false);
		managedObj = proxy;
		return;
	}
}

/// <summary>
/// Same teardown pattern as DeleteSaveAsOptions: bnng always runs, and bit 0 of A_0 decides whether
/// delete is called.
/// </summary>
internal unsafe static void* DeleteFilterOperatorAndTextString(FilterOperatorAndTextString* h, uint A_0)
{
	bnng(h);
	if ((A_0 & 1u) != 0)
	{
		delete(h, 32);

	}
	return h;

}

/// <summary>
/// bnvn always runs first. The storage is released only when the low bit of A_0 is set.
/// </summary>
internal unsafe static void* DeleteScheduleItem(ScheduleItem* h, uint A_0)
{
	bnvn(h);
	if ((A_0 & 1u) != 0)
	{
		delete(h, 56);

	}
	return h;

}

/// <summary>
/// Wraps a selection filter element pointer, with ownership taken from the owned argument.
/// </summary>
internal unsafe static object SelectionFilterElementProxy_SelectionFilterElement_Creator(SelectionFilterElement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new SelectionFilterElementProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Wraps a server path pointer, forwarding the owned flag.
/// </summary>
internal unsafe static object ServerPathProxy_ServerPath_Creator(ServerPath* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new ServerPathProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Converts a geometry object proxy into a GNode pointer under the same null policy as the other
/// ToNative methods. The null test uses == with a GeometryObjectProxy operand, so any equality
/// operator that type defines takes part.
/// </summary>
internal unsafe static void GeometryObjectToNative(GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam)
{
	#line default
	if (managedObj == (GeometryObjectProxy)null)
	{
		#line default
		if ((object)convParam is null)
		{
			return;
		}
		#line default
		else if (convParam.Option == ManagedProxyToNativeOption.kSetNullPtr)
		{
			*nativeObj = null;
			return;
		}
		#line default
		else
		{
			// A null geometry object without kSetNullPtr is rejected, with the argument name taken
			// from convParam.
			var funcIdProxy = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Foundation\GeomUtilAPI\inc\APIGNodeProxyTypeConverter.h", 120, "APIGNodeProxyTypeConverter::ManagedToNative");
			throw new ArgumentNullExceptionProxy(funcIdProxy, convParam.ArgName, convParam.ToString());
		}
	}
	else
	{
		*nativeObj = (GNode*)managedObj.getNativeObjectAsGNode();
		return;
	}
}

/// <summary>
/// Null native pointer gives a null proxy. Otherwise the result is a non-owning ShapeImporterProxy.
/// </summary>
internal unsafe static void NativeToShapeImporter(ShapeImporter* nativeObj, ref ShapeImporterProxy managedObj)
{
	#line default
	if (nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		var proxy = new ShapeImporterProxy(nativeObj, false);
		managedObj = proxy;
		return;
	}
}

/// <summary>
/// bnnk always runs. With bit 0 of A_0 set, the object is also freed through delete.
/// </summary>
internal unsafe static void* DeleteShapeImporter(ShapeImporter* h, uint A_0)
{
	bnnk(h);
	if ((A_0 & 1u) != 0)
	{
		delete(h, 24);

	}
	return h;

}

/// <summary>
/// Wraps a shared-parameter applicable-rule pointer, forwarding the owned flag.
/// </summary>
internal unsafe static object SharedParameterApplicableRuleProxy_SharedParameterApplicableRule_Creator(SharedParameterApplicableRule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new SharedParameterApplicableRuleProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Converts an external definition proxy into an ExternalParam pointer, under the standard null
/// policy driven by convParam.
/// </summary>
internal unsafe static void ExternalDefinitionToNative(ExternalDefinitionProxy managedObj, ExternalParam** nativeObj, ManagedProxyToNativeParameter convParam)
{
	#line default
	if (managedObj is null)
	{
		#line default
		if ((object)convParam is null)
		{
			return;
		}
		#line default
		else if (convParam.Option == ManagedProxyToNativeOption.kSetNullPtr)
		{
			*nativeObj = null;
			return;
		}
		#line default
		else
		{
			var funcIdProxy = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\inc\APIExternalParamProxyTypeConverter.h", 75, "APIExternalParamProxyTypeConverter::ManagedToNative");
			throw new ArgumentNullExceptionProxy(funcIdProxy, convParam.ArgName, convParam.ToString());
		}
	}
	else
	{
		*nativeObj = (ExternalParam*)managedObj.getNativeObjectAsExternalParam();
		return;
	}
}

/// <summary>
/// Wraps a single-server service pointer, with ownership following the owned argument.
/// </summary>
internal unsafe static object SingleServerServiceProxy_SingleServerService_Creator(SingleServerService* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new SingleServerServiceProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Wraps a sketch base pointer, forwarding owned.
/// </summary>
internal unsafe static object SketchBaseProxy_SketchBase_Creator(SketchBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new SketchBaseProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Unlike the other creators, this one accepts only owned = true. With owned = false it throws
/// InternalExceptionProxy before any proxy is built, so a borrowed pointer is never wrapped.
/// </summary>
internal unsafe static object SteelBeamVoidIntervalProxy_SteelBeamVoidInterval_Creator(SteelBeamVoidInterval* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	if (!owned)
	{
		#line default
		string errMsg = "owned should be true for the Creator of class SteelBeamVoidIntervalProxy, the class is not referenceable.";
		var funcIdProxy = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\gensrc\APISteelBeamVoidIntervalProxyTypeConverter.cpp", 13, "SteelBeamVoidIntervalProxy_SteelBeamVoidInterval_Creator");
		throw new InternalExceptionProxy(funcIdProxy, errMsg);
	}
	// This point is reached only when owned is true, so the proxy always owns the interval it
	// wraps.
	var proxy = new SteelBeamVoidIntervalProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Two flag bits are used. bnnm always runs. If bit 0 is clear nothing more happens. If bit 0 is
/// set, bit 2 chooses the next step. A_0 = 1 calls bnnl(h), A_0 = 5 calls delete(h, 72), and A_0 =
/// 0 or 4 stops after bnnm.
/// </summary>
internal unsafe static void* DeleteSteelElementGeometryData(SteelElementGeometryData* h, uint A_0)
{
	bnnm(h);
	if ((A_0 & 1u) != 0)
	{
		// Bit 2 is consulted only when bit 0 is set. It separates the bnnl path from the direct
		// delete path.
		if ((A_0 & 4u) == 0)
		{
			bnnl(h);
		}
		else
		{

			delete(h, 72);

		}
	}
	return h;

}

/// <summary>
/// Writes null into the first pointer-sized field of the slot and returns the same address, so it
/// can be used inline where a zeroed slot is needed.
/// </summary>
internal unsafe static NativeSlot* ZeroNativeSlot(NativeSlot* h)
{
	*(void**)h = null;
	return h;
}

/// <summary>
/// Wraps steel element geometry data, forwarding owned.
/// </summary>
internal unsafe static object SteelElementGeometryDataProxy_SteelElementGeometryData_Creator(SteelElementGeometryData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new SteelElementGeometryDataProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Wraps steel element geometry history data, forwarding owned.
/// </summary>
internal unsafe static object SteelElementGeometryHistoryDataProxy_SteelElementGeometryHistoryData_Creator(SteelElementGeometryHistoryData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new SteelElementGeometryHistoryDataProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// bnnn always runs. The memory is released only if bit 0 of A_0 is set.
/// </summary>
internal unsafe static void* DeleteSteelElementTempGeometryContainer(SteelElementTempGeometryContainer* h, uint A_0)
{
	bnnn(h);
	if ((A_0 & 1u) != 0)
	{
		delete(h, 32);

	}
	return h;

}

/// <summary>
/// Returns null for a null pointer. Otherwise it returns a fresh non-owning proxy over the
/// temporary geometry container.
/// </summary>
internal unsafe static void NativeToSteelElementTempGeometryContainer(SteelElementTempGeometryContainer* nativeObj, ref SteelElementTempGeometryContainerProxy managedObj)
{
	#line default
	if (nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		var proxy = new SteelElementTempGeometryContainerProxy(nativeObj, false);
		managedObj = proxy;
		return;
	}
}

/// <summary>
/// Wraps steel model info, forwarding owned.
/// </summary>
internal unsafe static object SteelModelInfoProxy_SteelModelInfo_Creator(SteelModelInfo* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new SteelModelInfoProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Converts a solid proxy to a Geometry pointer. Both sides of the null test are cast to
/// GeometryObjectProxy, so the comparison resolves at the base type just as in
/// GeometryObjectToNative.
/// </summary>
internal unsafe static void SolidToNative(SolidProxy managedObj, Geometry** nativeObj, ManagedProxyToNativeParameter convParam)
{
	#line default
	if ((GeometryObjectProxy)managedObj == (GeometryObjectProxy)null)
	{
		#line default
		if ((object)convParam is null)
		{
			return;
		}
		#line default
		else if (convParam.Option == ManagedProxyToNativeOption.kSetNullPtr)
		{
			*nativeObj = null;
			return;
		}
		#line default
		else
		{
			// A null solid without kSetNullPtr raises ArgumentNullExceptionProxy, carrying
			// convParam's argument name.
			var funcIdProxy = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Foundation\GeomUtilAPI\inc\APIGeometryProxyTypeConverter.h", 120, "APIGeometryProxyTypeConverter::ManagedToNative");
			throw new ArgumentNullExceptionProxy(funcIdProxy, convParam.ArgName, convParam.ToString());
		}
	}
	else
	{
		*nativeObj = (Geometry*)managedObj.getNativeObjectAsGeometry();
		// For a non-null solid, the Geometry pointer from the proxy has already been written to
		// the caller's slot by the time this return runs.
		return;
	}
}

/// <summary>
/// Null gives null. A valid pointer gives a SteelModelManagerProxy created with owned = false.
/// </summary>
internal unsafe static void NativeToSteelModelManager(SteelModelManager* nativeObj, ref SteelModelManagerProxy managedObj)
{
	#line default
	if (nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		var proxy = new SteelModelManagerProxy(nativeObj, false);
		managedObj = proxy;
		return;
	}
}

/// <summary>
/// Uses the same two-bit scheme as DeleteSteelElementGeometryData. bnnp always runs. Bit 0 enables
/// further work, and bit 2 then picks delete(h, 32) over bnno(h). For example, A_0 = 1 calls bnno,
/// while A_0 = 5 frees the memory.
/// </summary>
internal unsafe static void* DeleteSteelModelManager(SteelModelManager* h, uint A_0)
{
	bnnp(h);
	if ((A_0 & 1u) != 0)
	{
		if ((A_0 & 4u) == 0)
		{
			bnno(h);
		}
		else
		{

			delete(h, 32);

		}
	}
	return h;

}

/// <summary>
/// Clears the owner's first pointer field and returns h. This gives an empty callback owner.
/// </summary>
internal unsafe static SteelModelCallbackOwner* ZeroSteelModelCallbackOwner(SteelModelCallbackOwner* h)
{
	*(void**)h = null;
	return h;
}

/// <summary>
/// Same zeroing as ZeroSteelModelCallbackOwner, for a library owner.
/// </summary>
internal unsafe static SteelModelLibraryOwner* ZeroSteelModelLibraryOwner(SteelModelLibraryOwner* h)
{
	*(void**)h = null;
	return h;
}

/// <summary>
/// Wraps a steel model save-backup pointer, forwarding owned.
/// </summary>
internal unsafe static object SteelModelSaveBackupProxy_SteelModelSaveBackup_Creator(SteelModelSaveBackup* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new SteelModelSaveBackupProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Returns false for every input. The h argument is never read.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool CanUndoCommitPhase(UndoCommitPhaseCore* h)
{
	return false;
}

/// <summary>
/// bnrh always runs. delete is called only when the low bit of A_0 is set.
/// </summary>
internal unsafe static void* DeleteSubTransaction(SubTransaction* h, uint A_0)
{
	bnrh(h);
	if ((A_0 & 1u) != 0)
	{
		delete(h, 88);

	}
	return h;

}

/// <summary>
/// Wraps a sub-transaction pointer, with the owned flag forwarded.
/// </summary>
internal unsafe static object SubTransactionProxy_SubTransaction_Creator(SubTransaction* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new SubTransactionProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Wraps sun-and-shadow settings, forwarding owned.
/// </summary>
internal unsafe static object SunAndShadowSettingsProxy_SunAndShadowSettings_Creator(SunAndShadowSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
{
	var proxy = new SunAndShadowSettingsProxy(pNativeObj, owned);
	return proxy;
}

/// <summary>
/// Null gives null. Otherwise it gives a fresh non-owning RelinquishOptionsProxy.
/// </summary>
internal unsafe static void NativeToRelinquishOptions(RelinquishOptions* nativeObj, ref RelinquishOptionsProxy managedObj)
{
	#line default
	if (nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		var proxy = new RelinquishOptionsProxy(nativeObj, false);
		managedObj = proxy;
		return;
	}
}

/// <summary>
/// Applies the standard null policy. No convParam leaves *nativeObj untouched, kSetNullPtr writes
/// null, and any other option throws. A non-null proxy yields its RelinquishOptions pointer.
/// </summary>
internal unsafe static void RelinquishOptionsToNative(RelinquishOptionsProxy managedObj, RelinquishOptions** nativeObj, ManagedProxyToNativeParameter convParam)
{
	#line default
	if (managedObj is null)
	{
		#line default
		if ((object)convParam is null)
		{
			return;
		}
		#line default
		else if (convParam.Option == ManagedProxyToNativeOption.kSetNullPtr)
		{
			*nativeObj = null;
			return;
		}
		#line default
		else
		{
			var funcIdProxy = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\inc\APIRelinquishOptionsProxyTypeConverter.h", 75, "APIRelinquishOptionsProxyTypeConverter::ManagedToNative");
			throw new ArgumentNullExceptionProxy(funcIdProxy, convParam.ArgName, convParam.ToString());
		}
	}
	else
	{
		*nativeObj = (RelinquishOptions*)managedObj.getNativeObjectAsRelinquishOptions();
		return;
	}
}

/// <summary>
/// bnnr always runs. Storage is freed only when bit 0 of A_0 is set.
/// </summary>
internal unsafe static void* DeleteSynchronizeWithCentralOptions(SynchronizeWithCentralOptions* h, uint A_0)
{
	bnnr(h);
	if ((A_0 & 1u) != 0)
	{
		delete(h, 40);

	}
	return h;

}

/// <summary>
/// Hands the whole conversion to bfjq. Its result is written back through the ref parameter.
/// </summary>
internal unsafe static void NativeToWorksharingSaveAsOptions(WorksharingSaveAsOptions* nativeObj, ref WorksharingSaveAsOptionsProxy managedObj)
{
	bfjq(nativeObj, ref managedObj);
}

/// <summary>
/// The ref parameter is only read. The proxy reference is passed by value to the non-ref converter
/// and is never reassigned.
/// </summary>
internal unsafe static void WorksharingSaveAsOptionsRefToNative(ref WorksharingSaveAsOptionsProxy managedObj, WorksharingSaveAsOptions** nativeObj, ManagedProxyToNativeParameter convParam)
{
	WorksharingSaveAsOptionsToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Same logic as NativeToSynchronizeWithCentralOptions: null maps to null, and anything else to a
/// non-owning proxy.
/// </summary>
internal unsafe static void NativeToSynchronizeWithCentralOptionsProxy(SynchronizeWithCentralOptions* nativeObj, ref SynchronizeWithCentralOptionsProxy managedObj)
{
	#line default
	if (nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		var proxy = new SynchronizeWithCentralOptionsProxy(nativeObj, false);
		managedObj = proxy;
		return;
	}
}

/// <summary>
/// Ref form that delegates to DocumentReadyEventArgsToNative. It leaves managedObj unchanged.
/// </summary>
internal unsafe static void DocumentReadyEventArgsRefToNative(ref DocumentReadyToSaveToCentralEventArgsProxy managedObj, DocumentReadyToSaveToCentralEventArgs** nativeObj, ManagedProxyToNativeParameter convParam)
{
	DocumentReadyEventArgsToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Reads the native enum as a 32-bit integer and casts it with no range check. A native value of 7
/// becomes proxy value 7, whether or not that value is named.
/// </summary>
internal unsafe static void NativeToSaveToCentralStage(SaveToCentralStage.Enum* nativeObj, ref SaveToCentralStageProxy managedObj)
{
	managedObj = (SaveToCentralStageProxy)(*(int*)nativeObj);
}

/// <summary>
/// Same raw integer copy for the schedule filter type. Unnamed values pass through unchanged.
/// </summary>
internal unsafe static void NativeToScheduleFilterType(ScheduleFilterType.Enum* nativeObj, ref ScheduleFilterTypeProxy managedObj)
{
	managedObj = (ScheduleFilterTypeProxy)(*(int*)nativeObj);
}

/// <summary>
/// Delegates entirely to bfkb, which fills managedObj.
/// </summary>
internal unsafe static void NativeToSelectionFilterElement(SelectionFilterElement* nativeObj, ref SelectionFilterElementProxy managedObj)
{
	bfkb(nativeObj, ref managedObj);
}

/// <summary>
/// Copies the source format as a raw int into the proxy enum, without validation.
/// </summary>
internal unsafe static void NativeToShapeImporterSourceFormat(ShapeImporterSourceFormat* nativeObj, ref ShapeImporterSourceFormatProxy managedObj)
{
	managedObj = (ShapeImporterSourceFormatProxy)(*(int*)nativeObj);
}

/// <summary>
/// Writes the enum's integer value into native memory. The convParam argument is not consulted, so
/// the null policy does not apply to value types.
/// </summary>
internal unsafe static void ShapeImporterSourceFormatToNative(ref ShapeImporterSourceFormatProxy managedObj, ShapeImporterSourceFormat* nativeObj, ManagedProxyToNativeParameter convParam)
{
	*(int*)nativeObj = (int)managedObj;
}

/// <summary>
/// Same logic as NativeToShapeImporter: null gives null, and anything else gives a non-owning
/// proxy.
/// </summary>
internal unsafe static void NativeToShapeImporterProxy(ShapeImporter* nativeObj, ref ShapeImporterProxy managedObj)
{
	#line default
	if (nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		var proxy = new ShapeImporterProxy(nativeObj, false);
		managedObj = proxy;
		return;
	}
}

/// <summary>
/// Ref form of ExternalDefinitionToNative. The reference is read but never written back.
/// </summary>
internal unsafe static void ExternalDefinitionRefToNative(ref ExternalDefinitionProxy managedObj, ExternalParam** nativeObj, ManagedProxyToNativeParameter convParam)
{
	ExternalDefinitionToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// The native parameter element is turned into a proxy by bfkm. This method only forwards the
/// arguments.
/// </summary>
internal unsafe static void NativeToSharedParameterElement(ParamElemExternal* nativeObj, ref SharedParameterElementProxy managedObj)
{
	bfkm(nativeObj, ref managedObj);
}

/// <summary>
/// Forwards to ToNativeSteelBeamVoidInterval with the proxy passed by value. managedObj stays
/// unchanged.
/// </summary>
internal unsafe static void SteelBeamVoidIntervalRefToNative(ref SteelBeamVoidIntervalProxy managedObj, SteelBeamVoidInterval** nativeObj, ManagedProxyToNativeParameter convParam)
{
	ToNativeSteelBeamVoidInterval(managedObj, nativeObj, convParam);
}

/// <summary>
/// The tag is a default instance with no data of its own. Its type picks which bfny overload
/// performs the list conversion into the native slot.
/// </summary>
internal unsafe static void GeometryObjectListToNative(ref System.Collections.Generic.IList<GeometryObjectProxy> managedObj, NativeSlot* nativeObj, ManagedProxyToNativeParameter convParam)
{
	var tag = default(_api_proxytype_tag_arr);
	bfny(ref managedObj, nativeObj, convParam, tag);
}

/// <summary>
/// Forwards to bblw.
/// </summary>
internal unsafe static void NativeToSteelElementGeometryHistoryData(SteelElementGeometryHistoryData* nativeObj, ref SteelElementGeometryHistoryDataProxy managedObj)
{
	bblw(nativeObj, ref managedObj);
}

/// <summary>
/// Forwards to bflf.
/// </summary>
internal unsafe static void NativeToSteelModelInfo(SteelModelInfo* nativeObj, ref SteelModelInfoProxy managedObj)
{
	bflf(nativeObj, ref managedObj);
}

/// <summary>
/// Stores the flavour's integer value directly into the native enum, with no range check. convParam
/// is unused.
/// </summary>
internal unsafe static void SteelModelFlavourToNative(ref SteelModelFlavourProxy managedObj, SteelModelFlavour.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
	*(int*)nativeObj = (int)managedObj;
}

/// <summary>
/// Duplicate of NativeToSteelModelManager: null gives null, and anything else gives a non-owning
/// proxy.
/// </summary>
internal unsafe static void NativeToSteelModelManagerProxy(SteelModelManager* nativeObj, ref SteelModelManagerProxy managedObj)
{
	#line default
	if (nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		var proxy = new SteelModelManagerProxy(nativeObj, false);
		managedObj = proxy;
		return;
	}
}

/// <summary>
/// The interface conversion is done entirely by bfli.
/// </summary>
internal unsafe static void NativeToSteelModelCallbackBase(ISteelModelCallback* nativeObj, ref ISteelModelCallbackBase managedObj)
{
	bfli(nativeObj, ref managedObj);
}

/// <summary>
/// Passes a default owner tag so that bfpi is called with the owner-typed signature. The tag
/// carries no data.
/// </summary>
internal unsafe static void SteelModelCallbackOwnerToNative(ref ISteelModelCallbackBase managedObj, SteelModelCallbackOwner* nativeObj, ManagedProxyToNativeParameter convParam)
{
	var tag = default(_api_proxytype_tag_owner);
	bfpi(ref managedObj, nativeObj, convParam, tag);
}

/// <summary>
/// Same owner-tag dispatch as SteelModelCallbackOwnerToNative, routed to bfpj for the library
/// interface.
/// </summary>
internal unsafe static void SteelModelLibraryOwnerToNative(ref ISteelModelLibraryBase managedObj, SteelModelLibraryOwner* nativeObj, ManagedProxyToNativeParameter convParam)
{
	var tag = default(_api_proxytype_tag_owner);
	bfpj(ref managedObj, nativeObj, convParam, tag);
}

/// <summary>
/// Forwards to bflk.
/// </summary>
internal unsafe static void NativeToSteelModelLibraryBase(ISteelModelLibrary* nativeObj, ref ISteelModelLibraryBase managedObj)
{
	bflk(nativeObj, ref managedObj);
}

/// <summary>
/// Same as NativeToSteelElementTempGeometryContainer: null gives null, otherwise a non-owning
/// proxy.
/// </summary>
internal unsafe static void NativeToSteelElementTempGeometryContainerProxy(SteelElementTempGeometryContainer* nativeObj, ref SteelElementTempGeometryContainerProxy managedObj)
{
	#line default
	if (nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		var proxy = new SteelElementTempGeometryContainerProxy(nativeObj, false);
		managedObj = proxy;
		return;
	}
}

/// <summary>
/// Ref form that delegates to GeometryObjectToNative, passing the proxy by value.
/// </summary>
internal unsafe static void GeometryObjectRefToNative(ref GeometryObjectProxy managedObj, GNode** nativeObj, ManagedProxyToNativeParameter convParam)
{
	GeometryObjectToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Ref form that delegates to SolidToNative. The caller's reference is not reassigned.
/// </summary>
internal unsafe static void SolidRefToNative(ref SolidProxy managedObj, Geometry** nativeObj, ManagedProxyToNativeParameter convParam)
{
	SolidToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Treats the handle's first field as a BoundedSpace pointer and reports whether it is null. The
/// second parameter is ignored.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal unsafe static bool IsNativeHandleNull(BoundingBoxHandle* x, void* unused)
{
	return *(BoundedSpace**)x == null;
}

/// <summary>
/// A handle whose stored pointer is null gives a null proxy. Only a non-null handle reaches bflz
/// for the actual conversion.
/// </summary>
internal unsafe static void NativeHandleToBoundingBoxXYZ(BoundingBoxHandle* nativeObj, ref BoundingBoxXYZProxy managedObj)
{
	#line default
	if (*(BoundedSpace**)nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		bflz(nativeObj, ref managedObj);
		return;
	}
}

/// <summary>
/// Raw int copy from the native sun-and-shadow type into the proxy enum.
/// </summary>
internal unsafe static void NativeToSunAndShadowType(SunAndShadowType.Enum* nativeObj, ref SunAndShadowTypeProxy managedObj)
{
	managedObj = (SunAndShadowTypeProxy)(*(int*)nativeObj);
}

/// <summary>
/// Writes the proxy enum's integer into native memory. convParam is ignored.
/// </summary>
internal unsafe static void SunAndShadowTypeToNative(ref SunAndShadowTypeProxy managedObj, SunAndShadowType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
	*(int*)nativeObj = (int)managedObj;
}

/// <summary>
/// Forwards to bfme, which fills managedObj.
/// </summary>
internal unsafe static void NativeTimeToDateTime(ATime* nativeObj, ref DateTime managedObj)
{
	bfme(nativeObj, ref managedObj);
}

/// <summary>
/// The DateTime is copied into a local variable, so bfmf receives it by value. managedObj is never
/// changed by this call.
/// </summary>
internal unsafe static void DateTimeToNativeTime(ref DateTime managedObj, ATime* nativeObj, ManagedProxyToNativeParameter convParam)
{
	DateTime value = managedObj;
	bfmf(value, nativeObj, convParam);
}

/// <summary>
/// Raw int copy for the sun-study interval. Out-of-range values are kept as they are.
/// </summary>
internal unsafe static void NativeToSunStudyTimeInterval(SunStudyTimeInterval.Enum* nativeObj, ref SunStudyTimeIntervalProxy managedObj)
{
	managedObj = (SunStudyTimeIntervalProxy)(*(int*)nativeObj);
}

/// <summary>
/// Stores the proxy interval's integer value natively, with no validation.
/// </summary>
internal unsafe static void SunStudyTimeIntervalToNative(ref SunStudyTimeIntervalProxy managedObj, SunStudyTimeInterval.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
{
	*(int*)nativeObj = (int)managedObj;
}

/// <summary>
/// Same as NativeToRelinquishOptions: null gives null, and anything else gives a non-owning proxy.
/// </summary>
internal unsafe static void NativeToRelinquishOptionsProxy(RelinquishOptions* nativeObj, ref RelinquishOptionsProxy managedObj)
{
	#line default
	if (nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		var proxy = new RelinquishOptionsProxy(nativeObj, false);
		managedObj = proxy;
		return;
	}
}

/// <summary>
/// Ref form that forwards to RelinquishOptionsToNative, passing the proxy by value.
/// </summary>
internal unsafe static void RelinquishOptionsRefToNative(ref RelinquishOptionsProxy managedObj, RelinquishOptions** nativeObj, ManagedProxyToNativeParameter convParam)
{
	RelinquishOptionsToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Takes the pointer out of the handle. The pointer is returned and the handle's slot is cleared,
/// so after the call the handle no longer refers to the object and the caller holds it.
/// </summary>
internal unsafe static BoundedSpace* ReleaseBoundedSpaceHandle(BoundingBoxHandle* h)
{
	BoundedSpace* native = *(BoundedSpace**)h;
	*(BoundedSpace**)h = null;
	return native;
}

/// <summary>
/// Returns the stored pointer without clearing it, so the handle still refers to the same object.
/// </summary>
internal unsafe static BoundedSpace* PeekBoundedSpaceHandle(BoundingBoxHandle* h)
{
	return *(BoundedSpace**)h;
}

/// <summary>
/// Runs bnnq on the stored pointer, then nulls the slot, so later reads of the handle see null.
/// </summary>
internal unsafe static void DisposeNativeHandle(BoundingBoxHandle* h)
{
	bnnq(*(BoundedSpace**)h);
	*(BoundedSpace**)h = null;
}

/// <summary>
/// Hands the stored options pointer to the caller and clears the handle, the same way
/// ReleaseBoundedSpaceHandle does.
/// </summary>
internal unsafe static WorksharingSaveAsOptions* ReleaseWorksharingSaveAsOptions(WorksharingOptionsHandle* h)
{
	WorksharingSaveAsOptions* native = *(WorksharingSaveAsOptions**)h;
	*(WorksharingSaveAsOptions**)h = null;
	return native;
}

/// <summary>
/// Cleans up and frees the options only when the stored pointer is non-null. The slot is cleared in
/// every case, so calling this twice runs bnns and delete at most once.
/// </summary>
internal unsafe static void DisposeWorksharingOptionsHandle(WorksharingOptionsHandle* h)
{
	WorksharingSaveAsOptions* native = *(WorksharingSaveAsOptions**)h;
	if (native != null)
	{
		// bnns runs before delete, the same order DeleteWorksharingSaveAsOptions uses with bit 0
		// set.
		bnns(native);

		delete(native, 12);

	}
	*(WorksharingSaveAsOptions**)h = null;
}

/// <summary>
/// Stores p in the handle's slot and returns h for chaining. Any pointer held before is
/// overwritten.
/// </summary>
internal unsafe static WorksharingOptionsHandle* SetWorksharingOptionsHandle(WorksharingOptionsHandle* h, WorksharingSaveAsOptions* p)
{
	*(WorksharingSaveAsOptions**)h = p;
	return h;
}

/// <summary>
/// bnns always runs. When bit 0 of A_0 is set the memory is also released with the same size that
/// DisposeWorksharingOptionsHandle uses.
/// </summary>
internal unsafe static void* DeleteWorksharingSaveAsOptions(WorksharingSaveAsOptions* h, uint A_0)
{
	bnns(h);
	if ((A_0 & 1u) != 0)
	{
		delete(h, 12);

	}
	return h;

}

/// <summary>
/// Tagged form of NativeToWorksharingSaveAsOptions. The tag is not used, and the work is done by
/// bfjq.
/// </summary>
internal unsafe static void NativeToWorksharingSaveAsOptionsTagged(WorksharingSaveAsOptions* nativeObj, ref WorksharingSaveAsOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
{
	bfjq(nativeObj, ref managedObj);
}

/// <summary>
/// Ignores the tag and applies WorksharingSaveAsOptionsToNative's null policy.
/// </summary>
internal unsafe static void WorksharingSaveAsOptionsRefToNativeTagged(ref WorksharingSaveAsOptionsProxy managedObj, WorksharingSaveAsOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
	WorksharingSaveAsOptionsToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Tagged twin of NativeToSynchronizeWithCentralOptions. The tag is unused, null gives null, and
/// anything else gives a non-owning proxy.
/// </summary>
internal unsafe static void NativeToSynchronizeWithCentralOptionsTagged(SynchronizeWithCentralOptions* nativeObj, ref SynchronizeWithCentralOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
{
	#line default
	if (nativeObj == null)
	{
		#line default
		managedObj = null;
		return;
	}
	#line default
	else
	{
		var proxy = new SynchronizeWithCentralOptionsProxy(nativeObj, false);
		managedObj = proxy;
		return;
	}
}

/// <summary>
/// Ignores the tag and delegates to DocumentReadyEventArgsToNative.
/// </summary>
internal unsafe static void DocumentReadyEventArgsRefToNativeTagged(ref DocumentReadyToSaveToCentralEventArgsProxy managedObj, DocumentReadyToSaveToCentralEventArgs** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
{
	DocumentReadyEventArgsToNative(managedObj, nativeObj, convParam);
}

/// <summary>
/// Tagged form of the raw int copy. The tag does not affect the result.
/// </summary>
internal unsafe static void NativeToSaveToCentralStageTagged(SaveToCentralStage.Enum* nativeObj, ref SaveToCentralStageProxy managedObj, _api_proxytype_tag_enum tag)
{
	managedObj = (SaveToCentralStageProxy)(*(int*)nativeObj);
}

/// <summary>
/// Same raw int copy as the untagged version. The tag parameter is unused.
/// </summary>
internal unsafe static void NativeToScheduleFilterTypeTagged(ScheduleFilterType.Enum* nativeObj, ref ScheduleFilterTypeProxy managedObj, _api_proxytype_tag_enum tag)
{
	managedObj = (ScheduleFilterTypeProxy)(*(int*)nativeObj);
}

/// <summary>
/// Ignores the tag and forwards to bfkb.
/// </summary>
internal unsafe static void NativeToSelectionFilterElementTagged(SelectionFilterElement* nativeObj, ref SelectionFilterElementProxy managedObj, _api_proxytype_tag_refclass tag)
{
	bfkb(nativeObj, ref managedObj);
}

/// <summary>
/// Copies the native integer into the proxy enum. The tag has no effect.
/// </summary>
internal unsafe static void NativeToShapeImporterSourceFormatTagged(ShapeImporterSourceFormat* nativeObj, ref ShapeImporterSourceFormatProxy managedObj, _api_proxytype_tag_enum tag)
{
	managedObj = (ShapeImporterSourceFormatProxy)(*(int*)nativeObj);
}

/// <summary>
/// Writes the enum's integer to native memory. Neither convParam nor the tag is consulted.
/// </summary>
internal unsafe static void ShapeImporterSourceFormatRefToNativeTagged(ref ShapeImporterSourceFormatProxy managedObj, ShapeImporterSourceFormat* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
{
	*(int*)nativeObj = (int)managedObj;
}

}
