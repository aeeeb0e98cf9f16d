/*
 * Moves values between native Revit objects and their managed proxy types, as part of the partial
 * class Module1, in both directions. Enumerations cross as raw 32-bit integers, read or written
 * through the native pointer. Referenced objects are either handed to a matching Convert, Take or
 * ToNative routine, or wrapped directly in a new proxy once a null check passes. Owned handles are
 * first tested for an empty (zero) first word and become a null proxy. None of the methods keep
 * state between calls, so they can be called in any order.
 */
using System;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Structure;

internal partial class Module1
{
    /// <summary>
    /// Reader for a native enumeration. The trailing tag argument is never read in the body; it
    /// only makes the signature specific to the enum kind, which lets callers pick this overload by
    /// the argument's type.
    /// </summary>
    internal unsafe static void ReadBendingDetailTypeMultipleValuesIndicatorOptions(BendingDetailTypeMultipleValuesIndicatorOptions.Enum* nativeObj, ref BendingDetailTypeMultipleValuesIndicatorOptionsProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        // The pointer is read as a four-byte int whatever its declared enum type, then cast. A C#
        // enum cast does no range check, so a native 7 with no matching proxy member still yields
        // (BendingDetailTypeMultipleValuesIndicatorOptionsProxy)7 rather than failing.
        managedObj = (BendingDetailTypeMultipleValuesIndicatorOptionsProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Inverse of the reader above. The conversion parameter is ignored because a plain integer
    /// copy needs no context. Writing (Proxy)4 stores 4, and reading it back gives (Proxy)4 again,
    /// so the pair round-trips any value, defined or not.
    /// </summary>
    internal unsafe static void WriteBendingDetailTypeMultipleValuesIndicatorOptions(ref BendingDetailTypeMultipleValuesIndicatorOptionsProxy managedObj, BendingDetailTypeMultipleValuesIndicatorOptions.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Mirrors the reader at the top of this group. Correct results rely on the proxy enum and the
    /// native enum sharing the same integer values, since no mapping table is applied.
    /// </summary>
    internal unsafe static void ReadBendingDetailLevelOfDetail(BendingDetailLevelOfDetail.Enum* nativeObj, ref BendingDetailLevelOfDetailProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (BendingDetailLevelOfDetailProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes four bytes into the native slot. The caller must supply storage at least that large;
    /// nothing here checks the pointer.
    /// </summary>
    internal unsafe static void WriteBendingDetailLevelOfDetail(ref BendingDetailLevelOfDetailProxy managedObj, BendingDetailLevelOfDetail.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// No null check is made. A null or dangling pointer fails on the dereference before managedObj
    /// is assigned, so the caller's variable keeps its old value in that case.
    /// </summary>
    internal unsafe static void ReadBendingDetailDisplayMode(BendingDetailDisplayMode.Enum* nativeObj, ref BendingDetailDisplayModeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (BendingDetailDisplayModeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Unlike the readers further down that test for null before wrapping, this one passes the
    /// pointer straight to the converter, so any null policy for bending detail types lives in that
    /// routine.
    /// </summary>
    internal unsafe static void ReadRebarBendingDetailType(RebarBendingDetailType* nativeObj, ref RebarBendingDetailTypeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarBendingDetailTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Read half of a symmetric pair with the writer that follows. Both use the same int
    /// reinterpretation, so a value survives a read-then-write unchanged.
    /// </summary>
    internal unsafe static void ReadRebarHandleBehavior(RebarHandleBehavior.Enum* nativeObj, ref RebarHandleBehaviorProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarHandleBehaviorProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Stores the proxy's underlying int into the native enum slot, overwriting whatever the slot
    /// held before.
    /// </summary>
    internal unsafe static void WriteRebarHandleBehavior(ref RebarHandleBehaviorProxy managedObj, RebarHandleBehavior.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Handle types are read the same way as every other enum here.
    /// </summary>
    internal unsafe static void ReadRebarHandleType(RebarHandleType.Enum* nativeObj, ref RebarHandleTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarHandleTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writers for referenced classes receive a pointer-to-pointer so the converter can set the
    /// caller's native pointer. managedObj is passed on by value, so the converter cannot replace
    /// the caller's proxy; convParam is forwarded untouched.
    /// </summary>
    internal unsafe static void WriteRebarConstrainedHandle(ref RebarConstrainedHandleProxy managedObj, RebarConstrainedHandle** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ConvertRebarConstrainedHandleToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Owner-tagged reader. A native handle owns its object, so an empty handle must be detected
    /// here before any conversion routine sees it.
    /// </summary>
    internal unsafe static void ReadOwnedSurface(NativeHandle66* nativeObj, ref SurfaceProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        // Only the first 64-bit word of the handle is examined. Zero means empty, and any non-zero
        // word is treated as a live object and passed on without further validation.
        if ((*(long*)nativeObj) == 0)
        {
            // An empty handle maps to a null proxy instead of an error, so callers must expect
            // null from this path.
            managedObj = null;
        }
        else
        {
            // Reached only with a non-zero handle word. The handle pointer itself, not the word,
            // is what the converter receives.
            ConvertSurfaceFromOwnedNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Wraps the native pointer directly in a new proxy instead of calling a converter. The null
    /// test must come first, so that a proxy is never built around a null pointer.
    /// </summary>
    internal unsafe static void ReadRebarConstraintsManager(RebarConstraintsManager* nativeObj, ref RebarConstraintsManagerProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
            // The early return skips the constructor; without it a null pointer would be wrapped.
            return;
        }
        // The second constructor argument is the literal false here, as in the other
        // direct-wrapping readers in this part (shape-driven accessor, free-form accessor, shape
        // segment, shape vertex).
        managedObj = new RebarConstraintsManagerProxy(nativeObj, false);
    }

    internal unsafe static void WriteTargetRebarEdge(ref TargetRebarEdgeProxy managedObj, TargetRebarEdge** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        // Same double-pointer pattern as the other class writers; the converter decides what is
        // stored in *nativeObj.
        ConvertTargetRebarEdgeToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ReadTargetRebarEdge(TargetRebarEdge* nativeObj, ref TargetRebarEdgeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        // Counterpart of the writer above, but it takes a single pointer, since reading needs no
        // way to redirect the caller's native reference.
        ConvertTargetRebarEdgeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Owned variant for constrained handles. It pairs with WriteRebarConstrainedHandle, which uses
    /// a plain RebarConstrainedHandle** rather than a NativeHandle20.
    /// </summary>
    internal unsafe static void ReadOwnedRebarConstrainedHandle(NativeHandle20* nativeObj, ref RebarConstrainedHandleProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        // Same zero-first-word test as the other owned readers; the handle type differs, but the
        // check reads it as a long in every case.
        if ((*(long*)nativeObj) == 0)
        {
            managedObj = null;
        }
        else
        {
            ConvertRebarConstrainedHandleFromOwnedNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Constraint types read through the int cast; WriteRebarConstraintType further down is its
    /// inverse.
    /// </summary>
    internal unsafe static void ReadRebarConstraintType(RebarConstraintType.Enum* nativeObj, ref RebarConstraintTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarConstraintTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// No matching writer exists among these methods for this host-face enum.
    /// </summary>
    internal unsafe static void ReadRebarConstraintTargetHostFaceType(RebarConstraintTargetHostFaceType.Enum* nativeObj, ref RebarConstraintTargetHostFaceTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarConstraintTargetHostFaceTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Face reader that adds a read-only step after conversion, making it the one reader here that
    /// changes the proxy after building it.
    /// </summary>
    internal unsafe static void ReadFace(GFace* nativeObj, ref FaceProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        // The converter runs first; the block after it must only touch the result once it is known
        // to be non-null.
        ConvertFaceFromNative(nativeObj, ref managedObj);
{
            // Both sides are cast to GeometryObjectProxy, so that type's == operator decides the
            // null test. A null result skips the read-only call, which would otherwise dereference
            // null.
            if ((GeometryObjectProxy)managedObj != (GeometryObjectProxy)null)
            {
                ((APIObjectProxy)managedObj).SetReadOnlyInternal(true);
            }
        }
    }

    /// <summary>
    /// Target constraint types use the same four-byte reinterpretation as the other enum readers.
    /// </summary>
    internal unsafe static void ReadTargetRebarConstraintType(TargetRebarConstraintType.Enum* nativeObj, ref TargetRebarConstraintTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (TargetRebarConstraintTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Owned rebar constraints go back through ReadRebarConstraint with the same handle pointer
    /// once the handle is known to be non-empty, rather than through a FromOwnedNative converter.
    /// </summary>
    internal unsafe static void ReadOwnedRebarConstraint(RebarConstraintHandle* nativeObj, ref RebarConstraintProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((*(long*)nativeObj) == 0)
        {
            managedObj = null;
        }
        else
        {
            // The handle is known to be non-empty by the time this call is made, so
            // ReadRebarConstraint is given a live handle.
            ReadRebarConstraint(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Surfaces are written through a pointer-to-pointer, unlike the owned-handle path used to read
    /// them back in ReadOwnedSurface.
    /// </summary>
    internal unsafe static void WriteSurface(ref SurfaceProxy managedObj, Surface** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ConvertSurfaceToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Enum write used for constraint types; it round-trips the integer produced by
    /// ReadRebarConstraintType.
    /// </summary>
    internal unsafe static void WriteRebarConstraintType(ref RebarConstraintTypeProxy managedObj, RebarConstraintType.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Delegates to the converter; the edge-and-transform pair is built there, not here.
    /// </summary>
    internal unsafe static void ReadTargetHostEdgeAndTransform(TargetHostEdgeAndTransform* nativeObj, ref TargetHostEdgeAndTransformProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertTargetHostEdgeAndTransformFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Edge constraint properties are written through the shared double-pointer pattern with
    /// convParam passed on unchanged.
    /// </summary>
    internal unsafe static void WriteConstraintToRebarEdgeProperties(ref ConstraintToRebarEdgePropertiesProxy managedObj, ConstraintToRebarEdgeProperties** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ConvertConstraintToRebarEdgePropertiesToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Layout rules are read by integer reinterpretation with no validation of the value.
    /// </summary>
    internal unsafe static void ReadRebarLayoutRule(RebarLayoutRule.Enum* nativeObj, ref RebarLayoutRuleProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarLayoutRuleProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Hook types use the converter's double-pointer write; ReadRebarHookType further down is the
    /// reverse direction.
    /// </summary>
    internal unsafe static void WriteRebarHookType(ref RebarHookTypeProxy managedObj, RebarHookType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ConvertRebarHookTypeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Shape writes go through ConvertRebarShapeToNative; ReadRebarShape reads them back through
    /// its own converter.
    /// </summary>
    internal unsafe static void WriteRebarShape(ref RebarShapeProxy managedObj, RebarShape** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ConvertRebarShapeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Multiplanar options are stored as their int value.
    /// </summary>
    internal unsafe static void WriteMultiplanarOption(ref MultiplanarOptionProxy managedObj, MultiplanarOption.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Owned transform: zero first word gives null, otherwise the owned converter builds the proxy.
    /// </summary>
    internal unsafe static void ReadOwnedTransform(NativeHandle76* nativeObj, ref TransformProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((*(long*)nativeObj) == 0)
        {
            managedObj = null;
        }
        else
        {
            ConvertTransformFromOwnedNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Bend data is converted without a local null check; the converter receives the pointer as
    /// given.
    /// </summary>
    internal unsafe static void ReadRebarBendData(RebarBendData* nativeObj, ref RebarBendDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarBendDataFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// With the reader below, this forms a round trip: presentation mode 2 written stores 2 and
    /// reads back as (RebarPresentationModeProxy)2.
    /// </summary>
    internal unsafe static void WriteRebarPresentationMode(ref RebarPresentationModeProxy managedObj, RebarPresentationMode.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadRebarPresentationMode(RebarPresentationMode.Enum* nativeObj, ref RebarPresentationModeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarPresentationModeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Container reads delegate entirely; the item, parameter-manager and iterator readers that
    /// follow use the same form.
    /// </summary>
    internal unsafe static void ReadRebarContainer(RebarContainer* nativeObj, ref RebarContainerProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarContainerFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ReadRebarContainerItem(RebarContainerItem* nativeObj, ref RebarContainerItemProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarContainerItemFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Container items are written through the converter with a pointer-to-pointer, so the
    /// converter chooses the native item to point at.
    /// </summary>
    internal unsafe static void WriteRebarContainerItem(ref RebarContainerItemProxy managedObj, RebarContainerItem** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ConvertRebarContainerItemToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ReadRebarContainerParameterManager(RebarContainerParameterManager* nativeObj, ref RebarContainerParameterManagerProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarContainerParameterManagerFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The native iterator type is RebarContainerCIter, while the managed side is
    /// RebarContainerIteratorProxy.
    /// </summary>
    internal unsafe static void ReadRebarContainerIterator(RebarContainerCIter* nativeObj, ref RebarContainerIteratorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarContainerIteratorFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The routine is named ReinforcementDataToNative rather than Convert…ToNative, but the
    /// arguments follow the same order as the other class writers.
    /// </summary>
    internal unsafe static void WriteReinforcementData(ref ReinforcementDataProxy managedObj, ReinforcementData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ReinforcementDataToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Coupler error codes are read by int cast, so an error code unknown to the proxy enum comes
    /// through as an undefined value rather than an exception.
    /// </summary>
    internal unsafe static void ReadRebarCouplerError(RebarCouplerError.Enum* nativeObj, ref RebarCouplerErrorProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarCouplerErrorProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Couplers and element types are both converted by their routines without a null check here.
    /// </summary>
    internal unsafe static void ReadRebarCoupler(RebarCoupler* nativeObj, ref RebarCouplerProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarCouplerFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ReadElementType(ElementType* nativeObj, ref ElementTypeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertElementTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Work instructions have a reader and a writer that mirror each other through the int value.
    /// </summary>
    internal unsafe static void ReadRebarWorkInstructions(RebarWorkInstructions.Enum* nativeObj, ref RebarWorkInstructionsProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarWorkInstructionsProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteRebarWorkInstructions(ref RebarWorkInstructionsProxy managedObj, RebarWorkInstructions.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Rebar style is read only in this direction within this group.
    /// </summary>
    internal unsafe static void ReadRebarStyle(RebarStyle.Enum* nativeObj, ref RebarStyleProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarStyleProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Stirrup attachment types are read and written by the same four-byte copy.
    /// </summary>
    internal unsafe static void ReadStirrupTieAttachmentType(StirrupTieAttachmentType.Enum* nativeObj, ref StirrupTieAttachmentTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (StirrupTieAttachmentTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteStirrupTieAttachmentType(ref StirrupTieAttachmentTypeProxy managedObj, StirrupTieAttachmentType.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Aligned free-form orientation options pair with the writer below; both assume the native
    /// enum occupies four bytes.
    /// </summary>
    internal unsafe static void ReadAlignedFreeFormSetOrientationOptions(AlignedFreeFormSetOrientationOptions.Enum* nativeObj, ref AlignedFreeFormSetOrientationOptionsProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (AlignedFreeFormSetOrientationOptionsProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteAlignedFreeFormSetOrientationOptions(ref AlignedFreeFormSetOrientationOptionsProxy managedObj, AlignedFreeFormSetOrientationOptions.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The non-aligned free-form orientation enum is handled separately from the aligned one, with
    /// its own reader and writer.
    /// </summary>
    internal unsafe static void ReadFreeFormSetOrientationOptions(FreeFormSetOrientationOptions.Enum* nativeObj, ref FreeFormSetOrientationOptionsProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (FreeFormSetOrientationOptionsProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteFreeFormSetOrientationOptions(ref FreeFormSetOrientationOptionsProxy managedObj, FreeFormSetOrientationOptions.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Validation results are read as integers, and the cast accepts any value the native side
    /// reports.
    /// </summary>
    internal unsafe static void ReadRebarFreeFormValidationResult(RebarFreeFormValidationResult.Enum* nativeObj, ref RebarFreeFormValidationResultProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarFreeFormValidationResultProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The managed side is System.Guid, a value type passed by ref, so the converter writes the
    /// result straight into the caller's variable. The guidvalue tag selects this overload.
    /// </summary>
    internal unsafe static void ReadGuid(GUIDvalue* nativeObj, ref Guid managedObj, _api_proxytype_tag_guidvalue __unnamed002)
    {
        ConvertGuidFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ReadRebarHookType(RebarHookType* nativeObj, ref RebarHookTypeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarHookTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Host data is read through its converter; any null or lifetime handling belongs to that
    /// routine.
    /// </summary>
    internal unsafe static void ReadRebarHostData(RebarHostData* nativeObj, ref RebarHostDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarHostDataFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The managed RebarCoverTypeProxy maps onto the native CoverType, not a Rebar-prefixed native
    /// type.
    /// </summary>
    internal unsafe static void WriteRebarCoverType(ref RebarCoverTypeProxy managedObj, CoverType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ConvertCoverTypeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Owned creation results are guarded by the zero-word test, then passed to
    /// TakeRebarFreeFormCreationResult instead of a Convert routine.
    /// </summary>
    internal unsafe static void ReadOwnedRebarFreeFormCreationResult(NativeFreeFormCreationResult* nativeObj, ref RebarFreeFormCreationResultProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((*(long*)nativeObj) == 0)
        {
            managedObj = null;
        }
        else
        {
            TakeRebarFreeFormCreationResult(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Owned form of the constraints manager; ReadRebarConstraintsManager above handles the plain
    /// pointer form by wrapping.
    /// </summary>
    internal unsafe static void ReadOwnedRebarConstraintsManager(NativeHandle21* nativeObj, ref RebarConstraintsManagerProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((*(long*)nativeObj) == 0)
        {
            managedObj = null;
        }
        else
        {
            ConvertRebarConstraintsManagerFromOwnedNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Geometry elements arrive through an owned handle; an empty handle yields null before
    /// conversion.
    /// </summary>
    internal unsafe static void ReadOwnedGeometryElement(GeometryElementHandle* nativeObj, ref GeometryElementProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((*(long*)nativeObj) == 0)
        {
            managedObj = null;
        }
        else
        {
            ConvertGeometryElementFromOwnedNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Parameter values follow the same owned-handle rule: zero first word gives null, anything
    /// else is converted.
    /// </summary>
    internal unsafe static void ReadOwnedParameterValue(NativeParameterValueHandle* nativeObj, ref ParameterValueProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((*(long*)nativeObj) == 0)
        {
            managedObj = null;
        }
        else
        {
            ConvertParameterValueFromOwnedNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Crank override parameters are converted without a local null check.
    /// </summary>
    internal unsafe static void ReadRebarCrankOverridableParameters(RebarCrankOverridableParameters* nativeObj, ref RebarCrankOverridableParametersProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarCrankOverridableParametersFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Wraps directly with the false flag after the null check, the same way as the
    /// constraints-manager reader.
    /// </summary>
    internal unsafe static void ReadRebarShapeDrivenAccessor(RebarShapeDrivenAccessor* nativeObj, ref RebarShapeDrivenAccessorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
            return;
        }
        managedObj = new RebarShapeDrivenAccessorProxy(nativeObj, false);
    }

    /// <summary>
    /// Same wrap-after-null-check pattern; a null accessor pointer gives a null proxy rather than a
    /// wrapper around null.
    /// </summary>
    internal unsafe static void ReadRebarFreeFormAccessor(RebarFreeFormAccessor* nativeObj, ref RebarFreeFormAccessorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
            return;
        }
        managedObj = new RebarFreeFormAccessorProxy(nativeObj, false);
    }

    /// <summary>
    /// Owned splice handles are passed to TakeRebarSplice once the first word is non-zero.
    /// </summary>
    internal unsafe static void ReadOwnedRebarSplice(NativeHandle62* nativeObj, ref RebarSpliceProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((*(long*)nativeObj) == 0)
        {
            managedObj = null;
        }
        else
        {
            TakeRebarSplice(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// The managed splice proxy is written to a native SpliceInfo through a pointer-to-pointer.
    /// </summary>
    internal unsafe static void WriteRebarSplice(ref RebarSpliceProxy managedObj, SpliceInfo** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        RebarSpliceToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Planes are written by PlaneToNative with convParam forwarded unchanged.
    /// </summary>
    internal unsafe static void WritePlane(ref PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        PlaneToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ReadRebarReinforcementData(RebarReinforcementData* nativeObj, ref RebarReinforcementDataProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarReinforcementDataFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void WriteRebarShapeArcReferenceType(ref RebarShapeArcReferenceTypeProxy managedObj, RebarShapeArcReferenceType.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadRebarShapeArcReferenceType(RebarShapeArcReferenceType.Enum* nativeObj, ref RebarShapeArcReferenceTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarShapeArcReferenceTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Differs from the other writers: the proxy is passed by value, and the target is a single UV
    /// pointer, so the converter fills caller-owned storage in place instead of setting a pointer.
    /// </summary>
    internal unsafe static void WriteUV(UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_uv __unnamed003)
    {
        ConvertUVToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Segment-end reference types are written as their int value; the reader below restores the
    /// same value.
    /// </summary>
    internal unsafe static void WriteRebarShapeSegmentEndReferenceType(ref RebarShapeSegmentEndReferenceTypeProxy managedObj, RebarShapeSegmentEndReferenceType.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadRebarShapeSegmentEndReferenceType(RebarShapeSegmentEndReferenceType.Enum* nativeObj, ref RebarShapeSegmentEndReferenceTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarShapeSegmentEndReferenceTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The arc-type definition enum is written by the same int copy and read back by its reader
    /// below.
    /// </summary>
    internal unsafe static void WriteRebarShapeDefinitionByArcType(ref RebarShapeDefinitionByArcTypeProxy managedObj, RebarShapeDefinitionByArcType.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadRebarShapeDefinitionByArcType(RebarShapeDefinitionByArcType.Enum* nativeObj, ref RebarShapeDefinitionByArcTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarShapeDefinitionByArcTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The managed segment proxy wraps a native RebarShapeEdge; null gives null, otherwise a new
    /// wrapper with the false flag.
    /// </summary>
    internal unsafe static void ReadRebarShapeSegment(RebarShapeEdge* nativeObj, ref RebarShapeSegmentProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
            return;
        }
        managedObj = new RebarShapeSegmentProxy(nativeObj, false);
    }

    /// <summary>
    /// Vertices are wrapped the same way as segments, after the same null check.
    /// </summary>
    internal unsafe static void ReadRebarShapeVertex(RebarShapeVertex* nativeObj, ref RebarShapeVertexProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        if (nativeObj == null)
        {
            managedObj = null;
            return;
        }
        managedObj = new RebarShapeVertexProxy(nativeObj, false);
    }

    /// <summary>
    /// Vertex turns and bend angles are written as plain ints; their readers appear further down.
    /// </summary>
    internal unsafe static void WriteRebarShapeVertexTurn(ref RebarShapeVertexTurnProxy managedObj, RebarShapeVertexTurn.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void WriteRebarShapeBendAngle(ref RebarShapeBendAngleProxy managedObj, RebarShapeBendAngle.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Multiplanar definitions go out through the converter;
    /// ReadOwnedRebarShapeMultiplanarDefinition reads them back through an owned handle.
    /// </summary>
    internal unsafe static void WriteRebarShapeMultiplanarDefinition(ref RebarShapeMultiplanarDefinitionProxy managedObj, RebarShapeMultiplanarDefinition** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        RebarShapeMultiplanarDefinitionToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A DocumentProxy is turned into a native ControlledConstDocAccess pointer by the named
    /// routine, not into a document pointer of the same name.
    /// </summary>
    internal unsafe static void WriteDocument(ref DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        DocumentToControlledConstDocAccess(managedObj, nativeObj, convParam);
    }

    internal unsafe static void WriteRebarShapeDefinition(ref RebarShapeDefinitionProxy managedObj, RebarShapeDefinition** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        RebarShapeDefinitionToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Termination data uses ConvertRebarShapeTerminationsToNative with the shared argument order.
    /// </summary>
    internal unsafe static void WriteRebarShapeTerminationsData(ref RebarShapeTerminationsDataProxy managedObj, RebarShapeTerminationsData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
    {
        ConvertRebarShapeTerminationsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ReadRebarShape(RebarShape* nativeObj, ref RebarShapeProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
    {
        ConvertRebarShapeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Owned shape definitions are null-checked by first word, then converted through the owned
    /// routine.
    /// </summary>
    internal unsafe static void ReadOwnedRebarShapeDefinition(NativeHandle34* nativeObj, ref RebarShapeDefinitionProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((*(long*)nativeObj) == 0)
        {
            managedObj = null;
        }
        else
        {
            ConvertRebarShapeDefinitionFromOwnedNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Same owned-handle check for multiplanar definitions before conversion.
    /// </summary>
    internal unsafe static void ReadOwnedRebarShapeMultiplanarDefinition(NativeHandle40* nativeObj, ref RebarShapeMultiplanarDefinitionProxy managedObj, _api_proxytype_tag_owner __unnamed002)
    {
        if ((*(long*)nativeObj) == 0)
        {
            managedObj = null;
        }
        else
        {
            ConvertRebarShapeMultiplanarDefinitionFromOwnedNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Readers matching the vertex-turn and bend-angle writers above.
    /// </summary>
    internal unsafe static void ReadRebarShapeVertexTurn(RebarShapeVertexTurn.Enum* nativeObj, ref RebarShapeVertexTurnProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarShapeVertexTurnProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ReadRebarShapeBendAngle(RebarShapeBendAngle.Enum* nativeObj, ref RebarShapeBendAngleProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarShapeBendAngleProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Splice positions form a read/write pair by int copy.
    /// </summary>
    internal unsafe static void WriteRebarSplicePosition(ref RebarSplicePositionProxy managedObj, RebarSplicePosition.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadRebarSplicePosition(RebarSplicePosition.Enum* nativeObj, ref RebarSplicePositionProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarSplicePositionProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Run-out position is read only in this direction, by the same unchecked int cast.
    /// </summary>
    internal unsafe static void ReadRebarSpliceByRulesRunOutPosition(RebarSpliceByRulesRunOutPosition.Enum* nativeObj, ref RebarSpliceByRulesRunOutPositionProxy managedObj, _api_proxytype_tag_enum __unnamed002)
    {
        managedObj = (RebarSpliceByRulesRunOutPositionProxy)(*(int*)nativeObj);
    }
}
