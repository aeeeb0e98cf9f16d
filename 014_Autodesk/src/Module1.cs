/*
 * Moves objects between managed proxies and native pointers in both directions. The
 * Convert…ToNative methods share one decision table. A non-null proxy has its native pointer
 * written into the caller's slot. A null proxy leaves the slot alone, zeroes it, or raises
 * ArgumentNullExceptionProxy, depending on the conversion parameter. The Read… methods go the
 * other way: they take a pointer out of a native holder, clear the holder and wrap the pointer in
 * a new proxy, while the other helpers act as native-style constructors, destructors and
 * assignments.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1 {
	/// <summary>
	/// A non-null proxy stores the pointer its getter reports into the slot. A null proxy with a
	/// null convParam writes nothing, so the slot keeps whatever the caller put there. When Option
	/// is Initialize the slot becomes null. Any other option treats the argument as required and
	/// raises ArgumentNullExceptionProxy naming convParam.ArgName. The other pointer converters
	/// below repeat this table for their own types.
	/// </summary>
	internal unsafe static void ConvertCurveToNative(CurveProxy managedObj, GCurve **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					// The FunctionIdProxy only tags the exception with a fixed identifier for this
					// converter; it carries no data from the call itself.
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGCurveProxyTypeConverter.h", 120, "APIGCurveProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsGCurve();
		}
	}
	/// <summary>
	/// Same null handling, but the pointer comes from the const getter getNativeObjectAsConstGLine
	/// rather than a mutable accessor.
	/// </summary>
	internal unsafe static void ConvertLineToNative(LineProxy managedObj, GLine **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGLineProxyTypeConverter.h", 99, "APIGLineProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsConstGLine();
		}
	}
	/// <summary>
	/// A non-null transform yields the pointer from getNativeObjectAsTrf; null inputs follow the
	/// same three-way outcome as ConvertCurveToNative.
	/// </summary>
	internal unsafe static void ConvertTransformToNative(TransformProxy managedObj, Trf **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\UtilityAPI\\inc\\APITrfProxyTypeConverter.h", 69, "APITrfProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsTrf();
		}
	}
	/// <summary>
	/// Acts as a default constructor: it clears the first eight bytes of the holder, its pointer
	/// field, and returns the same address so the result can be used in place of the argument. The
	/// InitZeroed… methods further down do the same for their own holder types.
	/// </summary>
	internal unsafe static PointerHolderA *InitZeroedArc(PointerHolderA *h) {
		*(long*)h = 0L;
		return h;
	}
	/// <summary>
	/// Wraps a native pointer in a new proxy and passes the owned flag through unchanged,
	/// marshalled as a one-byte value to match a native bool. The other …Creator methods work the
	/// same way for their types.
	/// </summary>
	internal unsafe static object AreaReinforcementProxy_AreaReinforcement_Creator(AreaReinforcement *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new AreaReinforcementProxy(pNativeObj, owned);
	/// <summary>
	/// After the cast, destruction goes through the base box routine, so the box is torn down by
	/// base-level logic.
	/// </summary>
	internal unsafe static void ReleaseUnmanagedBox(APIUnmanagedBoxes.UnmanagedBox *h) => DestroyUnmanagedBoxBase((UnmanagedBoxBase *)h);
	/// <summary>
	/// Assignment style: the base routine copies the contents of A_1 into h, and h is returned so
	/// assignments can chain.
	/// </summary>
	internal unsafe static APIUnmanagedBoxes.UnmanagedBox *CopyUnmanagedBox(APIUnmanagedBoxes.UnmanagedBox *h, APIUnmanagedBoxes.UnmanagedBox *A_1) {
		AssignUnmanagedBoxBase((UnmanagedBoxBase *)h, (UnmanagedBoxBase *)A_1);
		return h;
	}
	internal unsafe static object AreaReinforcementTypeProxy_AreaReinforcementType_Creator(AreaReinforcementType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new AreaReinforcementTypeProxy(pNativeObj, owned);
	/// <summary>
	/// A live proxy contributes the pointer from getNativeObjectAsRebarShapeTerminationsData; null
	/// proxies follow the shared decision table.
	/// </summary>
	internal unsafe static void ConvertRebarShapeTerminationsToNative(RebarShapeTerminationsDataProxy managedObj, RebarShapeTerminationsData **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarShapeTerminationsDataProxyTypeConverter.h", 82, "APIRebarShapeTerminationsDataProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsRebarShapeTerminationsData();
		}
	}
	/// <summary>
	/// The section pointer is saved in the block before entering, so LeaveCriticalBlock can later
	/// find the same section from the block alone. EnterCriticalSection blocks until the calling
	/// thread owns the section, and that thread may enter it again; each entry needs its own
	/// matching leave.
	/// </summary>
	internal unsafe static DiscardedObjectsHospice.CriticalBlock *EnterCriticalBlock(DiscardedObjectsHospice.CriticalBlock *h, _RTL_CRITICAL_SECTION *cs) {
		*(long*)h = (long)((ulong)cs);
		EnterCriticalSection(cs);
		return h;
	}
	/// <summary>
	/// Reads back the pointer saved by EnterCriticalBlock, so it must only be called on a block
	/// that was entered and has not yet been left.
	/// </summary>
	internal unsafe static void LeaveCriticalBlock(DiscardedObjectsHospice.CriticalBlock *h) => LeaveCriticalSection((_RTL_CRITICAL_SECTION *)(*(long*)h));
	/// <summary>
	/// Accepts a pointer and performs no work, leaving the referenced memory untouched.
	/// </summary>
	internal unsafe static void NoOpRelease(void *A_0) {
	}
	/// <summary>
	/// A null proxy with a null convParam writes nothing here. Callers that need a zeroed slot must
	/// initialise it themselves or pass the Initialize option.
	/// </summary>
	internal unsafe static void ConvertBarTerminationsToNative(BarTerminationsDataProxy managedObj, BarTerminationsData **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIBarTerminationsDataProxyTypeConverter.h", 82, "APIBarTerminationsDataProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsBarTerminationsData();
		}
	}
	/// <summary>
	/// The diameter options pointer comes from getNativeObjectAsBarTypeDiameterOptions; null
	/// handling matches the other converters.
	/// </summary>
	internal unsafe static void ConvertBarTypeDiameterOptionsToNative(BarTypeDiameterOptionsProxy managedObj, BarTypeDiameterOptions **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIBarTypeDiameterOptionsProxyTypeConverter.h", 69, "APIBarTypeDiameterOptionsProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsBarTypeDiameterOptions();
		}
	}
	/// <summary>
	/// new string over a character pointer copies characters up to the first null terminator, so
	/// the managed string no longer depends on the native buffer once this returns.
	/// </summary>
	internal unsafe static void ReadNativeString(AString *nativeObj, ref string managedObj) => managedObj = new string(GetAStringBuffer(nativeObj));
	/// <summary>
	/// Copies only the first four bytes, a single int, from rhs into noop, then returns noop so
	/// assignments can chain. For example, an rhs holding 3 leaves noop holding 3.
	/// </summary>
	internal unsafe static ElementIterationOptions *AssignIterationOptions(ElementIterationOptions *noop, ElementIterationOptions *rhs) {
		*(int*)noop = *(int*)rhs;
		return noop;
	}
	/// <summary>
	/// The schedule pointer from getNativeObjectAsDBViewSchedule is written as is; no ownership
	/// flag is involved in this direction.
	/// </summary>
	internal unsafe static void ConvertViewScheduleToNative(ViewScheduleProxy managedObj, DBViewSchedule **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIDBViewScheduleProxyTypeConverter.h", 79, "APIDBViewScheduleProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsDBViewSchedule();
		}
	}
	/// <summary>
	/// Runs the destructor first, and releases storage only when the bit with value 1 is set in
	/// A_1. With A_1 equal to 0 the object is destroyed in place and its memory stays allocated.
	/// With A_1 equal to 1 the memory is passed to delete. The pointer is returned either way.
	/// </summary>
	internal unsafe static void *DestroyBendingDetailFieldProperties(BendingDetailCustomFieldProperties *h, uint A_1) {
		DestructBendingDetailFieldProperties(h);
		if ((A_1 & 1) != 0) {
			delete((void *)h, 168UL);
		}
		return (void *)h;
	}
	/// <summary>
	/// Unlike the pointer converters, this one reads convParam without a null check, so callers
	/// must supply it whenever managedObj may be null. A null proxy with Initialize leaves the slot
	/// untouched instead of zeroing it. A live proxy writes its colour as a 32-bit integer rather
	/// than a pointer.
	/// </summary>
	internal unsafe static void ConvertColorToNative(ColorProxy managedObj, uint *nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam.Option != ManagedProxyToNativeOption.Initialize) {
				FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\UtilityAPI\\Source\\APIAColorProxyTypeConverter.h", 40, "APIAColorProxyTypeConverter::ManagedToNative");
				throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
			}
		} else {
			*(int*)nativeObj = (int)managedObj.getAColor();
		}
	}
	internal unsafe static void ConvertDimensionStyleToNative(DimensionTypeProxy managedObj, DimensionStyle **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIDimensionStyleProxyTypeConverter.h", 79, "APIDimensionStyleProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsDimensionStyle();
		}
	}
	/// <summary>
	/// The const and non-const node converters share their null handling; they differ only in the
	/// getter that supplies the pointer, here getNativeObjectAsConstGNode.
	/// </summary>
	internal unsafe static void ConvertGeometryObjectToConstNode(GeometryObjectProxy managedObj, GNode **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGNodeProxyTypeConverter.h", 99, "APIGNodeProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsConstGNode();
		}
	}
	/// <summary>
	/// Mutable counterpart of ConvertGeometryObjectToConstNode. It reads getNativeObjectAsGNode and
	/// tags its exception with a different identifier.
	/// </summary>
	internal unsafe static void ConvertGeometryObjectToNode(GeometryObjectProxy managedObj, GNode **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGNodeProxyTypeConverter.h", 120, "APIGNodeProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsGNode();
		}
	}
	/// <summary>
	/// Returns the destination without copying anything from A_1, so after the call noop holds
	/// exactly what it held before.
	/// </summary>
	internal unsafe static FriendOfDimInfoCollection *AssignDimInfoCollection(FriendOfDimInfoCollection *noop, FriendOfDimInfoCollection *A_1) => noop;
	/// <summary>
	/// Null tags follow the shared table. A live tag contributes getNativeObjectAsIndependentTag.
	/// </summary>
	internal unsafe static void ConvertIndependentTagToNative(IndependentTagProxy managedObj, IndependentTag **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIIndependentTagProxyTypeConverter.h", 79, "APIIndependentTagProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsIndependentTag();
		}
	}
	/// <summary>
	/// The same zeroing constructor as InitZeroedArc, applied to this handle type.
	/// </summary>
	internal unsafe static NativeHandle136 *InitZeroedArm(NativeHandle136 *h) {
		*(long*)h = 0L;
		return h;
	}
	internal unsafe static PointerHolderB *InitZeroedApq(PointerHolderB *h) {
		*(long*)h = 0L;
		return h;
	}
	internal unsafe static NativeHandle128 *InitZeroedArn(NativeHandle128 *h) {
		*(long*)h = 0L;
		return h;
	}
	internal unsafe static NativeHandle106 *InitZeroedAro(NativeHandle106 *h) {
		*(long*)h = 0L;
		return h;
	}
	internal unsafe static PointerHolderD *InitZeroedArp(PointerHolderD *h) {
		*(long*)h = 0L;
		return h;
	}
	/// <summary>
	/// Moves the pointer out of the handle. The handle's slot is cleared before the proxy is built,
	/// so afterwards only the proxy refers to the native object. A handle that already holds null
	/// produces a null proxy and stays unchanged.
	/// </summary>
	internal unsafe static void ReadComputationDataFor3DPathSet(NativeHandleC *nativeObj, ref ComputationDataFor3DPathSetProxy managedObj) {
		ComputationDataFor3DPathSet *value = *(ComputationDataFor3DPathSet **)nativeObj;
		if (value != null) {
			ComputationDataFor3DPathSet *value2 = value;
			*(long*)nativeObj = 0L;
			managedObj = new ComputationDataFor3DPathSetProxy(value2);
		} else {
			managedObj = null;
		}
	}
	/// <summary>
	/// This is the reverse of ReadComputationDataFor3DPathSet, and the handle is not cleared in
	/// this direction. A non-null proxy copies its pointer into the slot.
	/// </summary>
	internal unsafe static void ConvertComputationDataFor3DPathSetToNative(ComputationDataFor3DPathSetProxy managedObj, ComputationDataFor3DPathSet **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIComputationDataFor3DPathSetProxyTypeConverter.h", 82, "APIComputationDataFor3DPathSetProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsComputationDataFor3DPathSet();
		}
	}
	/// <summary>
	/// For example, a null RebarProxy with Initialize leaves a null Rebar pointer in the slot. With
	/// any other option the call throws before anything is written.
	/// </summary>
	internal unsafe static void ConvertRebarToNative(RebarProxy managedObj, Rebar **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarProxyTypeConverter.h", 79, "APIRebarProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsRebar();
		}
	}
	/// <summary>
	/// The bit with value 1 in A_1 decides whether storage is released at all, and the bit with
	/// value 4 then picks how. With A_1 equal to 5 both bits are set and delete is called. With A_1
	/// equal to 1 the memory goes to FreeComputationDataFor3DPathSet. With A_1 equal to 4 nothing
	/// is released, because the value-1 bit is clear.
	/// </summary>
	internal unsafe static void *DestroyComputationDataFor3DPathSet(ComputationDataFor3DPathSet *h, uint A_1) {
		DestructComputationDataFor3DPathSet(h);
		if ((A_1 & 1) != 0) {
			if ((A_1 & 4) != 0) {
				delete((void *)h, 88UL);
			} else {
				FreeComputationDataFor3DPathSet((void *)h);
			}
		}
		return (void *)h;
	}
	internal unsafe static NativeHandle127 *InitZeroedAru(NativeHandle127 *h) {
		*(long*)h = 0L;
		return h;
	}
	internal unsafe static NativeHandle104 *InitZeroedAqb(NativeHandle104 *h) {
		*(long*)h = 0L;
		return h;
	}
	internal unsafe static PointerHolderE *InitZeroedArv(PointerHolderE *h) {
		*(long*)h = 0L;
		return h;
	}
	/// <summary>
	/// A thin forwarder; the reading logic lives in ReadConstraintToRebarEdgePropertiesCore.
	/// </summary>
	internal unsafe static void ReadConstraintToRebarEdgeProperties(ConstraintToRebarEdgeProperties *nativeObj, ref ConstraintToRebarEdgePropertiesProxy managedObj) => ReadConstraintToRebarEdgePropertiesCore(nativeObj, ref managedObj);
	internal unsafe static void ConvertConstraintToRebarEdgePropertiesToNative(ConstraintToRebarEdgePropertiesProxy managedObj, ConstraintToRebarEdgeProperties **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIConstraintToRebarEdgePropertiesProxyTypeConverter.h", 82, "APIConstraintToRebarEdgePropertiesProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsConstraintToRebarEdgeProperties();
		}
	}
	/// <summary>
	/// The cover type proxy converts through getNativeObjectAsCoverType and follows the same null
	/// rules as the others.
	/// </summary>
	internal unsafe static void ConvertCoverTypeToNative(RebarCoverTypeProxy managedObj, CoverType **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APICoverTypeProxyTypeConverter.h", 79, "APICoverTypeProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsCoverType();
		}
	}
	internal unsafe static object RebarCoverTypeProxy_CoverType_Creator(CoverType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new RebarCoverTypeProxy(pNativeObj, owned);
	internal unsafe static object EndTreatmentTypeProxy_EndTreatmentType_Creator(EndTreatmentType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new EndTreatmentTypeProxy(pNativeObj, owned);
	/// <summary>
	/// Curve loops convert through getNativeObjectAsCurveLoop. A null loop without convParam leaves
	/// the slot as the caller set it.
	/// </summary>
	internal unsafe static void ConvertCurveLoopToNative(CurveLoopProxy managedObj, CurveLoop **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APICurveLoopProxyTypeConverter.h", 79, "APICurveLoopProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsCurveLoop();
		}
	}
	internal unsafe static void ConvertFabricAreaToNative(FabricAreaProxy managedObj, FabricArea **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIFabricAreaProxyTypeConverter.h", 79, "APIFabricAreaProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsFabricArea();
		}
	}
	internal unsafe static NativeHandle126 *InitZeroedAsa(NativeHandle126 *h) {
		*(long*)h = 0L;
		return h;
	}
	internal unsafe static NativeHandle98 *InitZeroedAry(NativeHandle98 *h) {
		*(long*)h = 0L;
		return h;
	}
	internal unsafe static PointerHolderF *InitZeroedAsb(PointerHolderF *h) {
		*(long*)h = 0L;
		return h;
	}
	internal unsafe static object FabricAreaProxy_FabricArea_Creator(FabricArea *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new FabricAreaProxy(pNativeObj, owned);
	internal unsafe static object FabricAreaTypeProxy_FabricAreaType_Creator(FabricAreaType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new FabricAreaTypeProxy(pNativeObj, owned);
	internal unsafe static object FabricReinSpanSymbolProxy_FabricReinSpanSymbol_Creator(FabricReinSpanSymbol *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new FabricReinSpanSymbolProxy(pNativeObj, owned);
	internal unsafe static object FabricRoundingManagerProxy_FabricRoundingManager_Creator(FabricRoundingManager *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new FabricRoundingManagerProxy(pNativeObj, owned);
	internal unsafe static object FabricSheetProxy_FabricSheet_Creator(FabricSheet *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new FabricSheetProxy(pNativeObj, owned);
	/// <summary>
	/// A live wire item contributes getNativeObjectAsFabricWireItem. DestroyFabricWireItem below
	/// tears down the native object this pointer refers to.
	/// </summary>
	internal unsafe static void ConvertFabricWireItemToNative(FabricWireItemProxy managedObj, FabricWireItem **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIFabricWireItemProxyTypeConverter.h", 79, "APIFabricWireItemProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsFabricWireItem();
		}
	}
	internal unsafe static PointerHolderG *InitZeroedAsf(PointerHolderG *h) {
		*(long*)h = 0L;
		return h;
	}
	internal unsafe static object FabricSheetTypeProxy_FabricSheetType_Creator(FabricSheetType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new FabricSheetTypeProxy(pNativeObj, owned);
	/// <summary>
	/// Uses the same flag handling as DestroyComputationDataFor3DPathSet: the value-1 bit requests
	/// release, and the value-4 bit selects delete over FreeFabricWireItem.
	/// </summary>
	internal unsafe static void *DestroyFabricWireItem(FabricWireItem *h, uint A_1) {
		DestructFabricWireItem(h);
		if ((A_1 & 1) != 0) {
			if ((A_1 & 4) != 0) {
				delete((void *)h, 64UL);
			} else {
				FreeFabricWireItem((void *)h);
			}
		}
		return (void *)h;
	}
	internal unsafe static object FabricWireItemProxy_FabricWireItem_Creator(FabricWireItem *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new FabricWireItemProxy(pNativeObj, owned);
	internal unsafe static object FabricWireTypeProxy_FabricWireType_Creator(FabricWireType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new FabricWireTypeProxy(pNativeObj, owned);
	/// <summary>
	/// Casts the box to its base type so the base destruction routine tears it down.
	/// </summary>
	internal unsafe static void ReleaseStdAsgBox(std.StdBox *h) => DestroyStdBoxBase((std.StdBoxBase *)h);
	/// <summary>
	/// Release runs through the ApplicationException destruction routine after casting to that base
	/// type.
	/// </summary>
	internal unsafe static void ReleaseInvalidExternalObject(InvalidExternalObjectException *h) => DestroyApplicationException((ApplicationException *)h);
	/// <summary>
	/// Calls ICustomHandleBehaviorBridgeCreator.create and discards anything it returns.
	/// </summary>
	internal static void InvokeBridgeCreator() => ICustomHandleBehaviorBridgeCreator.create();
	/// <summary>
	/// A constructor-style wrapper: it makes the same create call and returns h without writing to
	/// it.
	/// </summary>
	internal unsafe static c.ICustomHandleBehaviorBridgeCreatorConstructor *InitBridgeCreatorConstructor(c.ICustomHandleBehaviorBridgeCreatorConstructor *h) {
		ICustomHandleBehaviorBridgeCreator.create();
		return h;
	}
	/// <summary>
	/// Performs the same move as ReadComputationDataFor3DPathSet: the handle slot is zeroed once
	/// its pointer is taken, and an empty handle yields a null proxy.
	/// </summary>
	internal unsafe static void ReadRebarConstraint(RebarConstraintHandle *nativeObj, ref RebarConstraintProxy managedObj) {
		RebarConstraint *value = *(RebarConstraint **)nativeObj;
		if (value != null) {
			RebarConstraint *value2 = value;
			*(long*)nativeObj = 0L;
			managedObj = new RebarConstraintProxy(value2);
		} else {
			managedObj = null;
		}
	}
	/// <summary>
	/// Paired with ReadRebarConstraint. This direction copies the proxy's pointer into the slot
	/// and, within this method, clears nothing on the proxy side.
	/// </summary>
	internal unsafe static void ConvertRebarConstraintToNative(RebarConstraintProxy managedObj, RebarConstraint **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarConstraintProxyTypeConverter.h", 82, "APIRebarConstraintProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsRebarConstraint();
		}
	}
	/// <summary>
	/// Transfers the splice geometry pointer into a new proxy and clears the handle, so reading the
	/// same handle again yields null.
	/// </summary>
	internal unsafe static void ReadRebarSpliceGeometry(NativeHandle46 *nativeObj, ref RebarSpliceGeometryProxy managedObj) {
		RebarSpliceGeometry *value = *(RebarSpliceGeometry **)nativeObj;
		if (value != null) {
			RebarSpliceGeometry *value2 = value;
			*(long*)nativeObj = 0L;
			managedObj = new RebarSpliceGeometryProxy(value2);
		} else {
			managedObj = null;
		}
	}
	/// <summary>
	/// Splice geometry uses getNativeObjectAsRebarSpliceGeometry. A null proxy with a
	/// non-Initialize option raises ArgumentNullExceptionProxy naming convParam.ArgName.
	/// </summary>
	internal unsafe static void ConvertRebarSpliceGeometryToNative(RebarSpliceGeometryProxy managedObj, RebarSpliceGeometry **nativeObj, ManagedProxyToNativeParameter convParam) {
		if (managedObj == null) {
			if (convParam != null) {
				if (convParam.Option == ManagedProxyToNativeOption.Initialize) {
					*(long*)nativeObj = 0L;
				} else {
					FunctionIdProxy tile = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarSpliceGeometryProxyTypeConverter.h", 82, "APIRebarSpliceGeometryProxyTypeConverter::ManagedToNative");
					throw new ArgumentNullExceptionProxy(tile, convParam.ArgName, convParam.ToString());
				}
			}
		} else {
			*(long*)nativeObj = managedObj.getNativeObjectAsRebarSpliceGeometry();
		}
	}
}
