/*
 * Moves objects between managed proxy wrappers and native pointers in both directions. The
 * Convert* methods write the native pointer a proxy holds into a slot the caller supplies, and
 * they handle a null proxy according to a ManagedProxyToNativeParameter. The *_Creator and Read*
 * methods go the other way: they wrap a native pointer in a new proxy, and an owned flag records
 * whether that proxy takes the native object. The Release* methods run a teardown call for their
 * type and then free memory or not, depending on flag bits. The NullifyHandle* methods zero the
 * first pointer-sized field of a native block.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Runtime.Marshaling;
using Autodesk.Revit.Proxy.Runtime.Marshaling.ProxyTypeConverter;

internal partial class Module1
{
	/// <summary>
	/// Writes the GCurve pointer that managedObj holds into *nativeObj. A null proxy has three
	/// outcomes. If convParam is null, nothing is written and *nativeObj keeps its old contents. If
	/// Option is ConvertNullAsNullPointer, the slot is set to zero. Any other option throws
	/// ArgumentNullExceptionProxy. Every Convert* method in this class follows this same scheme and
	/// differs only in the accessor it calls and the location it reports.
	/// </summary>
	internal unsafe static void ConvertCurveToNative(Autodesk.Revit.Proxy.DB.CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					// The converter name and the source location given to FunctionIdProxy identify
					// where the null was rejected. convParam.ArgName and convParam.ToString() go
					// into the exception as well.
					string h = "APIGCurveProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGCurveProxyTypeConverter.h", 99, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsConstGCurve();
		}
	}

	/// <summary>
	/// Same null handling as ConvertCurveToNative, but the pointer comes from the proxy's const
	/// GLine accessor.
	/// </summary>
	internal unsafe static void ConvertLineToNative(Autodesk.Revit.Proxy.DB.LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIGLineProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGLineProxyTypeConverter.h", 99, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsConstGLine();
		}
	}

	/// <summary>
	/// Sets the first pointer-sized field of the block to zero and returns the same pointer, so the
	/// call can sit inline where the cleared block is used. NullifyHandleB through NullifyHandleP
	/// have the same body for their own block types.
	/// </summary>
	internal unsafe static OpaqueNativeBlock132* NullifyHandleA(OpaqueNativeBlock132* h)
	{
		*(nint*)h = 0;
		return h;
	}

	internal unsafe static OpaqueNativeBlock110* NullifyHandleB(OpaqueNativeBlock110* h)
	{
		*(nint*)h = 0;
		return h;
	}

	internal unsafe static NativeHandleC* NullifyHandleC(NativeHandleC* h)
	{
		*(nint*)h = 0;
		return h;
	}

	/// <summary>
	/// Wraps the native Ceiling in a new proxy and returns it typed as object. owned arrives from
	/// native code as a one-byte boolean (UnmanagedType.U1) and is passed straight to the proxy
	/// constructor. Every *_Creator method below has this shape.
	/// </summary>
	internal unsafe static object CeilingProxy_Ceiling_Creator(Ceiling* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.CeilingProxy(pNativeObj, owned);
	}

	internal unsafe static object CeilingTypeProxy_CompoundCeilingType_Creator(CompoundCeilingType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.CeilingTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Fills managedObj by delegating entirely to lkf. No null check is made here, so any null
	/// handling is up to lkf.
	/// </summary>
	internal unsafe static void ReadCompoundStructureLayer(CompoundStructureLayer* nativeObj, ref Autodesk.Revit.Proxy.DB.CompoundStructureLayerProxy managedObj)
	{
		lkf(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Null handling matches ConvertCurveToNative. A non-null proxy yields its non-const
	/// CompoundStructureLayer pointer.
	/// </summary>
	internal unsafe static void ConvertCompoundStructureLayerToNative(Autodesk.Revit.Proxy.DB.CompoundStructureLayerProxy managedObj, CompoundStructureLayer** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APICompoundStructureLayerProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APICompoundStructureLayerProxyTypeConverter.h", 82, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsCompoundStructureLayer();
		}
	}

	/// <summary>
	/// Takes the CompoundStructure pointer out of the first field of a holder block. If that field
	/// holds 0, managedObj becomes null and the block is left untouched. If it holds an address,
	/// the field is set to 0 before the proxy is built, so the holder no longer refers to the
	/// object.
	/// </summary>
	internal unsafe static void ReadCompoundStructure(NativeBlock018* nativeObj, ref Autodesk.Revit.Proxy.DB.CompoundStructureProxy managedObj)
	{
		nint num = *(nint*)nativeObj;
		if (num == 0)
		{
			managedObj = null;
			return;
		}
		CompoundStructure* nativeObj2 = (CompoundStructure*)num;
		*(nint*)nativeObj = 0;
		// This uses the proxy constructor without an owned argument, unlike
		// ReadFormaTriangleMeshFromHandle, which passes owned: true.
		managedObj = new Autodesk.Revit.Proxy.DB.CompoundStructureProxy(nativeObj2);
	}

	/// <summary>
	/// Converts in the other direction from ReadCompoundStructure. It writes the proxy's pointer
	/// into the slot and does not clear or transfer anything on the proxy side.
	/// </summary>
	internal unsafe static void ConvertCompoundStructureToNative(Autodesk.Revit.Proxy.DB.CompoundStructureProxy managedObj, CompoundStructure** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APICompoundStructureProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APICompoundStructureProxyTypeConverter.h", 82, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsCompoundStructure();
		}
	}

	/// <summary>
	/// Takes a DocumentProxy but writes a ControlledConstDocAccess pointer, obtained through the
	/// proxy's dedicated accessor.
	/// </summary>
	internal unsafe static void ConvertControlledConstDocAccessToNative(Autodesk.Revit.Proxy.DB.DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		// The cast to object makes this a reference comparison, so any == operator that
		// DocumentProxy defines is not called for the null test. The same cast appears in
		// ConvertReferenceToConstPick, ConvertReferenceToPick and ConvertFloorTypeToNative.
		if ((object)managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIControlledConstDocAccessProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIControlledConstDocAccessProxyTypeConverter.h", 39, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsControlledConstDocAccess();
		}
	}

	/// <summary>
	/// Fills managedObj by delegating entirely to lkp, with no local null check.
	/// </summary>
	internal unsafe static void ReadWallSweepInfo(WallSweepInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.WallSweepInfoProxy managedObj)
	{
		lkp(nativeObj, ref managedObj);
	}

	/// <summary>
	/// Standard null handling. A non-null proxy writes its WallSweepInfo pointer.
	/// </summary>
	internal unsafe static void ConvertWallSweepInfoToNative(Autodesk.Revit.Proxy.DB.WallSweepInfoProxy managedObj, WallSweepInfo** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIWallSweepInfoProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIWallSweepInfoProxyTypeConverter.h", 82, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsWallSweepInfo();
		}
	}

	/// <summary>
	/// Always runs nqn on h first; the bits of A_0 then choose what else happens. If bit 0 is
	/// clear, nothing more happens: A_0 = 0 or A_0 = 4 only calls nqn. With bit 0 set and bit 2
	/// clear, as in A_0 = 1, nqm is called. With bits 0 and 2 set, as in A_0 = 5, the 72-byte block
	/// is passed to delete.
	/// </summary>
	internal unsafe static void* ReleaseCompoundStructure(CompoundStructure* h, uint A_0)
	{
		nqn(h);
		if ((A_0 & 1) != 0)
		{
			if ((A_0 & 4) == 0)
			{
				nqm(h);
			}
			else
			{
				delete(h, 72uL);
			}
		}
		// Returns h in every case, including after delete has been called on it.
		return h;
	}

	internal unsafe static NativeHandleD* NullifyHandleD(NativeHandleD* h)
	{
		*(nint*)h = 0;
		return h;
	}

	/// <summary>
	/// Standard null handling for ContourSettingItem proxies.
	/// </summary>
	internal unsafe static void ConvertContourSettingItemToNative(Autodesk.Revit.Proxy.DB.ContourSettingItemProxy managedObj, ContourSettingItem** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIContourSettingItemProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIContourSettingItemProxyTypeConverter.h", 79, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsContourSettingItem();
		}
	}

	/// <summary>
	/// The managed type here is ContourSettingProxy while the native slot is
	/// ContourSettingCellBase. This pairs with ContourSettingProxy_ContourSettingCellBase_Creator,
	/// which wraps in the opposite direction.
	/// </summary>
	internal unsafe static void ConvertContourSettingCellBaseToNative(Autodesk.Revit.Proxy.DB.ContourSettingProxy managedObj, ContourSettingCellBase** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIContourSettingCellBaseProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIContourSettingCellBaseProxyTypeConverter.h", 79, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsContourSettingCellBase();
		}
	}

	internal unsafe static object ContourSettingProxy_ContourSettingCellBase_Creator(ContourSettingCellBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.ContourSettingProxy(pNativeObj, owned);
	}

	internal unsafe static object ContourSettingItemProxy_ContourSettingItem_Creator(ContourSettingItem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.ContourSettingItemProxy(pNativeObj, owned);
	}

	internal unsafe static object CurtainSystemTypeProxy_CurtaSystemAttr_Creator(CurtaSystemAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.CurtainSystemTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// The CurtaSystemBase pointer is handed to the CurtainSystemBaseProxy constructor as HostObj*,
	/// unlike the other creators, which pass their pointer type unchanged.
	/// </summary>
	internal unsafe static object CurtainSystemBaseProxy_CurtaSystemBase_Creator(CurtaSystemBase* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.CurtainSystemBaseProxy((HostObj*)pNativeObj, owned);
	}

	internal unsafe static object CurtainSystemProxy_CurtaSystem_Creator(CurtaSystem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.CurtainSystemProxy(pNativeObj, owned);
	}

	internal unsafe static object CurtainGridLineProxy_CurtainGridLine_Creator(CurtainGridLine* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.CurtainGridLineProxy(pNativeObj, owned);
	}

	internal unsafe static object DefaultDivideSettingsProxy_DefaultDivideSettings_Creator(DefaultDivideSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.DefaultDivideSettingsProxy(pNativeObj, owned);
	}

	internal unsafe static object DisableAnalyticalModelCBProxy_DisableAnalyticalModelCB_Creator(DisableAnalyticalModelCB* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.DisableAnalyticalModelCBProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Same as ConvertReferenceToPick, except that the pointer comes from the const Pick accessor
	/// and a different location goes to FunctionIdProxy when a null is rejected.
	/// </summary>
	internal unsafe static void ConvertReferenceToConstPick(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if ((object)managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIPickProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsConstPick();
		}
	}

	/// <summary>
	/// Non-const counterpart of ConvertReferenceToConstPick. Both write into a Pick** slot.
	/// </summary>
	internal unsafe static void ConvertReferenceToPick(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if ((object)managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIPickProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 96, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsPick();
		}
	}

	internal unsafe static object DividedSurfaceProxy_DividedSurface_Creator(DividedSurface* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.DividedSurfaceProxy(pNativeObj, owned);
	}

	internal unsafe static object SlabEdgeTypeProxy_EdgeSlabAttr_Creator(EdgeSlabAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.SlabEdgeTypeProxy(pNativeObj, owned);
	}

	internal unsafe static NativeHandleE* NullifyHandleE(NativeHandleE* h)
	{
		*(nint*)h = 0;
		return h;
	}

	internal unsafe static object FaceToposolidProxy_FaceToposolid_Creator(FaceToposolid* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.FaceToposolidProxy(pNativeObj, owned);
	}

	internal unsafe static object FaceWallProxy_FaceWall_Creator(FaceWall* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.FaceWallProxy(pNativeObj, owned);
	}

	internal unsafe static object FasciaTypeProxy_FasciaAttr_Creator(FasciaAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Architecture.FasciaTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Takes a FloorTypeProxy and writes its FloorAttributes pointer.
	/// FloorTypeProxy_FloorAttributes_Creator wraps in the opposite direction.
	/// </summary>
	internal unsafe static void ConvertFloorTypeToNative(Autodesk.Revit.Proxy.DB.FloorTypeProxy managedObj, FloorAttributes** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if ((object)managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIFloorAttributesProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIFloorAttributesProxyTypeConverter.h", 79, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsFloorAttributes();
		}
	}

	internal unsafe static object FloorTypeProxy_FloorAttributes_Creator(FloorAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.FloorTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Wraps a SlabShapeEditor with owned: false, so the proxy does not take the native object. A
	/// null pointer yields a null proxy rather than a wrapper around zero.
	/// </summary>
	internal unsafe static void ReadSlabShapeEditor(SlabShapeEditor* nativeObj, ref Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy(nativeObj, owned: false);
		}
	}

	/// <summary>
	/// Standard null handling. A non-null proxy gives its pointer through getNativeObjectAsSSE.
	/// </summary>
	internal unsafe static void ConvertSlabShapeEditorToNative(Autodesk.Revit.Proxy.DB.SlabShapeEditorProxy managedObj, SlabShapeEditor** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APISSEProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APISSEProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsSSE();
		}
	}

	internal unsafe static object FloorProxy_Floor_Creator(Floor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.FloorProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Builds a managed string from what nlj returns for nativeObj. No null check is made on
	/// nativeObj here.
	/// </summary>
	internal unsafe static void ReadNativeString(AString* nativeObj, ref string managedObj)
	{
		managedObj = new string(nlj(nativeObj));
	}

	/// <summary>
	/// Runs nqs on h, then passes the 32-byte block to delete only when bit 0 of A_0 is set. For
	/// example, A_0 = 0 only calls nqs, while A_0 = 1 also deletes. Returns h either way.
	/// </summary>
	internal unsafe static void* ReleaseFormaBuilding(FormaBuilding* h, uint A_0)
	{
		nqs(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 32uL);
		}
		return h;
	}

	/// <summary>
	/// Standard null handling for FormaBuilding proxies.
	/// </summary>
	internal unsafe static void ConvertFormaBuildingToNative(Autodesk.Revit.Proxy.DB.FormaBuildingProxy managedObj, FormaBuilding** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIFormaBuildingProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIFormaBuildingProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsFormaBuilding();
		}
	}

	/// <summary>
	/// Standard null handling for FormaRoadPolylineClampGroup proxies.
	/// </summary>
	internal unsafe static void ConvertFormaRoadPolylineClampGroupToNative(Autodesk.Revit.Proxy.DB.FormaRoadPolylineClampGroupProxy managedObj, FormaRoadPolylineClampGroup** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIFormaRoadPolylineClampGroupProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIFormaRoadPolylineClampGroupProxyTypeConverter.h", 82, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsFormaRoadPolylineClampGroup();
		}
	}

	/// <summary>
	/// Standard null handling for FormaRoadRegions proxies.
	/// </summary>
	internal unsafe static void ConvertFormaRoadRegionsToNative(Autodesk.Revit.Proxy.DB.FormaRoadRegionsProxy managedObj, FormaRoadRegions** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIFormaRoadRegionsProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIFormaRoadRegionsProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsFormaRoadRegions();
		}
	}

	/// <summary>
	/// Wraps a FormaRoadTriangulationResult with owned: false, and a null pointer gives a null
	/// proxy. This is the same pattern as ReadSlabShapeEditor.
	/// </summary>
	internal unsafe static void ReadFormaRoadTriangulationResult(FormaRoadTriangulationResult* nativeObj, ref Autodesk.Revit.Proxy.DB.FormaRoadTriangulationResultProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.FormaRoadTriangulationResultProxy(nativeObj, owned: false);
		}
	}

	/// <summary>
	/// Runs nzx on h and, when bit 0 of A_0 is set, passes the 32-byte block to delete. Returns h
	/// in both cases.
	/// </summary>
	internal unsafe static void* ReleaseFormaTriangleMesh(FormaTriangleMesh* h, uint A_0)
	{
		nzx(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 32uL);
		}
		return h;
	}

	/// <summary>
	/// Moves a FormaTriangleMesh out of a holder block. If the first field is 0, the result is null
	/// and the block is unchanged. Otherwise the field is zeroed and the proxy is built with owned:
	/// true, so the proxy takes the object from the holder.
	/// </summary>
	internal unsafe static void ReadFormaTriangleMeshFromHandle(NativeBlock089* nativeObj, ref Autodesk.Revit.Proxy.DB.FormaTriangleMeshProxy managedObj)
	{
		nint num = *(nint*)nativeObj;
		if (num == 0)
		{
			managedObj = null;
			return;
		}
		FormaTriangleMesh* nativeObj2 = (FormaTriangleMesh*)num;
		*(nint*)nativeObj = 0;
		managedObj = new Autodesk.Revit.Proxy.DB.FormaTriangleMeshProxy(nativeObj2, owned: true);
	}

	/// <summary>
	/// Borrowing counterpart of ReadFormaTriangleMeshFromHandle. It takes a direct pointer, leaves
	/// the source untouched, and builds the proxy with owned: false.
	/// </summary>
	internal unsafe static void ReadFormaTriangleMesh(FormaTriangleMesh* nativeObj, ref Autodesk.Revit.Proxy.DB.FormaTriangleMeshProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new Autodesk.Revit.Proxy.DB.FormaTriangleMeshProxy(nativeObj, owned: false);
		}
	}

	/// <summary>
	/// Standard null handling for FormaTriangleMesh proxies.
	/// </summary>
	internal unsafe static void ConvertFormaTriangleMeshToNative(Autodesk.Revit.Proxy.DB.FormaTriangleMeshProxy managedObj, FormaTriangleMesh** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIFormaTriangleMeshProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIFormaTriangleMeshProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsFormaTriangleMesh();
		}
	}

	/// <summary>
	/// Runs nzw on h and, when bit 0 of A_0 is set, passes the 24-byte block to delete. Returns h
	/// either way.
	/// </summary>
	internal unsafe static void* ReleaseFormaRoad(FormaRoad* h, uint A_0)
	{
		nzw(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 24uL);
		}
		return h;
	}

	internal unsafe static NativeHandleF* NullifyHandleF(NativeHandleF* h)
	{
		*(nint*)h = 0;
		return h;
	}

	internal unsafe static NativeHandleG* NullifyHandleG(NativeHandleG* h)
	{
		*(nint*)h = 0;
		return h;
	}

	internal unsafe static NativeHandleH* NullifyHandleH(NativeHandleH* h)
	{
		*(nint*)h = 0;
		return h;
	}

	internal unsafe static OpaqueNativeBlock135* NullifyHandleI(OpaqueNativeBlock135* h)
	{
		*(nint*)h = 0;
		return h;
	}

	internal unsafe static OpaqueNativeBlock119* NullifyHandleJ(OpaqueNativeBlock119* h)
	{
		*(nint*)h = 0;
		return h;
	}

	internal unsafe static NativeHandleK* NullifyHandleK(NativeHandleK* h)
	{
		*(nint*)h = 0;
		return h;
	}

	internal unsafe static NativeHandleL* NullifyHandleL(NativeHandleL* h)
	{
		*(nint*)h = 0;
		return h;
	}

	/// <summary>
	/// Runs nzr on h and, when bit 0 of A_0 is set, passes the 16-byte block to delete. Returns h
	/// either way.
	/// </summary>
	internal unsafe static void* ReleaseFormaRoadPolylineClampGroup(FormaRoadPolylineClampGroup* h, uint A_0)
	{
		nzr(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	internal unsafe static NativeHandleM* NullifyHandleM(NativeHandleM* h)
	{
		*(nint*)h = 0;
		return h;
	}

	/// <summary>
	/// Runs nzo on h and, when bit 0 of A_0 is set, passes the 32-byte block to delete. Returns h
	/// either way.
	/// </summary>
	internal unsafe static void* ReleaseFormaRoadTriangulationResult(FormaRoadTriangulationResult* h, uint A_0)
	{
		nzo(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 32uL);
		}
		return h;
	}

	/// <summary>
	/// Runs nzm on h and, when bit 0 of A_0 is set, passes the 32-byte block to delete. Returns h
	/// either way.
	/// </summary>
	internal unsafe static void* ReleaseFormaRoadRegions(FormaRoadRegions* h, uint A_0)
	{
		nzm(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 32uL);
		}
		return h;
	}

	/// <summary>
	/// Standard null handling for FormaRoad proxies.
	/// </summary>
	internal unsafe static void ConvertFormaRoadToNative(Autodesk.Revit.Proxy.DB.FormaRoadProxy managedObj, FormaRoad** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIFormaRoadProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIFormaRoadProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsFormaRoad();
		}
	}

	/// <summary>
	/// Standard null handling for FormaTriangleMeshArr proxies.
	/// </summary>
	internal unsafe static void ConvertFormaTriangleMeshArrToNative(Autodesk.Revit.Proxy.DB.FormaTriangleMeshArrProxy managedObj, FormaTriangleMeshArr** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam != null)
			{
				if (convParam.Option == ManagedProxyToNativeOption.ConvertNullAsNullPointer)
				{
					*(nint*)nativeObj = 0;
				}
				else
				{
					string h = "APIFormaTriangleMeshArrProxyTypeConverter::ManagedToNative";
					throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\inc\\APIFormaTriangleMeshArrProxyTypeConverter.h", 75, h), convParam.ArgName, convParam.ToString());
				}
			}
		}
		else
		{
			*nativeObj = managedObj.getNativeObjectAsFormaTriangleMeshArr();
		}
	}

	/// <summary>
	/// Runs nzk on h and, when bit 0 of A_0 is set, passes the 24-byte block to delete. Returns h
	/// either way.
	/// </summary>
	internal unsafe static void* ReleaseFormaTriangleMeshArr(FormaTriangleMeshArr* h, uint A_0)
	{
		nzk(h);
		if ((A_0 & 1) != 0)
		{
			delete(h, 24uL);
		}
		return h;
	}

	internal unsafe static OpaqueNativeBlock136* NullifyHandleN(OpaqueNativeBlock136* h)
	{
		*(nint*)h = 0;
		return h;
	}

	internal unsafe static OpaqueNativeBlock120* NullifyHandleO(OpaqueNativeBlock120* h)
	{
		*(nint*)h = 0;
		return h;
	}

	internal unsafe static NativeHandleP* NullifyHandleP(NativeHandleP* h)
	{
		*(nint*)h = 0;
		return h;
	}

	/// <summary>
	/// Builds a GutterTypeProxy, which lives in the Architecture namespace like FasciaTypeProxy,
	/// around the native GutterAttr.
	/// </summary>
	internal unsafe static object GutterTypeProxy_GutterAttr_Creator(GutterAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.Architecture.GutterTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Wraps a HostObjAttr in a HostObjAttributesProxy, passing owned through unchanged.
	/// </summary>
	internal unsafe static object HostObjAttributesProxy_HostObjAttr_Creator(HostObjAttr* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new Autodesk.Revit.Proxy.DB.HostObjAttributesProxy(pNativeObj, owned);
	}
}
