/*
 * Converts between native objects and their managed proxy wrappers, in both directions, inside a
 * partial class. Creator methods wrap a native pointer in a new proxy and pass on an owned flag.
 * ToNative converters write a proxy's native pointer through a pointer-to-pointer, and a
 * ManagedProxyToNativeParameter decides what a null proxy means. Handle converters read a pointer
 * stored in a handle and either take it over or only borrow it. Release methods first run a
 * type-specific call on the native object, then free it only when bit 1 of flags is set, and
 * return the same pointer. Reset methods zero the leading 8 bytes of a slot, and two helpers copy
 * or ignore raw buffers.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Writes a 64-bit zero over the first 8 bytes of holder and returns the same pointer, so the
	/// call can sit inside an expression that goes on to use the slot. holder must point to at
	/// least 8 writable bytes; nothing past them is touched.
	/// </summary>
	unsafe internal static global::NativeRecord123* ResetHandleHolder(global::NativeRecord123* holder)
	{
		*(long*)holder = 0L;
		return holder;
	}

	/// <summary>
	/// Same zeroing as ResetHandleHolder, applied to a NativeHandleSlot: only the leading 8 bytes
	/// become zero, and the argument is returned as given.
	/// </summary>
	unsafe internal static global::NativeHandleSlot* ResetHandleSlot(global::NativeHandleSlot* slot)
	{
		*(long*)slot = 0L;
		return slot;
	}

	/// <summary>
	/// Passes both arguments straight to pzx, so whatever ends up in managedObj comes entirely from
	/// that call. This method adds no null check and makes no ownership choice of its own.
	/// </summary>
	unsafe internal static void ConvertFolderItemInfoToProxy(global::FolderItemInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.FolderItemInfoProxy managedObj)
	{
		pzx(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Tears down a FolderItemInfo in two stages. vgh runs on the object in every case, and delete
	/// runs only when bit 1 of flags is set. For flags 1 or 3, delete receives the pointer with the
	/// constant 24. For flags 0 or 2, only vgh runs and the storage is left alone. The pointer is
	/// returned either way, so after a freeing call it no longer refers to live memory.
	/// </summary>
	unsafe internal static void* ReleaseFolderItemInfo(global::FolderItemInfo* nativeObj, uint flags)
	{
		vgh(nativeObj);
		if ((flags & 1u) != 0u)
		{
			delete(nativeObj, 24ul);
		}
		return nativeObj;
	}

	/// <summary>
	/// Wraps pNativeObj in a new BrowserOrganizationProxy and returns it typed as object. owned is
	/// marshaled as a single byte (U1) and passed on unchanged; it tells the proxy whether it holds
	/// the native object or only refers to it. No null check is made on pNativeObj here.
	/// </summary>
	unsafe internal static object BrowserOrganizationProxy_BrowserOrganization_Creator(global::BrowserOrganization* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.BrowserOrganizationProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Stores the HVACLoadScheduleElem behind a BuildingOperatingDayScheduleProxy into *nativeObj.
	/// A null proxy takes one of three paths, chosen by convParam. A null convParam returns and
	/// leaves *nativeObj as it was. Option NULL_PTR stores a null pointer. Any other option throws
	/// ArgumentNullExceptionProxy. Every later pointer ToNative converter here follows the same
	/// three-way rule; only the target type and the accessor change.
	/// </summary>
	unsafe internal static void ConvertBuildingOperatingDayScheduleToNative(Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingDayScheduleProxy managedObj, global::HVACLoadScheduleElem** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIHVACLoadScheduleElemProxyTypeConverter::ManagedToNative";
			// The exception carries a FunctionIdProxy built from a header path, a fixed number and
			// FunctionName, plus convParam.ArgName and convParam's ToString text. The error
			// therefore names both the converter and the argument that was null.
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APIHVACLoadScheduleElemProxyTypeConverter.h", 79, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsHVACLoadScheduleElem();
	}

	/// <summary>
	/// Same wrapper pattern as the other Creator methods: a new BuildingOperatingYearScheduleProxy
	/// over pNativeObj, with the caller's owned flag.
	/// </summary>
	unsafe internal static object BuildingOperatingYearScheduleProxy_BuildingOperatingYearSchedule_Creator(global::BuildingOperatingYearSchedule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Analysis.BuildingOperatingYearScheduleProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Wraps a CircleLightShape pointer in a CircleLightShapeProxy, forwarding owned unchanged.
	/// </summary>
	unsafe internal static object CircleLightShapeProxy_CircleLightShape_Creator(global::CircleLightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Lighting.CircleLightShapeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Zeroes the first 8 bytes of a NativeLongPointer and returns it, just as the other Reset
	/// methods do.
	/// </summary>
	unsafe internal static global::NativeLongPointer* ResetLongPointer(global::NativeLongPointer* pointer)
	{
		*(long*)pointer = 0L;
		return pointer;
	}

	/// <summary>
	/// Creates a ColorFillLegendProxy over the given native legend; owned decides whether the proxy
	/// holds it.
	/// </summary>
	unsafe internal static object ColorFillLegendProxy_ColorFillLegend_Creator(global::ColorFillLegend* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.ColorFillLegendProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Resolves a ConnectorElementProxy to its ConnectorElem pointer through
	/// getNativeObjectAsConnectorElem. A null proxy follows the three-way convParam rule set out
	/// for the day-schedule converter.
	/// </summary>
	unsafe internal static void ConvertConnectorElementToNative(Autodesk.Revit.Proxy.DB.ConnectorElementProxy managedObj, global::ConnectorElem** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIConnectorElemProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APIConnectorElemProxyTypeConverter.h", 79, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsConnectorElem();
	}

	/// <summary>
	/// The pointer stored in *nativeObj comes from the const accessor getNativeObjectAsConstGEdge,
	/// although the out type is a plain GEdge**. Null handling is the usual three-way rule.
	/// </summary>
	unsafe internal static void ConvertEdgeToNative(Autodesk.Revit.Proxy.DB.EdgeProxy managedObj, global::GEdge** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIGEdgeProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Foundation\GeomUtilAPI\inc\APIGEdgeProxyTypeConverter.h", 99, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsConstGEdge();
	}

	/// <summary>
	/// Inverse of ConvertConnectorElementToNative: wraps a ConnectorElem pointer back into a
	/// ConnectorElementProxy with the given owned flag.
	/// </summary>
	unsafe internal static object ConnectorElementProxy_ConnectorElem_Creator(global::ConnectorElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.ConnectorElementProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Builds an InternalOriginProxy from a CoordinateSystemDisplayElem pointer. The proxy name and
	/// the native name differ, so find the pairing by this method rather than by matching names.
	/// </summary>
	unsafe internal static object InternalOriginProxy_CoordinateSystemDisplayElem_Creator(global::CoordinateSystemDisplayElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.InternalOriginProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Writes the CurveElem behind a CurveElementProxy, taken from getNativeObjectAsCurveElem. A
	/// null proxy is handled by convParam as in the other converters.
	/// </summary>
	unsafe internal static void ConvertCurveElementToNative(Autodesk.Revit.Proxy.DB.CurveElementProxy managedObj, global::CurveElem** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APICurveElemProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APICurveElemProxyTypeConverter.h", 79, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsCurveElem();
	}

	/// <summary>
	/// Converts a ReferencePointProxy to its native ReferencePoint pointer. A null proxy either
	/// returns quietly, stores null, or throws, depending on convParam.
	/// </summary>
	unsafe internal static void ConvertReferencePointToNative(Autodesk.Revit.Proxy.DB.ReferencePointProxy managedObj, global::ReferencePoint** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIReferencePointProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APIReferencePointProxyTypeConverter.h", 79, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsReferencePoint();
	}

	/// <summary>
	/// Same two-stage release as ReleaseFolderItemInfo, with vgn as the first step and 16 as the
	/// constant passed to delete. With flags 0, only vgn runs.
	/// </summary>
	unsafe internal static void* ReleaseCurveByPointsUtils(global::CurveByPointsUtils* nativeObj, uint flags)
	{
		vgn(nativeObj);
		if ((flags & 1u) != 0u)
		{
			delete(nativeObj, 16ul);
		}
		return nativeObj;
	}

	/// <summary>
	/// Pairs with ConvertCurveToNative. Both take a CurveProxy and write a GCurve*, but this one
	/// reads getNativeObjectAsConstGCurve and the other reads getNativeObjectAsGCurve. On a null
	/// proxy the two report different numbers in their FunctionIdProxy, which tells the const and
	/// non-const paths apart in an error.
	/// </summary>
	unsafe internal static void ConvertCurveToConstNative(Autodesk.Revit.Proxy.DB.CurveProxy managedObj, global::GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIGCurveProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Foundation\GeomUtilAPI\inc\APIGCurveProxyTypeConverter.h", 99, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsConstGCurve();
	}

	/// <summary>
	/// Non-const counterpart of ConvertCurveToConstNative. The null handling is identical; only the
	/// accessor and the reported number differ.
	/// </summary>
	unsafe internal static void ConvertCurveToNative(Autodesk.Revit.Proxy.DB.CurveProxy managedObj, global::GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIGCurveProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Foundation\GeomUtilAPI\inc\APIGCurveProxyTypeConverter.h", 120, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsGCurve();
	}

	/// <summary>
	/// Clears the leading 8 bytes of a NativeObjectSlot and returns the slot.
	/// </summary>
	unsafe internal static global::NativeObjectSlot* ResetObjectSlot(global::NativeObjectSlot* slot)
	{
		*(long*)slot = 0L;
		return slot;
	}

	/// <summary>
	/// Wraps a CurveElementFilter pointer in a CurveElementFilterProxy, forwarding owned unchanged.
	/// </summary>
	unsafe internal static object CurveElementFilterProxy_CurveElementFilter_Creator(global::CurveElementFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.CurveElementFilterProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Reads the first 8 bytes of the NativeBlock081 as a long and forwards that value, with
	/// managedObj, to the overload of the same name that takes a long. Whatever that overload
	/// writes into managedObj is the result.
	/// </summary>
	unsafe internal static void ConvertCustomFieldPropertiesToManaged(global::NativeBlock081* nativeObj, ref Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase managedObj)
	{
		ConvertCustomFieldPropertiesToManaged(*(long*)nativeObj, ref managedObj);
	}

	/// <summary>
	/// Runs xdk on the ScheduleItem, then frees it with delete and the constant 56, but only when
	/// bit 1 of flags is set. The pointer is returned in both cases.
	/// </summary>
	unsafe internal static void* ReleaseScheduleItem(global::ScheduleItem* nativeObj, uint flags)
	{
		xdk(nativeObj);
		if ((flags & 1u) != 0u)
		{
			delete(nativeObj, 56ul);
		}
		return nativeObj;
	}

	/// <summary>
	/// Unlike the other Release methods, freeing here has two routes, chosen by bit 4. vhg always
	/// runs first. Then, if bit 1 is set, a clear bit 4 calls vhf and a set bit 4 calls delete with
	/// 152. Trace: flags 1 runs vhg then vhf; flags 5 runs vhg then delete; flags 0 or 4 run only
	/// vhg, because bit 4 is checked only inside the bit-1 branch.
	/// </summary>
	unsafe internal static void* ReleaseCustomFieldData(global::CustomFieldData* nativeObj, uint flags)
	{
		vhg(nativeObj);
		if ((flags & 1u) != 0u)
		{
			if ((flags & 4u) == 0u)
			{
				vhf(nativeObj);
			}
			else
			{
				delete(nativeObj, 152ul);
			}
		}
		return nativeObj;
	}

	/// <summary>
	/// Takes the CustomFieldData pointer stored at the start of the handle. A null pointer yields a
	/// null proxy and leaves the handle as it is. Otherwise the handle's slot is set to null before
	/// the proxy is built with owned true, so the new proxy becomes the only holder of the object.
	/// If the slot were left set, the handle and the proxy would both refer to the same object as
	/// its holder.
	/// </summary>
	unsafe internal static void ConvertHandleToCustomFieldData(global::CustomFieldDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldDataProxy managedObj)
	{
		global::CustomFieldData* nativeData = *(global::CustomFieldData**)nativeObj;
		if (nativeData == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::CustomFieldData**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.CustomFieldDataProxy(nativeData, true);
		}
	}

	/// <summary>
	/// Resolves a CustomFieldGraphicsProxy through getNativeObjectAsCustomFieldGraphics. A null
	/// proxy goes through the usual convParam checks.
	/// </summary>
	unsafe internal static void ConvertCustomFieldGraphicsToNative(Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy managedObj, global::CustomFieldGraphics** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APICustomFieldGraphicsProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APICustomFieldGraphicsProxyTypeConverter.h", 69, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsCustomFieldGraphics();
	}

	/// <summary>
	/// Writes the native CustomFieldInformation behind the proxy into *nativeObj. A null proxy is
	/// handled by convParam as in the other pointer converters.
	/// </summary>
	unsafe internal static void ConvertCustomFieldInformationToNative(Autodesk.Revit.Proxy.DB.CustomFieldInformationProxy managedObj, global::CustomFieldInformation** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APICustomFieldInformationProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APICustomFieldInformationProxyTypeConverter.h", 69, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsCustomFieldInformation();
	}

	/// <summary>
	/// Same converter shape for CustomFieldNecessaryData: the accessor result goes straight into
	/// *nativeObj when the proxy is not null.
	/// </summary>
	unsafe internal static void ConvertCustomFieldNecessaryDataToNative(Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy managedObj, global::CustomFieldNecessaryData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APICustomFieldNecessaryDataProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APICustomFieldNecessaryDataProxyTypeConverter.h", 69, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsCustomFieldNecessaryData();
	}

	/// <summary>
	/// Contrast with ConvertHandleToCustomFieldData: the row pointer is read but the handle keeps
	/// it, and the proxy is created with owned false. The handle stays the holder and the proxy
	/// only borrows the object. A null pointer in the handle gives a null proxy.
	/// </summary>
	unsafe internal static void ConvertHandleToCustomFieldOneRowData(global::CustomFieldRowHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy managedObj)
	{
		global::CustomFieldOneRowData* nativeData = *(global::CustomFieldOneRowData**)nativeObj;
		if (nativeData == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy(nativeData, false);
		}
	}

	/// <summary>
	/// Turns a CustomFieldOneRowDataProxy back into its native row pointer. This is the reverse of
	/// the handle conversion above, with the usual three-way null handling.
	/// </summary>
	unsafe internal static void ConvertCustomFieldOneRowDataToNative(Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy managedObj, global::CustomFieldOneRowData** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APICustomFieldOneRowDataProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APICustomFieldOneRowDataProxyTypeConverter.h", 75, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsCustomFieldOneRowData();
	}

	/// <summary>
	/// Const path for a GeometryObjectProxy: getNativeObjectAsConstGNode supplies the GNode
	/// pointer. A null proxy is treated as in the const curve and edge converters.
	/// </summary>
	unsafe internal static void ConvertGeometryObjectToConstNode(Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, global::GNode** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIGNodeProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Foundation\GeomUtilAPI\inc\APIGNodeProxyTypeConverter.h", 99, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsConstGNode();
	}

	/// <summary>
	/// Non-const twin of ConvertGeometryObjectToConstNode. It reads getNativeObjectAsGNode, and its
	/// FunctionIdProxy number differs from the const one.
	/// </summary>
	unsafe internal static void ConvertGeometryObjectToNode(Autodesk.Revit.Proxy.DB.GeometryObjectProxy managedObj, global::GNode** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIGNodeProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Foundation\GeomUtilAPI\inc\APIGNodeProxyTypeConverter.h", 120, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsGNode();
	}

	/// <summary>
	/// Runs vhh, then hands the object to delete with 64 only when bit 1 of flags is set.
	/// </summary>
	unsafe internal static void* ReleaseCustomFieldInformation(global::CustomFieldInformation* nativeObj, uint flags)
	{
		vhh(nativeObj);
		if ((flags & 1u) != 0u)
		{
			delete(nativeObj, 64ul);
		}
		return nativeObj;
	}

	/// <summary>
	/// Runs vhi, then deletes with 24 only when bit 1 of flags is set. With flags 0, the memory is
	/// left in place.
	/// </summary>
	unsafe internal static void* ReleaseCustomFieldNecessaryData(global::CustomFieldNecessaryData* nativeObj, uint flags)
	{
		vhi(nativeObj);
		if ((flags & 1u) != 0u)
		{
			delete(nativeObj, 24ul);
		}
		return nativeObj;
	}

	/// <summary>
	/// Despite the slot's type name, the write is 64 bits wide, so the slot must span at least 8
	/// bytes.
	/// </summary>
	unsafe internal static global::NativeIntegerSlot* ResetIntegerSlot(global::NativeIntegerSlot* slot)
	{
		*(long*)slot = 0L;
		return slot;
	}

	/// <summary>
	/// Runs vhj on the CustomFieldValue, and frees it with delete and 24 when bit 1 of flags is
	/// set.
	/// </summary>
	unsafe internal static void* ReleaseCustomFieldValue(global::CustomFieldValue* nativeObj, uint flags)
	{
		vhj(nativeObj);
		if ((flags & 1u) != 0u)
		{
			delete(nativeObj, 24ul);
		}
		return nativeObj;
	}

	/// <summary>
	/// Runs vhk, then calls delete with 232 under bit 1 of flags. The pointer is returned either
	/// way.
	/// </summary>
	unsafe internal static void* ReleaseCustomFieldOneRowData(global::CustomFieldOneRowData* nativeObj, uint flags)
	{
		vhk(nativeObj);
		if ((flags & 1u) != 0u)
		{
			delete(nativeObj, 232ul);
		}
		return nativeObj;
	}

	/// <summary>
	/// Runs vhl, and deletes with 16 when bit 1 of flags is set.
	/// </summary>
	unsafe internal static void* ReleaseCustomFieldGraphics(global::CustomFieldGraphics* nativeObj, uint flags)
	{
		vhl(nativeObj);
		if ((flags & 1u) != 0u)
		{
			delete(nativeObj, 16ul);
		}
		return nativeObj;
	}

	/// <summary>
	/// Zeroes the first 8 bytes of a NativeValueSlot and returns the same pointer.
	/// </summary>
	unsafe internal static global::NativeValueSlot* ResetValueSlot(global::NativeValueSlot* slot)
	{
		*(long*)slot = 0L;
		return slot;
	}

	/// <summary>
	/// Writes the native CustomFieldValue behind a proxy into *nativeObj, with the same null rules
	/// as the other pointer converters.
	/// </summary>
	unsafe internal static void ConvertCustomFieldValueToNative(Autodesk.Revit.Proxy.DB.CustomFieldValueProxy managedObj, global::CustomFieldValue** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APICustomFieldValueProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APICustomFieldValueProxyTypeConverter.h", 69, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsCustomFieldValue();
	}

	/// <summary>
	/// Wraps a CustomInitialColor pointer in a CustomInitialColorProxy, forwarding owned unchanged.
	/// </summary>
	unsafe internal static object CustomInitialColorProxy_CustomInitialColor_Creator(global::CustomInitialColor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Lighting.CustomInitialColorProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Maps a BoundingBoxXYZProxy onto a native BoundedSpace through getNativeObjectAsBoundedSpace.
	/// The managed and native names differ, but null handling is the usual three-way rule.
	/// </summary>
	unsafe internal static void ConvertBoundingBoxToBoundedSpace(Autodesk.Revit.Proxy.DB.BoundingBoxXYZProxy managedObj, global::BoundedSpace** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIBoundedSpaceProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Foundation\UtilityAPI\inc\APIBoundedSpaceProxyTypeConverter.h", 75, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsBoundedSpace();
	}

	/// <summary>
	/// Maps a RenderingSettingsProxy to a GRenderSettings pointer. A null proxy with a non-null
	/// convParam either stores null or throws, depending on Option.
	/// </summary>
	unsafe internal static void ConvertRenderingSettingsToNative(Autodesk.Revit.Proxy.DB.RenderingSettingsProxy managedObj, global::GRenderSettings** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIGRenderSettingsProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Foundation\GraphicsAPI\inc\APIGRenderSettingsProxyTypeConverter.h", 82, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsGRenderSettings();
	}

	/// <summary>
	/// Converts a ViewOrientation3DProxy to its native ViewOrientation3D through the matching
	/// accessor.
	/// </summary>
	unsafe internal static void ConvertViewOrientation3DToNative(Autodesk.Revit.Proxy.DB.ViewOrientation3DProxy managedObj, global::ViewOrientation3D** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIViewOrientation3DProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APIViewOrientation3DProxyTypeConverter.h", 69, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsViewOrientation3D();
	}

	/// <summary>
	/// Builds a View3DProxy over a DBView3d pointer, with the caller's owned flag.
	/// </summary>
	unsafe internal static object View3DProxy_DBView3d_Creator(global::DBView3d* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.View3DProxy(pNativeObj, owned);
	}

	/// <summary>
	/// ViewDraftingProxy is built from DBViewAnonDrafting, while ViewSheetProxy is built from
	/// DBViewDrafting. Keep these pairings as written rather than matching by name.
	/// </summary>
	unsafe internal static object ViewDraftingProxy_DBViewAnonDrafting_Creator(global::DBViewAnonDrafting* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.ViewDraftingProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Writes the native Viewport behind a ViewportProxy. A null proxy follows the convParam rule.
	/// </summary>
	unsafe internal static void ConvertViewportToNative(Autodesk.Revit.Proxy.DB.ViewportProxy managedObj, global::Viewport** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIViewportProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Revit\BridaLin\inc\APIViewportProxyTypeConverter.h", 79, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsViewport();
	}

	/// <summary>
	/// Builds a ViewSheetProxy over a DBViewDrafting pointer, forwarding owned unchanged.
	/// </summary>
	unsafe internal static object ViewSheetProxy_DBViewDrafting_Creator(global::DBViewDrafting* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.ViewSheetProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Converts a PlanViewRangeProxy to a PlanViewRange pointer via getNativeObjectAsPlanViewRange.
	/// </summary>
	unsafe internal static void ConvertPlanViewRangeToNative(Autodesk.Revit.Proxy.DB.PlanViewRangeProxy managedObj, global::PlanViewRange** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIPlanViewRangeProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APIPlanViewRangeProxyTypeConverter.h", 69, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsPlanViewRange();
	}

	/// <summary>
	/// Wraps a DBViewPlan in a ViewPlanProxy, forwarding owned unchanged.
	/// </summary>
	unsafe internal static object ViewPlanProxy_DBViewPlan_Creator(global::DBViewPlan* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.ViewPlanProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Writes the ImageTypeOptions behind the proxy into *nativeObj, or applies the convParam null
	/// rules.
	/// </summary>
	unsafe internal static void ConvertImageTypeOptionsToNative(Autodesk.Revit.Proxy.DB.ImageTypeOptionsProxy managedObj, global::ImageTypeOptions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				*nativeObj = null;
				return;
			}
			string FunctionName = "APIImageTypeOptionsProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Essentials\EssentialsDBAPI\inc\APIImageTypeOptionsProxyTypeConverter.h", 75, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsImageTypeOptions();
	}

	/// <summary>
	/// Builds an ImageViewProxy from a DBViewRendering pointer.
	/// </summary>
	unsafe internal static object ImageViewProxy_DBViewRendering_Creator(global::DBViewRendering* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.ImageViewProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Builds a new ColorProxy from the 32-bit value at nativeObj in every case, so the result is
	/// never null and nativeObj must not be null. The proxy receives the uint by value, not the
	/// pointer.
	/// </summary>
	unsafe internal static void ConvertNativeColorToManaged(uint* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj)
	{
		managedObj = new Autodesk.Revit.Proxy.DB.ColorProxy(*nativeObj);
	}

	/// <summary>
	/// Color travels as a plain uint rather than a pointer, so this converter differs from the
	/// rest. A null proxy with Option NULL_PTR returns without writing, leaving *nativeObj
	/// unchanged. convParam is read without a null check, so a null proxy needs a non-null
	/// convParam. Otherwise the value from getAColor is stored directly.
	/// </summary>
	unsafe internal static void ConvertColorToNative(Autodesk.Revit.Proxy.DB.ColorProxy managedObj, uint* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam.Option == ManagedProxyToNativeOption.NULL_PTR)
			{
				return;
			}
			string FunctionName = "APIAColorProxyTypeConverter::ManagedToNative";
			throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_2_0\2027_px64\Source\Foundation\UtilityAPI\Source\APIAColorProxyTypeConverter.h", 40, FunctionName), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getAColor();
	}

	/// <summary>
	/// Same hand-over as ConvertHandleToCustomFieldData. A non-null ScheduleHeightsOnSheet pointer
	/// is cleared from the handle and then wrapped with owned true, so only the proxy refers to it
	/// afterwards. A null pointer gives a null proxy.
	/// </summary>
	unsafe internal static void ConvertHandleToScheduleHeightsOnSheet(global::NativeRecord059* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy managedObj)
	{
		global::ScheduleHeightsOnSheet* nativeData = *(global::ScheduleHeightsOnSheet**)nativeObj;
		if (nativeData == null)
		{
			managedObj = null;
		}
		else
		{
			*(global::ScheduleHeightsOnSheet**)nativeObj = null;
			managedObj = new Autodesk.Revit.Proxy.DB.ScheduleHeightsOnSheetProxy(nativeData, true);
		}
	}

	/// <summary>
	/// Turns an element count into a byte count at 4 bytes per uint, and passes utq the destination
	/// and the source, each with that same byte count. Example: count 6 gives 24, so utq receives
	/// toObj, 24, fromObj, 24. A count of 0 passes 0 for both sizes.
	/// </summary>
	unsafe internal static void CopyUIntBuffer(void* toObj, void* fromObj, ulong count)
	{
		ulong byteCount = count * sizeof(uint);
		utq(toObj, byteCount, fromObj, byteCount);
	}

	/// <summary>
	/// Has an empty body: both the size and the buffer are ignored, so using it as a handler leaves
	/// the buffer untouched.
	/// </summary>
	unsafe internal static void NoOpBufferHandler(ulong size, void* buffer)
	{
	}

	/// <summary>
	/// Wraps a ScheduleSchema pointer directly, with no handle step, in a ScheduleDefinitionProxy
	/// with owned false, so the proxy only borrows the native object. A null pointer maps to a null
	/// proxy.
	/// </summary>
	unsafe internal static void ConvertScheduleSchemaToDefinition(global::ScheduleSchema* nativeObj, ref Autodesk.Revit.Proxy.DB.ScheduleDefinitionProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.ScheduleDefinitionProxy(nativeObj, false);
		}
	}
}
