using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

internal partial class Module1 {

    // Translates native array of XYZ values to Managed.
    internal static unsafe void ReadXyzList(NativeXyzList* nativeObj, ref IList<XYZProxy> managedObj) {
        // Only the type of this default-valued tag matters. It selects which
        // ConvertXyzListFromNative overload handles a plain native array.
        _api_proxytype_tag_arr tag = default;
        ConvertXyzListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates native object/Handle reference to Managed.
    internal static unsafe void ReadElementType(ElementType* nativeObj, ref ElementTypeProxy managedObj) {
        ConvertElementTypeFromNative(nativeObj, ref managedObj);
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarWorkInstructions(RebarWorkInstructions.Enum* nativeObj, ref RebarWorkInstructionsProxy managedObj) {
        // The four bytes at the pointer are read as an int and cast straight to the proxy enum,
        // with no range check. A native value with no matching proxy member comes through as an
        // unnamed enum value rather than failing. Both enums must therefore keep the same
        // numbering.
        managedObj = (RebarWorkInstructionsProxy)(*(int*)(nativeObj));
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteRebarWorkInstructions(ref RebarWorkInstructionsProxy managedObj, RebarWorkInstructions.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarStyle(RebarStyle.Enum* nativeObj, ref RebarStyleProxy managedObj) {
        // The int is cast with no validation, so the proxy enum must share the native numbering.
        managedObj = (RebarStyleProxy)(*(int*)(nativeObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadStirrupTieAttachmentType(StirrupTieAttachmentType.Enum* nativeObj, ref StirrupTieAttachmentTypeProxy managedObj) {
        managedObj = (StirrupTieAttachmentTypeProxy)(*(int*)(nativeObj));
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteStirrupTieAttachmentType(ref StirrupTieAttachmentTypeProxy managedObj, StirrupTieAttachmentType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadAlignedFreeFormSetOrientationOptions(AlignedFreeFormSetOrientationOptions.Enum* nativeObj, ref AlignedFreeFormSetOrientationOptionsProxy managedObj) {
        managedObj = (AlignedFreeFormSetOrientationOptionsProxy)(*(int*)(nativeObj));
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteAlignedFreeFormSetOrientationOptions(ref AlignedFreeFormSetOrientationOptionsProxy managedObj, AlignedFreeFormSetOrientationOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadFreeFormSetOrientationOptions(FreeFormSetOrientationOptions.Enum* nativeObj, ref FreeFormSetOrientationOptionsProxy managedObj) {
        managedObj = (FreeFormSetOrientationOptionsProxy)(*(int*)(nativeObj));
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteFreeFormSetOrientationOptions(ref FreeFormSetOrientationOptionsProxy managedObj, FreeFormSetOrientationOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates managed List rank ( 2 ) of curves to native.
    internal static unsafe void WriteCurveLoopList(ref IList<IList<CurveProxy>> managedObj, NativeCurveLoopList* nativeObj, ManagedProxyToNativeParameter convParam) {
        // This is a two-level list. Each inner list of curves is one loop, and the arr tag picks
        // the array overload.
        _api_proxytype_tag_arr tag = default;
        ConvertCurveLoopListToNative(ref managedObj, nativeObj, convParam, tag);
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarFreeFormValidationResult(RebarFreeFormValidationResult.Enum* nativeObj, ref RebarFreeFormValidationResultProxy managedObj) {
        // The int is cast unchecked. Unknown validation results pass through rather than throwing.
        managedObj = (RebarFreeFormValidationResultProxy)(*(int*)(nativeObj));
    }

    // Translates native UUID to Managed.
    internal static unsafe void ReadGuid(GUIDvalue* nativeObj, ref Guid managedObj) {
        ConvertGuidFromNative(nativeObj, ref managedObj);
    }

    // Tests if a native handle is null.
    internal static unsafe bool IsNullFreeFormCreationResult(NativeFreeFormCreationResult* x, void* _) {
        // The first eight bytes of the handle are read as a long, and zero means an empty handle.
        // The second argument is never read. It is only there so every IsNull test has the same
        // signature.
        return *(long*)x == 0L;
    }

    // Translates native HandleOrObject reference to Managed.
    internal static unsafe void ReadRebarHookType(RebarHookType* nativeObj, ref RebarHookTypeProxy managedObj) {
        ConvertRebarHookTypeFromNative(nativeObj, ref managedObj);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarHostData(RebarHostData* nativeObj, ref RebarHostDataProxy managedObj) {
        ConvertRebarHostDataFromNative(nativeObj, ref managedObj);
    }

    // Translates managed Handle reference to native.
    internal static unsafe void WriteRebarCoverType(ref RebarCoverTypeProxy managedObj, CoverType** nativeObj, ManagedProxyToNativeParameter convParam) {
        // The managed cover type goes out through a CoverType pointer-to-pointer, which the callee
        // fills in.
        ConvertCoverTypeToNative(managedObj, nativeObj, convParam);
    }

    // Translates native array of Handles to Managed.
    internal static unsafe void ReadRebarList(NativeRebarList* nativeObj, ref IList<RebarProxy> managedObj) {
        // A plain arr tag selects the handle-array overload for rebar.
        _api_proxytype_tag_arr tag = default;
        ConvertRebarListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates native array of Handles to Managed.
    internal static unsafe void ReadAreaReinforcementList(NativeAreaReinforcementList* nativeObj, ref IList<AreaReinforcementProxy> managedObj) {
        _api_proxytype_tag_arr tag = default;
        ConvertAreaReinforcementListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates native array of Handles to Managed.
    internal static unsafe void ReadPathReinforcementList(NativePathReinforcementList* nativeObj, ref IList<PathReinforcementProxy> managedObj) {
        _api_proxytype_tag_arr tag = default;
        ConvertPathReinforcementListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates native array of Handles to Managed.
    internal static unsafe void ReadFabricSheetList(NativeFabricSheetList* nativeObj, ref IList<FabricSheetProxy> managedObj) {
        _api_proxytype_tag_arr tag = default;
        ConvertFabricSheetListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates native array of Handles to Managed.
    internal static unsafe void ReadFabricAreaList(NativeFabricAreaList* nativeObj, ref IList<FabricAreaProxy> managedObj) {
        _api_proxytype_tag_arr tag = default;
        ConvertFabricAreaListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates native array of Handles to Managed.
    internal static unsafe void ReadRebarContainerList(NativeRebarContainerList* nativeObj, ref IList<RebarContainerProxy> managedObj) {
        _api_proxytype_tag_arr tag = default;
        ConvertRebarContainerListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates List rank ( 1 ) of Handles to native.
    internal static unsafe void WriteRebarList(ref IList<RebarProxy> managedObj, NativeHandleD* nativeObj, ManagedProxyToNativeParameter convParam) {
        // The native side is a NativeHandleD, not a NativeRebarList, so this write does not mirror
        // ReadRebarList's native type.
        _api_proxytype_tag_arr tag = default;
        ConvertRebarListToNative(ref managedObj, nativeObj, convParam, tag);
    }

    // Tests if a native handle is null.
    internal static unsafe bool IsNullGeometryElement(GeometryElementHandle* x, void* _) {
        // Zero in the first eight bytes means the geometry handle is empty.
        return *(long*)x == 0L;
    }

    // Tests if a native handle is null.
    internal static unsafe bool IsNullParameterValue(NativeParameterValueHandle* x, void* _) {
        return *(long*)x == 0L;
    }

    // Tests if a native handle is null.
    internal static unsafe bool IsNullRebarSplice(NativeHandle62* x, void* _) {
        // This is the same zero test that ReadRebarSplice applies before it converts.
        return *(long*)x == 0L;
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarFreeFormCreationResult(NativeFreeFormCreationResult* nativeObj, ref RebarFreeFormCreationResultProxy managedObj) {
        // A zero handle becomes a null proxy, and the Take call is never reached. A managed caller
        // therefore sees null, never a proxy over an empty handle.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeRebarFreeFormCreationResult(nativeObj, ref managedObj);
        }
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarConstraintsManager(NativeHandle21* nativeObj, ref RebarConstraintsManagerProxy managedObj) {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // Same zero-handle rule as the other readers, but the non-null case goes through an
            // owned-native conversion rather than a Take call.
            ConvertRebarConstraintsManagerFromOwnedNative(nativeObj, ref managedObj);
        }
    }

    // Translates native object to Managed.
    internal static unsafe void ReadGeometryElement(GeometryElementHandle* nativeObj, ref GeometryElementProxy managedObj) {
        // A zero handle gives null. Only a non-zero handle is passed to TakeGeometryElement.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeGeometryElement(nativeObj, ref managedObj);
        }
    }

    // Translates native map of element ids to counts to Managed.
    internal static unsafe void ReadElementIdCountMap(NativeElementIdCountMap* nativeObj, ref IDictionary<ElementIdProxy, int> managedObj) {
        // A map tag selects the dictionary overload. Keys are element ids and values are the int
        // counts.
        _api_proxytype_tag_map tag = default;
        ConvertElementIdCountMapFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadParameterValue(NativeParameterValueHandle* nativeObj, ref ParameterValueProxy managedObj) {
        // A zero handle gives null. Only a non-zero handle is passed to TakeParameterValue.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeParameterValue(nativeObj, ref managedObj);
        }
    }

    // Translates managed set of integers to native.
    internal static unsafe void WriteIntSet(ref ISet<int> managedObj, NativeIntSet* nativeObj, ManagedProxyToNativeParameter convParam) {
        // A set tag selects the set overload, so duplicate handling follows ISet rather than list
        // semantics.
        _api_proxytype_tag_set tag = default;
        ConvertIntSetToNative(ref managedObj, nativeObj, convParam, tag);
    }

    // Returns the given native pointer unchanged.
    internal static unsafe NativeIntSet* ReturnNativePointer(NativeIntSet* pointer) {
        // The pointer comes back exactly as given. Nothing is converted or copied.
        return pointer;
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarCrankOverridableParameters(RebarCrankOverridableParameters* nativeObj, ref RebarCrankOverridableParametersProxy managedObj) {
        ConvertRebarCrankOverridableParametersFromNative(nativeObj, ref managedObj);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarShapeDrivenAccessor(RebarShapeDrivenAccessor* nativeObj, ref RebarShapeDrivenAccessorProxy managedObj) {
        // This null test is on the pointer itself, not on the first eight bytes behind it. These
        // accessors arrive as raw pointers, not handle structs.
        if (nativeObj == null)
        {
            managedObj = null;
            return;
        }

        // A null pointer gives a null proxy. Otherwise the proxy is constructed straight from the
        // native pointer, with false as the second argument, and no native fields are copied out
        // here.
        managedObj = new(nativeObj, false);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarFreeFormAccessor(RebarFreeFormAccessor* nativeObj, ref RebarFreeFormAccessorProxy managedObj) {
        if (nativeObj == null)
        {
            managedObj = null;
            return;
        }

        managedObj = new(nativeObj, false);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarSplice(NativeHandle62* nativeObj, ref RebarSpliceProxy managedObj) {
        // A zero handle gives null. Only a non-zero handle is passed to TakeRebarSplice.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeRebarSplice(nativeObj, ref managedObj);
        }
    }

    // Translates native array of doubles to Managed.
    internal static unsafe void ReadDoubleList(NativeDoubleList* nativeObj, ref IList<double> managedObj) {
        _api_proxytype_tag_arr tag = default;
        // A plain arr tag selects the array overload for doubles.
        ConvertDoubleListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates managed object to native.
    internal static unsafe void WriteRebarSpliceInfo(ref RebarSpliceProxy managedObj, SpliceInfo** nativeObj, ManagedProxyToNativeParameter convParam) {
        // The proxy is passed by value, not by ref. Any reassignment inside the callee never
        // reaches the caller's variable.
        RebarSpliceToNative(managedObj, nativeObj, convParam);
    }

    // Translates managed object to native.
    internal static unsafe void WritePlane(ref PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter convParam) {
        PlaneToNative(managedObj, nativeObj, convParam);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarReinforcementData(RebarReinforcementData* nativeObj, ref RebarReinforcementDataProxy managedObj) {
        ConvertRebarReinforcementDataFromNative(nativeObj, ref managedObj);
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteRebarShapeArcReferenceType(ref RebarShapeArcReferenceTypeProxy managedObj, RebarShapeArcReferenceType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarShapeArcReferenceType(RebarShapeArcReferenceType.Enum* nativeObj, ref RebarShapeArcReferenceTypeProxy managedObj) {
        managedObj = (RebarShapeArcReferenceTypeProxy)(*(int*)(nativeObj));
    }

    // Translates single proxy to native struct.
    internal static unsafe void WriteUV(ref UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam) {
        // The proxy is passed by value, so the callee cannot reassign the caller's variable.
        ConvertUVToNative(managedObj, nativeObj, convParam);
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteRebarShapeSegmentEndReferenceType(ref RebarShapeSegmentEndReferenceTypeProxy managedObj, RebarShapeSegmentEndReferenceType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarShapeSegmentEndReferenceType(RebarShapeSegmentEndReferenceType.Enum* nativeObj, ref RebarShapeSegmentEndReferenceTypeProxy managedObj) {
        managedObj = (RebarShapeSegmentEndReferenceTypeProxy)(*(int*)(nativeObj));
    }

    // Tests if a native handle is null.
    internal static unsafe bool IsNullRebarShapeSegmentEndReference(NativeHandle23* x, void* _) {
        return *(long*)x == 0L;
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteRebarShapeDefinitionByArcType(ref RebarShapeDefinitionByArcTypeProxy managedObj, RebarShapeDefinitionByArcType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarShapeDefinitionByArcType(RebarShapeDefinitionByArcType.Enum* nativeObj, ref RebarShapeDefinitionByArcTypeProxy managedObj) {
        managedObj = (RebarShapeDefinitionByArcTypeProxy)(*(int*)(nativeObj));
    }

    // Translates native array of Handles to Managed.
    internal static unsafe void ReadRebarShapeConstraintList(NativeHandle114* nativeObj, ref IList<RebarShapeConstraintProxy> managedObj) {
        // The tag type here is ownerarr rather than arr, so this goes to a different conversion
        // overload from the plain array readers. Changing the tag type changes which overload is
        // used.
        _api_proxytype_tag_ownerarr tag = default;
        ConvertRebarShapeConstraintListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates managed List rank ( 1 ) of Handles to native.
    internal static unsafe void WriteRebarShapeConstraintList(ref IList<RebarShapeConstraintProxy> managedObj, NativeHandle132* nativeObj, ManagedProxyToNativeParameter convParam) {
        // The write direction uses an ownerarrref tag, not the ownerarr tag used by
        // ReadRebarShapeConstraintList. Reads and writes of the same list go through different
        // overloads.
        _api_proxytype_tag_ownerarrref tag = default;
        ConvertRebarShapeConstraintListToNative(ref managedObj, nativeObj, convParam, tag);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarShapeSegment(RebarShapeEdge* nativeObj, ref RebarShapeSegmentProxy managedObj) {
        // Same as the accessor readers: a null pointer gives a null proxy, and anything else is
        // wrapped with false as the second argument.
        if (nativeObj == null)
        {
            managedObj = null;
            return;
        }

        managedObj = new(nativeObj, false);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarShapeVertex(RebarShapeVertex* nativeObj, ref RebarShapeVertexProxy managedObj) {
        // A null vertex pointer gives a null proxy, and the conversion is skipped.
        if (nativeObj == null)
        {
            managedObj = null;
            return;
        }

        managedObj = new(nativeObj, false);
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteRebarShapeVertexTurn(ref RebarShapeVertexTurnProxy managedObj, RebarShapeVertexTurn.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteRebarShapeBendAngle(ref RebarShapeBendAngleProxy managedObj, RebarShapeBendAngle.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Tests if a native handle is null.
    internal static unsafe bool IsNullRebarShapeDefinition(NativeHandle34* x, void* _) {
        // This is the same zero test that ReadRebarShapeDefinition applies.
        return *(long*)x == 0L;
    }

    // Tests if a native handle is null.
    internal static unsafe bool IsNullRebarShapeMultiplanarDefinition(NativeHandle40* x, void* _) {
        // This is the same zero test that ReadRebarShapeMultiplanarDefinition applies.
        return *(long*)x == 0L;
    }

    // Translates managed Handle reference to native.
    internal static unsafe void WriteRebarShapeMultiplanarDefinition(ref RebarShapeMultiplanarDefinitionProxy managedObj, RebarShapeMultiplanarDefinition** nativeObj, ManagedProxyToNativeParameter convParam) {
        RebarShapeMultiplanarDefinitionToNative(managedObj, nativeObj, convParam);
    }

    // Tests if a native handle is null.
    internal static unsafe bool IsNullDocumentAccess(NativeHandle39* x, void* _) {
        return *(long*)x == 0L;
    }

    // Translates managed Handle reference to native.
    internal static unsafe void WriteDocument(ref DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam) {
        // A managed Document goes out as a ControlledConstDocAccess, so the native side receives
        // access to the document rather than the document object itself.
        DocumentToControlledConstDocAccess(managedObj, nativeObj, convParam);
    }

    // Translates managed Handle reference to native.
    internal static unsafe void WriteRebarShapeDefinition(ref RebarShapeDefinitionProxy managedObj, RebarShapeDefinition** nativeObj, ManagedProxyToNativeParameter convParam) {
        RebarShapeDefinitionToNative(managedObj, nativeObj, convParam);
    }

    // Translates managed object to native.
    internal static unsafe void WriteRebarShapeTerminationsData(ref RebarShapeTerminationsDataProxy managedObj, RebarShapeTerminationsData** nativeObj, ManagedProxyToNativeParameter convParam) {
        ConvertRebarShapeTerminationsToNative(managedObj, nativeObj, convParam);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarShape(RebarShape* nativeObj, ref RebarShapeProxy managedObj) {
        ConvertRebarShapeFromNative(nativeObj, ref managedObj);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarShapeDefinition(NativeHandle34* nativeObj, ref RebarShapeDefinitionProxy managedObj) {
        // A zero handle gives null. Only a non-zero handle is passed to TakeRebarShapeDefinition.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeRebarShapeDefinition(nativeObj, ref managedObj);
        }
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarShapeMultiplanarDefinition(NativeHandle40* nativeObj, ref RebarShapeMultiplanarDefinitionProxy managedObj) {
        // A zero handle gives null. Only a non-zero handle is passed to
        // TakeRebarShapeMultiplanarDefinition.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeRebarShapeMultiplanarDefinition(nativeObj, ref managedObj);
        }
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarShapeVertexTurn(RebarShapeVertexTurn.Enum* nativeObj, ref RebarShapeVertexTurnProxy managedObj) {
        // The int is cast unchecked. The numbering must stay aligned with the native enum.
        managedObj = (RebarShapeVertexTurnProxy)(*(int*)(nativeObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarShapeBendAngle(RebarShapeBendAngle.Enum* nativeObj, ref RebarShapeBendAngleProxy managedObj) {
        // The int is cast with no validation, so an undefined native angle value passes through
        // unchanged.
        managedObj = (RebarShapeBendAngleProxy)(*(int*)(nativeObj));
    }

    // Tests if a native handle is null.
    internal static unsafe bool IsNullRebarSpliceByRulesResult(NativeHandle45* x, void* _) {
        // This is the same zero test that ReadRebarSpliceByRulesResult applies.
        return *(long*)x == 0L;
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteRebarSplicePosition(ref RebarSplicePositionProxy managedObj, RebarSplicePosition.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarSplicePosition(RebarSplicePosition.Enum* nativeObj, ref RebarSplicePositionProxy managedObj) {
        managedObj = (RebarSplicePositionProxy)(*(int*)(nativeObj));
    }

    // Tests if a native handle is null.
    internal static unsafe bool IsNullRebarSpliceRules(NativeHandle48* x, void* _) {
        // This is the same zero test that ReadRebarSpliceRules applies.
        return *(long*)x == 0L;
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarSpliceByRulesRunOutPosition(RebarSpliceByRulesRunOutPosition.Enum* nativeObj, ref RebarSpliceByRulesRunOutPositionProxy managedObj) {
        managedObj = (RebarSpliceByRulesRunOutPositionProxy)(*(int*)(nativeObj));
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteRebarSpliceByRulesRunOutPosition(ref RebarSpliceByRulesRunOutPositionProxy managedObj, RebarSpliceByRulesRunOutPosition.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarSpliceRules(NativeHandle48* nativeObj, ref RebarSpliceRulesProxy managedObj) {
        // A zero handle gives null. Only a non-zero handle is passed to TakeRebarSpliceRules.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeRebarSpliceRules(nativeObj, ref managedObj);
        }
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarSpliceShiftOption(RebarSpliceShiftOption.Enum* nativeObj, ref RebarSpliceShiftOptionProxy managedObj) {
        managedObj = (RebarSpliceShiftOptionProxy)(*(int*)(nativeObj));
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteRebarSpliceShiftOption(ref RebarSpliceShiftOptionProxy managedObj, RebarSpliceShiftOption.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarSpliceByRulesError(RebarSpliceByRulesError.Enum* nativeObj, ref RebarSpliceByRulesErrorProxy managedObj) {
        // The int is cast unchecked. A new native error code shows up as an unnamed proxy value.
        managedObj = (RebarSpliceByRulesErrorProxy)(*(int*)(nativeObj));
    }

    // Translates native array of Handles to Managed.
    internal static unsafe void ReadRebarSpliceGeometryList(NativeHandle116* nativeObj, ref IList<RebarSpliceGeometryProxy> managedObj) {
        _api_proxytype_tag_ownerarr tag = default;
        // The ownerarr tag sends this to the owner-array overload, as with the shape constraint
        // list.
        ConvertRebarSpliceGeometryListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarSpliceByRulesResult(NativeHandle45* nativeObj, ref RebarSpliceByRulesResultProxy managedObj) {
        // A zero handle gives null. Only a non-zero handle is passed to
        // TakeRebarSpliceByRulesResult.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeRebarSpliceByRulesResult(nativeObj, ref managedObj);
        }
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRebarSpliceError(RebarSpliceError.Enum* nativeObj, ref RebarSpliceErrorProxy managedObj) {
        // The int is cast unchecked. A new native error code shows up as an unnamed proxy value.
        managedObj = (RebarSpliceErrorProxy)(*(int*)(nativeObj));
    }

    // Translates managed Handle reference to native.
    internal static unsafe void WriteFace(ref FaceProxy managedObj, GFace** nativeObj, ManagedProxyToNativeParameter convParam) {
        ConvertFaceToNative(managedObj, nativeObj, convParam);
    }

    // Translates managed Handle reference to native.
    internal static unsafe void WriteTransaction(ref TransactionProxy managedObj, Transaction** nativeObj, ManagedProxyToNativeParameter convParam) {
        TransactionToNative(managedObj, nativeObj, convParam);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarSystemSpanSymbol(RebarSystemSpanSymbol* nativeObj, ref RebarSystemSpanSymbolProxy managedObj) {
        ConvertRebarSystemSpanSymbolFromNative(nativeObj, ref managedObj);
    }

    // Translates native array of integers to Managed.
    internal static unsafe void ReadIntList(NativeIntList* nativeObj, ref IList<int> managedObj) {
        // A plain arr tag selects the array overload for ints.
        _api_proxytype_tag_arr tag = default;
        ConvertIntListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates managed Handle reference to native.
    internal static unsafe void WriteCustomHandleBehavior(ref ICustomHandleBehaviorBase managedObj, ICustomHandleBehavior** nativeObj, ManagedProxyToNativeParameter convParam) {
        // The interface-typed managed object is handed over as is. Which concrete behaviour it has
        // is left to the callee.
        ConvertCustomHandleBehaviorToNative(managedObj, nativeObj, convParam);
    }

    // Translates native array of UUIDs to Managed.
    internal static unsafe void ReadGuidList(NativeGuidList* nativeObj, ref IList<Guid> managedObj) {
        // A plain arr tag selects the array overload for Guids.
        _api_proxytype_tag_arr tag = default;
        ConvertGuidListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadRebarUpdateCurvesData(RebarUpdateCurvesData* nativeObj, ref RebarUpdateCurvesDataProxy managedObj) {
        // A null pointer gives a null proxy. Otherwise the proxy is built over the same pointer
        // with false.
        if (nativeObj == null)
        {
            managedObj = null;
            return;
        }

        managedObj = new(nativeObj, false);
    }

    // Translates native object to Managed.
    internal static unsafe void ReadView(DBView* nativeObj, ref ViewProxy managedObj) {
        ConvertViewFromNative(nativeObj, ref managedObj);
    }

    // Tests if a native handle is null.
    internal static unsafe bool IsNullForgeTypeIdHandle(NativeHandle55* x, void* _) {
        return *(long*)x == 0L;
    }

    // Translates native object to Managed.
    internal static unsafe void ReadForgeTypeId(ForgeTypeId* nativeObj, ref ForgeTypeIdProxy managedObj) {
        ConvertForgeTypeIdFromNative(nativeObj, ref managedObj);
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadReinforcementRoundingSource(ReinforcementRoundingSource.Enum* nativeObj, ref ReinforcementRoundingSourceProxy managedObj) {
        managedObj = (ReinforcementRoundingSourceProxy)(*(int*)(nativeObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadRoundingMethod(RoundingMethod.Enum* nativeObj, ref RoundingMethodProxy managedObj) {
        managedObj = (RoundingMethodProxy)(*(int*)(nativeObj));
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteRoundingMethod(ref RoundingMethodProxy managedObj, RoundingMethod.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadReinforcementNumberingMethod(ReinforcementNumberingMethod.Enum* nativeObj, ref ReinforcementNumberingMethodProxy managedObj) {
        managedObj = (ReinforcementNumberingMethodProxy)(*(int*)(nativeObj));
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteReinforcementNumberingMethod(ref ReinforcementNumberingMethodProxy managedObj, ReinforcementNumberingMethod.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native object to Managed.
    internal static unsafe void ReadReinforcementSettings(ReinforcementSettings* nativeObj, ref ReinforcementSettingsProxy managedObj) {
        ConvertReinforcementSettingsFromNative(nativeObj, ref managedObj);
    }

    // Translates managed Handle reference to native.
    internal static unsafe void WriteReinforcementSettings(ref ReinforcementSettingsProxy managedObj, ReinforcementSettings** nativeObj, ManagedProxyToNativeParameter convParam) {
        ConvertReinforcementSettingsToNative(managedObj, nativeObj, convParam);
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteReinforcementAbbreviationObjectType(ref ReinforcementAbbreviationObjectTypeProxy managedObj, ReinforcementAbbreviationObjectType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native array of Handles to Managed.
    internal static unsafe void ReadReinforcementAbbreviationTagList(NativeHandle117* nativeObj, ref IList<ReinforcementAbbreviationTagProxy> managedObj) {
        _api_proxytype_tag_ownerarr tag = default;
        // The ownerarr tag sends this to the owner-array overload, as with the other owner arrays.
        ConvertReinforcementAbbreviationTagListFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteReinforcementAbbreviationTagType(ref ReinforcementAbbreviationTagTypeProxy managedObj, ReinforcementAbbreviationTagType.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native enum value to Managed.
    internal static unsafe void ReadReinforcementAbbreviationTagType(ReinforcementAbbreviationTagType.Enum* nativeObj, ref ReinforcementAbbreviationTagTypeProxy managedObj) {
        managedObj = (ReinforcementAbbreviationTagTypeProxy)(*(int*)(nativeObj));
    }

    // Translates native set of integers to Managed.
    internal static unsafe void ReadIntSet(NativeIntSet* nativeObj, ref ISet<int> managedObj) {
        // The set tag selects the set overload. It is the read-side counterpart of WriteIntSet.
        _api_proxytype_tag_set tag = default;
        ConvertIntSetFromNative(nativeObj, ref managedObj, tag);
    }

    // Translates managed enum to native value.
    internal static unsafe void WriteReinforcementFilletingOptions(ref ReinforcementFilletingOptionsProxy managedObj, ReinforcementFilletingOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        (*(int*)(nativeObj)) = ((int)(managedObj));
    }

    // Translates native object to Managed.
    internal static unsafe void ReadOutline(NativeOutlineHandle* nativeObj, ref OutlineProxy managedObj) {
        // A zero handle gives null. Only a non-zero handle is passed to TakeOutline.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeOutline(nativeObj, ref managedObj);
        }
    }

    // Translates managed Handle reference to native.
    internal static unsafe void WriteCurve(ref CurveProxy managedObj, GCurve** nativeObj, ManagedProxyToNativeParameter convParam) {
        ConvertCurveToNative(managedObj, nativeObj, convParam);
    }
}
