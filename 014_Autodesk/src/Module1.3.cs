/*
 * Moves object references between managed proxy objects and native pointers for rebar, shape,
 * splice, plane, document and transaction types. ToNative converters write a proxy's native
 * pointer into a caller's slot, and when the proxy is null they follow convParam. Creator
 * factories and Wrap methods build proxies around a native pointer: Creators take an ownership
 * flag, while Wrap methods always pass owned: false. Take methods move a pointer out of a native
 * holder, zeroing the holder first. Free methods run a per-type call and then release memory by
 * flag bits, and Reset methods zero the first 8 bytes of a handle.
 */
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;

internal unsafe partial class Module1
{
	/// <summary>
	/// Writes the proxy's native pointer into *nativeObj. A null proxy has three outcomes: with no
	/// convParam the slot is left as it was, SetToDefault writes a null pointer, and any other
	/// option throws ArgumentNullExceptionProxy naming convParam.ArgName.
	/// </summary>
	internal static void ReinforcementDataToNative(ReinforcementDataProxy managedObj, ReinforcementData** nativeObj, ManagedProxyToNativeParameter? convParam)
	{
		// The cast to object makes this a reference comparison, so any == operator defined on the
		// proxy type is not used.
		if ((object)managedObj == null)
		{
			if ((object)convParam == null)
			{
				// Without a conversion parameter a null proxy is silently accepted, and the
				// caller's slot keeps its previous contents.
				return;
			}
			// Zeroing 8 bytes through the slot stores a null pointer, which assumes 64-bit
			// pointers.
			if (convParam.Option == ManagedProxyToNativeOption.SetToDefault)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			string data = "APIReinforcementDataProxyTypeConverter::ManagedToNative";
			// The exception carries a function identifier built from a location string and the
			// converter name, plus the argument name and the text of convParam.
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIReinforcementDataProxyTypeConverter.h", 79, data), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsReinforcementData();
	}

	/// <summary>
	/// Forwards the owned flag unchanged, so the caller alone decides whether the new proxy is
	/// created as owning the native object.
	/// </summary>
	internal static object RebarCouplerProxy_RebarCoupler_Creator(RebarCoupler* pNativeObj, bool owned)
	{
		return new RebarCouplerProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Calls oya on obj every time. Only when bit 0 of flags is set is the memory released with a
	/// size of 80. For example, flags = 1 calls oya and then delete, while flags = 0 calls only
	/// oya. The pointer is returned in both cases, even after release.
	/// </summary>
	internal static void* FreeRebarCrankOverridableParameters(RebarCrankOverridableParameters* obj, uint flags)
	{
		oya(obj);
		if ((flags & 1u) != 0)
		{
			delete(obj, (ulong)80);
		}
		return obj;
	}

	/// <summary>
	/// Follows the same flag rule as the other two-step Free methods: oyb always runs, and bit 0 of
	/// flags adds a delete of 24 bytes.
	/// </summary>
	internal static void* FreeRebarFreeFormAccessor(RebarFreeFormAccessor* obj, uint flags)
	{
		oyb(obj);
		if ((flags & 1u) != 0)
		{
			delete(obj, (ulong)24);
		}
		return obj;
	}

	/// <summary>
	/// Zeroes the first 8 bytes of the handle and returns the same pointer, so a call can be used
	/// inline where the handle is needed.
	/// </summary>
	internal static NativeCurveLoopList* ResetNativeHandleA(NativeCurveLoopList* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static NativeHandle134* ResetNativeHandleB(NativeHandle134* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static NativeHandleC* ResetNativeHandleC(NativeHandleC* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	/// <summary>
	/// A null native pointer gives a null proxy rather than a proxy around null. A non-null pointer
	/// is wrapped with owned: false.
	/// </summary>
	internal static void WrapRebarFreeFormAccessor(RebarFreeFormAccessor* nativeObj, ref RebarFreeFormAccessorProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarFreeFormAccessorProxy(nativeObj, owned: false);
		}
	}

	/// <summary>
	/// Reads the pointer stored at the start of the holder. If it is null, managedObj becomes null
	/// and the holder is left unchanged.
	/// </summary>
	internal static void TakeRebarFreeFormCreationResult(NativeFreeFormCreationResult* nativeObj, ref RebarFreeFormCreationResultProxy managedObj)
	{
		RebarFreeFormCreationResult* ptr = *(RebarFreeFormCreationResult**)nativeObj;
		if (ptr == null)
		{
			managedObj = null;
			return;
		}
		*(long*)nativeObj = 0L;
		managedObj = new RebarFreeFormCreationResultProxy(ptr);
	}

	internal static object RebarHookTypeProxy_RebarHookType_Creator(RebarHookType* pNativeObj, bool owned)
	{
		return new RebarHookTypeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Has three cases. If bit 0 is clear, only qaa runs. If bit 0 is set and bit 2 is clear,
	/// our(obj) runs after qaa. If both bits are set, delete with size 72 runs instead. For
	/// example, flags = 5 (binary 101) reaches delete, while flags = 1 reaches our.
	/// </summary>
	internal static void* FreeRebarHostData(RebarHostData* obj, uint flags)
	{
		qaa(obj);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				our(obj);
			}
			else
			{
				delete(obj, (ulong)72);
			}
		}
		return obj;
	}

	internal static object RebarHostDataProxy_RebarHostData_Creator(RebarHostData* pNativeObj, bool owned)
	{
		return new RebarHostDataProxy(pNativeObj, owned);
	}

	internal static object RebarInSystemProxy_RebarInSystem_Creator(RebarInSystem* pNativeObj, bool owned)
	{
		return new RebarInSystemProxy(pNativeObj, owned);
	}

	internal static NativeHandleD* ResetNativeHandleD(NativeHandleD* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	/// <summary>
	/// Follows the same null-handling rules as the other ToNative converters, with the plane's
	/// native pointer as the value written.
	/// </summary>
	internal static void PlaneToNative(PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter? convParam)
	{
		if ((object)managedObj == null)
		{
			if ((object)convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.SetToDefault)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			string data = "APIPlaneProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPlaneProxyTypeConverter.h", 72, data), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsPlane();
	}

	/// <summary>
	/// Like the other Wrap methods, this never creates an owning proxy; null in gives null out.
	/// </summary>
	internal static void WrapRebarShapeDrivenAccessor(RebarShapeDrivenAccessor* nativeObj, ref RebarShapeDrivenAccessorProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarShapeDrivenAccessorProxy(nativeObj, owned: false);
		}
	}

	/// <summary>
	/// Reads the holder's first 8 bytes as a SpliceInfo pointer. A non-null pointer is moved into a
	/// new RebarSpliceProxy after the holder is zeroed.
	/// </summary>
	internal static void TakeRebarSplice(NativeHandle62* nativeObj, ref RebarSpliceProxy managedObj)
	{
		SpliceInfo* ptr = *(SpliceInfo**)nativeObj;
		if (ptr == null)
		{
			managedObj = null;
			return;
		}
		*(long*)nativeObj = 0L;
		managedObj = new RebarSpliceProxy(ptr);
	}

	internal static void RebarSpliceToNative(RebarSpliceProxy managedObj, SpliceInfo** nativeObj, ManagedProxyToNativeParameter? convParam)
	{
		// Unlike the converters that cast to object, this test uses whatever == the proxy type
		// defines.
		if (managedObj == null)
		{
			if ((object)convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.SetToDefault)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			string data = "APISpliceInfoProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APISpliceInfoProxyTypeConverter.h", 82, data), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsSpliceInfo();
	}

	internal static object RebarProxy_Rebar_Creator(Rebar* pNativeObj, bool owned)
	{
		return new RebarProxy(pNativeObj, owned);
	}

	internal static object RebarReinforcementDataProxy_RebarReinforcementData_Creator(RebarReinforcementData* pNativeObj, bool owned)
	{
		return new RebarReinforcementDataProxy(pNativeObj, owned);
	}

	internal static object RebarRoundingManagerProxy_RebarRoundingManager_Creator(RebarRoundingManager* pNativeObj, bool owned)
	{
		return new RebarRoundingManagerProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraint180DegreeBendArcLengthProxy_RebarShapeConstraint180DegreeBendArcLength_Creator(RebarShapeConstraint180DegreeBendArcLength* pNativeObj, bool owned)
	{
		return new RebarShapeConstraint180DegreeBendArcLengthProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraint180DegreeBendRadiusProxy_RebarShapeConstraint180DegreeBendRadius_Creator(RebarShapeConstraint180DegreeBendRadius* pNativeObj, bool owned)
	{
		return new RebarShapeConstraint180DegreeBendRadiusProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraint180DegreeDefaultBendProxy_RebarShapeConstraint180DegreeDefaultBend_Creator(RebarShapeConstraint180DegreeDefaultBend* pNativeObj, bool owned)
	{
		return new RebarShapeConstraint180DegreeDefaultBendProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraintAngleFromFixedDirProxy_RebarShapeConstraintAngleFromFixedDir_Creator(RebarShapeConstraintAngleFromFixedDir* pNativeObj, bool owned)
	{
		return new RebarShapeConstraintAngleFromFixedDirProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraintArcLengthProxy_RebarShapeConstraintArcLength_Creator(RebarShapeConstraintArcLength* pNativeObj, bool owned)
	{
		return new RebarShapeConstraintArcLengthProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraintChordLengthProxy_RebarShapeConstraintChordLength_Creator(RebarShapeConstraintChordLength* pNativeObj, bool owned)
	{
		return new RebarShapeConstraintChordLengthProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraintCircumferenceProxy_RebarShapeConstraintCircumference_Creator(RebarShapeConstraintCircumference* pNativeObj, bool owned)
	{
		return new RebarShapeConstraintCircumferenceProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraintDiameterProxy_RebarShapeConstraintDiameter_Creator(RebarShapeConstraintDiameter* pNativeObj, bool owned)
	{
		return new RebarShapeConstraintDiameterProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraintSegmentLengthProxy_RebarShapeConstraintEdgeLength_Creator(RebarShapeConstraintEdgeLength* pNativeObj, bool owned)
	{
		return new RebarShapeConstraintSegmentLengthProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraintFixedSegmentDirProxy_RebarShapeConstraintFixedEdgeDir_Creator(RebarShapeConstraintFixedEdgeDir* pNativeObj, bool owned)
	{
		return new RebarShapeConstraintFixedSegmentDirProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraintProjectedSegmentLengthProxy_RebarShapeConstraintProjectedEdgeLength_Creator(RebarShapeConstraintProjectedEdgeLength* pNativeObj, bool owned)
	{
		return new RebarShapeConstraintProjectedSegmentLengthProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Has the same three-way handling of a null proxy; the value written otherwise is the
	/// constraint's native pointer.
	/// </summary>
	internal static void RebarShapeConstraintToNative(RebarShapeConstraintProxy managedObj, RebarShapeConstraint** nativeObj, ManagedProxyToNativeParameter? convParam)
	{
		if (managedObj == null)
		{
			if ((object)convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.SetToDefault)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			string data = "APIRebarShapeConstraintProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarShapeConstraintProxyTypeConverter.h", 79, data), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsRebarShapeConstraint();
	}

	internal static object RebarShapeConstraintProxy_RebarShapeConstraint_Creator(RebarShapeConstraint* pNativeObj, bool owned)
	{
		return new RebarShapeConstraintProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraintRadiusProxy_RebarShapeConstraintRadius_Creator(RebarShapeConstraintRadius* pNativeObj, bool owned)
	{
		return new RebarShapeConstraintRadiusProxy(pNativeObj, owned);
	}

	internal static object RebarShapeConstraintSagittaLengthProxy_RebarShapeConstraintSagittaLength_Creator(RebarShapeConstraintSagittaLength* pNativeObj, bool owned)
	{
		return new RebarShapeConstraintSagittaLengthProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Like the other Reset methods, this writes 0L regardless of the handle's declared type.
	/// </summary>
	internal static NativeHandle132* ResetNativeHandleE(NativeHandle132* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static NativeHandle114* ResetNativeHandleF(NativeHandle114* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static NativeHandleG* ResetNativeHandleG(NativeHandleG* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	/// <summary>
	/// Only owned = true reaches the constructor. Passing false always throws
	/// InternalExceptionProxy with the message text below, so callers must hand over ownership.
	/// </summary>
	internal static object RebarShapeDefinitionByArcProxy_RebarShapeDefinitionByArc_Creator(RebarShapeDefinitionByArc* pNativeObj, bool owned)
	{
		if (!owned)
		{
			string data = "owned should be true for the Creator of class RebarShapeDefinitionByArcProxy, the class is not referenceable.";
			throw new InternalExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarShapeDefinitionByArcProxyTypeConverter.cpp", 13, "RebarShapeDefinitionByArcProxy_RebarShapeDefinitionByArc_Creator"), data);
		}
		return new RebarShapeDefinitionByArcProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Wraps a native RebarShapeEdge in a RebarShapeSegmentProxy without ownership.
	/// </summary>
	internal static void WrapRebarShapeSegment(RebarShapeEdge* nativeObj, ref RebarShapeSegmentProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarShapeSegmentProxy(nativeObj, owned: false);
		}
	}

	internal static void WrapRebarShapeVertex(RebarShapeVertex* nativeObj, ref RebarShapeVertexProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarShapeVertexProxy(nativeObj, owned: false);
		}
	}

	/// <summary>
	/// Has the same ownership guard as the arc definition Creator: a false owned flag throws
	/// instead of returning a proxy.
	/// </summary>
	internal static object RebarShapeDefinitionBySegmentsProxy_RebarShapeDefinitionBySegments_Creator(RebarShapeDefinitionBySegments* pNativeObj, bool owned)
	{
		if (!owned)
		{
			string data = "owned should be true for the Creator of class RebarShapeDefinitionBySegmentsProxy, the class is not referenceable.";
			throw new InternalExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarShapeDefinitionBySegmentsProxyTypeConverter.cpp", 13, "RebarShapeDefinitionBySegmentsProxy_RebarShapeDefinitionBySegments_Creator"), data);
		}
		return new RebarShapeDefinitionBySegmentsProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Writes the definition's native pointer. A null proxy leaves the slot alone, nulls it, or
	/// throws, depending on convParam.
	/// </summary>
	internal static void RebarShapeDefinitionToNative(RebarShapeDefinitionProxy managedObj, RebarShapeDefinition** nativeObj, ManagedProxyToNativeParameter? convParam)
	{
		if (managedObj == null)
		{
			if ((object)convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.SetToDefault)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			string data = "APIRebarShapeDefinitionProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarShapeDefinitionProxyTypeConverter.h", 72, data), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsRebarShapeDefinition();
	}

	/// <summary>
	/// Rejects owned = false with InternalExceptionProxy before any proxy is built.
	/// </summary>
	internal static object RebarShapeDefinitionProxy_RebarShapeDefinition_Creator(RebarShapeDefinition* pNativeObj, bool owned)
	{
		if (!owned)
		{
			string data = "owned should be true for the Creator of class RebarShapeDefinitionProxy, the class is not referenceable.";
			throw new InternalExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\gensrc\\APIRebarShapeDefinitionProxyTypeConverter.cpp", 13, "RebarShapeDefinitionProxy_RebarShapeDefinition_Creator"), data);
		}
		return new RebarShapeDefinitionProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Has the same null handling as the other converters; a non-null proxy supplies its
	/// multiplanar definition pointer.
	/// </summary>
	internal static void RebarShapeMultiplanarDefinitionToNative(RebarShapeMultiplanarDefinitionProxy managedObj, RebarShapeMultiplanarDefinition** nativeObj, ManagedProxyToNativeParameter? convParam)
	{
		if (managedObj == null)
		{
			if ((object)convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.SetToDefault)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			string data = "APIRebarShapeMultiplanarDefinitionProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarShapeMultiplanarDefinitionProxyTypeConverter.h", 79, data), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsRebarShapeMultiplanarDefinition();
	}

	/// <summary>
	/// ozs always runs, and bit 0 of flags adds a delete of 24 bytes.
	/// </summary>
	internal static void* FreeRebarShapeDrivenAccessor(RebarShapeDrivenAccessor* obj, uint flags)
	{
		ozs(obj);
		if ((flags & 1u) != 0)
		{
			delete(obj, (ulong)24);
		}
		return obj;
	}

	/// <summary>
	/// pop always runs. With bit 0 set, bit 2 chooses between ozh (clear) and delete of 48 bytes
	/// (set). With bit 0 clear, bit 2 has no effect.
	/// </summary>
	internal static void* FreeRebarShapeEdge(RebarShapeEdge* obj, uint flags)
	{
		pop(obj);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				ozh(obj);
			}
			else
			{
				delete(obj, (ulong)48);
			}
		}
		return obj;
	}

	internal static object RebarShapeListeningDimensionProxy_RebarShapeListeningDimension_Creator(RebarShapeListeningDimension* pNativeObj, bool owned)
	{
		return new RebarShapeListeningDimensionProxy(pNativeObj, owned);
	}

	/// <summary>
	/// ozt always runs. With bit 0 set, ozn runs when bit 2 is clear, and delete with 56 bytes runs
	/// when bit 2 is set.
	/// </summary>
	internal static void* FreeRebarShapeMultiplanarDefinition(RebarShapeMultiplanarDefinition* obj, uint flags)
	{
		ozt(obj);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				ozn(obj);
			}
			else
			{
				delete(obj, (ulong)56);
			}
		}
		return obj;
	}

	internal static object RebarShapeMultiplanarDefinitionProxy_RebarShapeMultiplanarDefinition_Creator(RebarShapeMultiplanarDefinition* pNativeObj, bool owned)
	{
		return new RebarShapeMultiplanarDefinitionProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Converts a DocumentProxy to a ControlledConstDocAccess pointer by the same null rules as the
	/// other converters.
	/// </summary>
	internal static void DocumentToControlledConstDocAccess(DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter? convParam)
	{
		if ((object)managedObj == null)
		{
			if ((object)convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.SetToDefault)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			string data = "APIControlledConstDocAccessProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIControlledConstDocAccessProxyTypeConverter.h", 39, data), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsControlledConstDocAccess();
	}

	internal static object RebarShapeProxy_RebarShape_Creator(RebarShape* pNativeObj, bool owned)
	{
		return new RebarShapeProxy(pNativeObj, owned);
	}

	/// <summary>
	/// pmg always runs. When bit 0 is set, bit 2 selects ozi (clear) or delete of 32 bytes (set).
	/// </summary>
	internal static void* FreeRebarShapeVertex(RebarShapeVertex* obj, uint flags)
	{
		pmg(obj);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				ozi(obj);
			}
			else
			{
				delete(obj, (ulong)32);
			}
		}
		return obj;
	}

	/// <summary>
	/// Moves the result pointer out of the holder, zeroing the holder first. A null pointer yields
	/// a null proxy and leaves the holder as it was.
	/// </summary>
	internal static void TakeRebarSpliceByRulesResult(NativeHandle45* nativeObj, ref RebarSpliceByRulesResultProxy managedObj)
	{
		RebarSpliceByRulesResult* ptr = *(RebarSpliceByRulesResult**)nativeObj;
		if (ptr == null)
		{
			managedObj = null;
			return;
		}
		*(long*)nativeObj = 0L;
		managedObj = new RebarSpliceByRulesResultProxy(ptr);
	}

	/// <summary>
	/// pma runs first. With bit 0 set, owq runs if bit 2 is clear, otherwise delete with 56 bytes
	/// runs.
	/// </summary>
	internal static void* FreeRebarSpliceGeometry(RebarSpliceGeometry* obj, uint flags)
	{
		pma(obj);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				owq(obj);
			}
			else
			{
				delete(obj, (ulong)56);
			}
		}
		return obj;
	}

	/// <summary>
	/// plt runs first. With bit 0 set, ows runs if bit 2 is clear, otherwise delete with 32 bytes
	/// runs.
	/// </summary>
	internal static void* FreeRebarSpliceOptions(RebarSpliceOptions* obj, uint flags)
	{
		plt(obj);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				ows(obj);
			}
			else
			{
				delete(obj, (ulong)32);
			}
		}
		return obj;
	}

	/// <summary>
	/// Writes the rules object's native pointer. With no convParam a null proxy leaves the slot
	/// untouched, and with any option other than SetToDefault it throws.
	/// </summary>
	internal static void RebarSpliceRulesToNative(RebarSpliceRulesProxy managedObj, RebarSpliceRules** nativeObj, ManagedProxyToNativeParameter? convParam)
	{
		if (managedObj == null)
		{
			if ((object)convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.SetToDefault)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			string data = "APIRebarSpliceRulesProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarSpliceRulesProxyTypeConverter.h", 79, data), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsRebarSpliceRules();
	}

	/// <summary>
	/// ozy always runs. With bit 0 set, bit 2 picks ozu (clear) or delete of 48 bytes (set).
	/// </summary>
	internal static void* FreeRebarSpliceRules(RebarSpliceRules* obj, uint flags)
	{
		ozy(obj);
		if ((flags & 1u) != 0)
		{
			if ((flags & 4u) == 0)
			{
				ozu(obj);
			}
			else
			{
				delete(obj, (ulong)48);
			}
		}
		return obj;
	}

	internal static object RebarSpliceRulesProxy_RebarSpliceRules_Creator(RebarSpliceRules* pNativeObj, bool owned)
	{
		return new RebarSpliceRulesProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Follows the same converter rules, with the transaction's native pointer as the value
	/// written.
	/// </summary>
	internal static void TransactionToNative(TransactionProxy managedObj, Transaction** nativeObj, ManagedProxyToNativeParameter? convParam)
	{
		if ((object)managedObj == null)
		{
			if ((object)convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.SetToDefault)
			{
				*(long*)nativeObj = 0L;
				return;
			}
			string data = "APITransactionProxyTypeConverter::ManagedToNative";
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APITransactionProxyTypeConverter.h", 79, data), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsTransaction();
	}

	/// <summary>
	/// pab always runs, and bit 0 adds a delete of 16 bytes. Bit 2 is not tested here.
	/// </summary>
	internal static void* FreeRebarSpliceByRulesResult(RebarSpliceByRulesResult* obj, uint flags)
	{
		pab(obj);
		if ((flags & 1u) != 0)
		{
			delete(obj, (ulong)16);
		}
		return obj;
	}

	/// <summary>
	/// Zeroes the handle's first 8 bytes and returns it for inline use.
	/// </summary>
	internal static NativeHandleH* ResetNativeHandleH(NativeHandleH* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static NativeHandle48* ResetNativeHandleI(NativeHandle48* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static NativeHandle138* ResetNativeHandleJ(NativeHandle138* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static NativeHandle46* ResetNativeHandleK(NativeHandle46* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static object RebarSystemSpanSymbolProxy_RebarSystemSpanSymbol_Creator(RebarSystemSpanSymbol* pNativeObj, bool owned)
	{
		return new RebarSystemSpanSymbolProxy(pNativeObj, owned);
	}

	/// <summary>
	/// A null pointer yields null. Otherwise the proxy wraps the data with owned: false.
	/// </summary>
	internal static void WrapRebarUpdateCurvesData(RebarUpdateCurvesData* nativeObj, ref RebarUpdateCurvesDataProxy managedObj)
	{
		if (nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			managedObj = new RebarUpdateCurvesDataProxy(nativeObj, owned: false);
		}
	}

	/// <summary>
	/// pki always runs, and bit 0 of flags adds a delete of 56 bytes.
	/// </summary>
	internal static void* FreeRebarHandlesData(RebarHandlesData* obj, uint flags)
	{
		pki(obj);
		if ((flags & 1u) != 0)
		{
			delete(obj, (ulong)56);
		}
		return obj;
	}

	/// <summary>
	/// pjz always runs, and bit 0 of flags adds a delete of 40 bytes.
	/// </summary>
	internal static void* FreeRebarHandleNameData(RebarHandleNameData* obj, uint flags)
	{
		pjz(obj);
		if ((flags & 1u) != 0)
		{
			delete(obj, (ulong)40);
		}
		return obj;
	}

	internal static NativeHandle135* ResetNativeHandleL(NativeHandle135* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	internal static NativeHandleM* ResetNativeHandleM(NativeHandleM* handle)
	{
		*(long*)handle = 0L;
		return handle;
	}

	/// <summary>
	/// pim always runs, and bit 0 of flags adds a delete of 104 bytes. The same pointer is returned
	/// whether or not it was released.
	/// </summary>
	internal static void* FreeRebarTrimExtendData(RebarTrimExtendData* obj, uint flags)
	{
		pim(obj);
		if ((flags & 1u) != 0)
		{
			delete(obj, (ulong)104);
		}
		return obj;
	}
}
