/*
 * Bridges native building-systems objects and their managed proxies in both directions. The
 * _Creator functions wrap a native pointer in a new proxy and pass the caller's owned flag
 * through. The ProxyToNative functions unwrap a proxy back to its native pointer, and a
 * ManagedProxyToNativeParameter decides what a null proxy becomes. The Destruct functions run a
 * type's Destroy routine and then, depending on flag bits, release the storage with a sized delete
 * or a type-specific Free. The remaining ToManaged/ToNative pairs convert single values by
 * casting, copying or delegating to Convert helpers, and none of the functions keeps state between
 * calls.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// Tears down a native RbsFluidTemperature in two stages. DestroyFluidTemperature always runs
    /// first. Only after that, and only if bit 1 of flags is set, is the storage released: by
    /// delete with a 24-byte size when bit 4 is also set, otherwise by FreeFluidTemperature.
    /// Example: flags 5 gives delete(h, 24), flags 1 gives FreeFluidTemperature, and flags 0 or 4
    /// release nothing.
    /// </summary>
    internal static unsafe void* DestructFluidTemperature(RbsFluidTemperature* h, uint flags)
    {
        // Teardown must come before any release, because releasing first would run the teardown on
        // memory that is no longer held.
        DestroyFluidTemperature(h);

        // Bit 4 is only tested inside this branch, so without bit 1 it has no effect at all.
        if (((flags & 1) != 0))
        {

            if (((flags & 4) != 0))
            {

                // Delete 
                delete(h, 24UL);
            }
            else // if (flags & 4) != 0
            {

                // Free 
                FreeFluidTemperature(h);
            } // else !((flags & 4) != 0)
        } // if (flags & 1) != 0

        // h comes back as given whatever the flags; after a release it is only an address and must
        // not be dereferenced.
        return h;
    }

    /// <summary>
    /// Wraps a native RbsFluidType pointer in a new FluidTypeProxy and returns it typed as object.
    /// owned is forwarded unchanged, and the U1 attribute means native callers pass it as a single
    /// byte; every _Creator function below has this same shape.
    /// </summary>
    internal static unsafe object FluidTypeProxy_RbsFluidType_Creator( RbsFluidType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new FluidTypeProxy( pNativeObj,  owned);
    }

    internal static unsafe object MechanicalSystemProxy_RbsHvacSystem_Creator( RbsHvacSystem *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new MechanicalSystemProxy( pNativeObj,  owned);
    }

    internal static unsafe object MechanicalSystemTypeProxy_RbsHvacSystemType_Creator( RbsHvacSystemType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new MechanicalSystemTypeProxy( pNativeObj,  owned);
    }

    internal static unsafe object InsulationLiningBaseProxy_RbsInsulationLiningBase_Creator( RbsInsulationLiningBase *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new InsulationLiningBaseProxy( pNativeObj,  owned);
    }

    internal static unsafe object PipeProxy_RbsPipeCurve_Creator( RbsPipeCurve *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new PipeProxy( pNativeObj,  owned);
    }

    internal static unsafe object PipeInsulationProxy_RbsPipeInsulation_Creator( RbsPipeInsulation *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new PipeInsulationProxy( pNativeObj,  owned);
    }

    internal static unsafe object PipeInsulationTypeProxy_RbsPipeInsulationType_Creator( RbsPipeInsulationType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new PipeInsulationTypeProxy( pNativeObj,  owned);
    }

    internal static unsafe object PipeScheduleTypeProxy_RbsPipeScheduleType_Creator( RbsPipeScheduleType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new PipeScheduleTypeProxy( pNativeObj,  owned);
    }

    /// <summary>
    /// Writes null into the first pointer-sized slot at h and returns h. Only that slot is touched,
    /// so anything stored after it is left as it was; ResetBodHandle, ResetBocHandle,
    /// ResetBoeHandle and ResetBobHandle below repeat the same step.
    /// </summary>
    internal static unsafe zu* ResetZuHandle(zu* h)
    {
        (*(void**)h) = null;
        return h;
    }

    internal static unsafe object PipeSettingsProxy_RbsPipeSettingsElem_Creator( RbsPipeSettingsElem *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new PipeSettingsProxy( pNativeObj,  owned);
    }

    /// <summary>
    /// Stores the RbsPipeType pointer behind managedObj into *nativeObj. A null proxy is handled by
    /// a three-way rule that every ProxyToNative function below repeats: with no convParam it
    /// returns, with Option AllowNull it stores null, and with any other option it throws
    /// ArgumentNullExceptionProxy.
    /// </summary>
    internal static unsafe void PipeTypeProxyToNative(PipeTypeProxy managedObj, RbsPipeType** nativeObj, ManagedProxyToNativeParameter convParam)
    {

        // is null tests the reference only and never calls an equality operator the proxy type
        // might define.
        if (managedObj is null)
        {
            // With no convParam nothing is written, so *nativeObj keeps whatever it held before
            // the call, and the caller must not treat it as set.
            if (convParam is null)
            {
                return;
            }

            // AllowNull turns a missing proxy into an explicit null native pointer instead of an
            // error.
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*nativeObj) = null;
                return;
            }

            // The thrown exception carries a function id built from a header path, a line number
            // and this name, together with convParam.ArgName and convParam's text, so the failure
            // points back to this converter and the offending argument.
            string functionName = "APIRbsPipeTypeProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRbsPipeTypeProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
        }

        (*nativeObj) = managedObj.getNativeObjectAsRbsPipeType();
    }

    /// <summary>
    /// Same wrapping as the other _Creator functions: a new PipeTypeProxy over pNativeObj, with
    /// owned passed through.
    /// </summary>
    internal static unsafe object PipeTypeProxy_RbsPipeType_Creator( RbsPipeType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new PipeTypeProxy( pNativeObj,  owned);
    }

    internal static unsafe object PipingSystemProxy_RbsPipingSystem_Creator( RbsPipingSystem *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new PipingSystemProxy( pNativeObj,  owned);
    }

    internal static unsafe object PipingSystemTypeProxy_RbsPipingSystemType_Creator( RbsPipingSystemType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new PipingSystemTypeProxy( pNativeObj,  owned);
    }

    internal static unsafe object SegmentProxy_RbsSegment_Creator( RbsSegment *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new SegmentProxy( pNativeObj,  owned);
    }

    /// <summary>
    /// Same two-stage teardown as DestructFluidTemperature, for RbsSize with a 32-byte delete.
    /// Example: flags 5 gives delete(h, 32), flags 1 gives FreeSize, and any flags without bit 1
    /// only run DestroySize.
    /// </summary>
    internal static unsafe void* DestructSize(RbsSize* h, uint flags)
    {
        DestroySize(h);

        if (((flags & 1) != 0))
        {

            if (((flags & 4) != 0))
            {

                // Delete 
                delete(h, 32UL);
            }
            else // if (flags & 4) != 0
            {

                // Free 
                FreeSize(h);
            } // else !((flags & 4) != 0)
        } // if (flags & 1) != 0

        return h;
    }

    internal static unsafe object VoltageTypeProxy_RbsVoltageType_Creator( RbsVoltageType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new VoltageTypeProxy( pNativeObj,  owned);
    }

    internal static unsafe object WireProxy_RbsWireCurve_Creator( RbsWireCurve *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new WireProxy( pNativeObj,  owned);
    }

    internal static unsafe object WireTypeProxy_RbsWireType_Creator( RbsWireType *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new WireTypeProxy( pNativeObj,  owned);
    }

    /// <summary>
    /// Unlike the Destruct functions that have a Free path, only bit 1 is tested here. When bit 1
    /// is set, the storage always goes through delete with 88 bytes and bit 4 is ignored. Example:
    /// flags 1 and flags 5 both call delete(h, 88), while flags 0 and 4 only run
    /// DestroyRoutingCondition.
    /// </summary>
    internal static unsafe void* DestructRoutingCondition(RoutingCondition* h, uint flags)
    {
        DestroyRoutingCondition(h);

        if (((flags & 1) != 0))
        {

            // Delete 
            delete(h, 88UL);
        } // if (flags & 1) != 0

        return h;
    }

    /// <summary>
    /// Stores the RoutingCondition pointer behind managedObj into *nativeObj, following the same
    /// null rule as PipeTypeProxyToNative.
    /// </summary>
    internal static unsafe void RoutingConditionProxyToNative(RoutingConditionProxy managedObj, RoutingCondition** nativeObj, ManagedProxyToNativeParameter convParam)
    {

        // == null goes through any equality operator defined for RoutingConditionProxy; when none
        // is defined, it is a plain reference check like is null.
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }

            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*nativeObj) = null;
                return;
            }

            string functionName = "APIRoutingConditionProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRoutingConditionProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
        }

        (*nativeObj) = managedObj.getNativeObjectAsRoutingCondition();
    }

    /// <summary>
    /// Delete-only teardown like DestructRoutingCondition, with a 48-byte size: flags with bit 1
    /// call delete(h, 48), and all other flags only destroy.
    /// </summary>
    internal static unsafe void* DestructRoutingConditions(RoutingConditions* h, uint flags)
    {
        DestroyRoutingConditions(h);

        if (((flags & 1) != 0))
        {

            // Delete 
            delete(h, 48UL);
        } // if (flags & 1) != 0

        return h;
    }

    /// <summary>
    /// Unwraps a RoutingConditionsProxy to its RoutingConditions pointer with the shared three-way
    /// null rule.
    /// </summary>
    internal static unsafe void RoutingConditionsProxyToNative(RoutingConditionsProxy managedObj, RoutingConditions** nativeObj, ManagedProxyToNativeParameter convParam)
    {

        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }

            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*nativeObj) = null;
                return;
            }

            string functionName = "APIRoutingConditionsProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRoutingConditionsProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
        }

        (*nativeObj) = managedObj.getNativeObjectAsRoutingConditions();
    }

    /// <summary>
    /// Unwraps a RoutingCriterionBaseProxy through getNativeObjectAsRoutingCriterionBase, using the
    /// same null handling as the other ProxyToNative functions.
    /// </summary>
    internal static unsafe void RoutingCriterionBaseProxyToNative(RoutingCriterionBaseProxy managedObj, RoutingCriterionBase** nativeObj, ManagedProxyToNativeParameter convParam)
    {

        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }

            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*nativeObj) = null;
                return;
            }

            string functionName = "APIRoutingCriterionBaseProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRoutingCriterionBaseProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
        }

        (*nativeObj) = managedObj.getNativeObjectAsRoutingCriterionBase();
    }

    /// <summary>
    /// Wraps a RoutingCriterionBase pointer in a new RoutingCriterionBaseProxy, with owned passed
    /// through.
    /// </summary>
    internal static unsafe object RoutingCriterionBaseProxy_RoutingCriterionBase_Creator( RoutingCriterionBase *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new RoutingCriterionBaseProxy( pNativeObj,  owned);
    }

    /// <summary>
    /// Unwraps a RoutingPreferenceRuleProxy to its RoutingPreferenceRule pointer, with the shared
    /// rule for a null proxy.
    /// </summary>
    internal static unsafe void RoutingPreferenceRuleProxyToNative(RoutingPreferenceRuleProxy managedObj, RoutingPreferenceRule** nativeObj, ManagedProxyToNativeParameter convParam)
    {

        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }

            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*nativeObj) = null;
                return;
            }

            string functionName = "APIRoutingPreferenceRuleProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIRoutingPreferenceRuleProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
        }

        (*nativeObj) = managedObj.getNativeObjectAsRoutingPreferenceRule();
    }

    /// <summary>
    /// Two-stage teardown with a Free path, for RoutingPreferenceManager with a 56-byte delete:
    /// flags 5 gives delete(h, 56), flags 1 gives FreeRoutingPreferenceManager, and flags without
    /// bit 1 only destroy.
    /// </summary>
    internal static unsafe void* DestructRoutingPreferenceManager(RoutingPreferenceManager* h, uint flags)
    {
        DestroyRoutingPreferenceManager(h);

        if (((flags & 1) != 0))
        {

            if (((flags & 4) != 0))
            {

                // Delete 
                delete(h, 56UL);
            }
            else // if (flags & 4) != 0
            {

                // Free 
                FreeRoutingPreferenceManager(h);
            } // else !((flags & 4) != 0)
        } // if (flags & 1) != 0

        return h;
    }

    /// <summary>
    /// Clears the first pointer-sized slot of h and returns h, like ResetZuHandle.
    /// </summary>
    internal static unsafe bod* ResetBodHandle(bod* h)
    {
        (*(void**)h) = null;
        return h;
    }

    internal static unsafe boc* ResetBocHandle(boc* h)
    {
        (*(void**)h) = null;
        return h;
    }

    /// <summary>
    /// Wraps a RoutingPreferenceManager pointer in a new proxy, forwarding owned unchanged.
    /// </summary>
    internal static unsafe object RoutingPreferenceManagerProxy_RoutingPreferenceManager_Creator( RoutingPreferenceManager *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new RoutingPreferenceManagerProxy( pNativeObj,  owned);
    }

    /// <summary>
    /// Same teardown as DestructRoutingPreferenceManager, for RoutingPreferenceRule: 56-byte delete
    /// when bits 1 and 4 are set, FreeRoutingPreferenceRule when only bit 1 is set.
    /// </summary>
    internal static unsafe void* DestructRoutingPreferenceRule(RoutingPreferenceRule* h, uint flags)
    {
        DestroyRoutingPreferenceRule(h);

        if (((flags & 1) != 0))
        {

            if (((flags & 4) != 0))
            {

                // Delete 
                delete(h, 56UL);
            }
            else // if (flags & 4) != 0
            {

                // Free 
                FreeRoutingPreferenceRule(h);
            } // else !((flags & 4) != 0)
        } // if (flags & 1) != 0

        return h;
    }

    internal static unsafe boe* ResetBoeHandle(boe* h)
    {
        (*(void**)h) = null;
        return h;
    }

    internal static unsafe bob* ResetBobHandle(bob* h)
    {
        (*(void**)h) = null;
        return h;
    }

    internal static unsafe object RoutingPreferenceRuleProxy_RoutingPreferenceRule_Creator( RoutingPreferenceRule *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new RoutingPreferenceRuleProxy( pNativeObj,  owned);
    }

    /// <summary>
    /// Unwraps a SizingOptionsProxy to its SizingOptions pointer; a null proxy follows the same
    /// convParam rule as PipeTypeProxyToNative.
    /// </summary>
    internal static unsafe void SizingOptionsProxyToNative(SizingOptionsProxy managedObj, SizingOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {

        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }

            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                (*nativeObj) = null;
                return;
            }

            string functionName = "APISizingOptionsProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APISizingOptionsProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
        }

        (*nativeObj) = managedObj.getNativeObjectAsSizingOptions();
    }

    /// <summary>
    /// Delete-only teardown for SizingCalculator: bit 1 triggers delete(h, 24), bit 4 is never
    /// read, and flags without bit 1 only run DestroySizingCalculator.
    /// </summary>
    internal static unsafe void* DestructSizingCalculator(SizingCalculator* h, uint flags)
    {
        DestroySizingCalculator(h);

        if (((flags & 1) != 0))
        {

            // Delete 
            delete(h, 24UL);
        } // if (flags & 1) != 0

        return h;
    }

    /// <summary>
    /// Teardown with a Free path for WaterLoopData: 48-byte delete when bits 1 and 4 are set,
    /// FreeWaterLoopData when only bit 1 is set.
    /// </summary>
    internal static unsafe void* DestructWaterLoopData(WaterLoopData* h, uint flags)
    {
        DestroyWaterLoopData(h);

        if (((flags & 1) != 0))
        {

            if (((flags & 4) != 0))
            {

                // Delete 
                delete(h, 48UL);
            }
            else // if (flags & 4) != 0
            {

                // Free 
                FreeWaterLoopData(h);
            } // else !((flags & 4) != 0)
        } // if (flags & 1) != 0

        return h;
    }

    internal static unsafe object WaterLoopDataProxy_WaterLoopData_Creator( WaterLoopData *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new WaterLoopDataProxy( pNativeObj,  owned);
    }

    /// <summary>
    /// Teardown with a Free path for ZoneEquipmentData: flags 5 gives delete(h, 96), flags 1 gives
    /// FreeZoneEquipmentData, and flags 0 only destroys.
    /// </summary>
    internal static unsafe void* DestructZoneEquipmentData(ZoneEquipmentData* h, uint flags)
    {
        DestroyZoneEquipmentData(h);

        if (((flags & 1) != 0))
        {

            if (((flags & 4) != 0))
            {

                // Delete 
                delete(h, 96UL);
            }
            else // if (flags & 4) != 0
            {

                // Free 
                FreeZoneEquipmentData(h);
            } // else !((flags & 4) != 0)
        } // if (flags & 1) != 0

        return h;
    }

    internal static unsafe object ZoneEquipmentDataProxy_ZoneEquipmentData_Creator( ZoneEquipmentData *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new ZoneEquipmentDataProxy( pNativeObj,  owned);
    }

    internal static unsafe object ZoneEquipmentProxy_ZoneEquipment_Creator( ZoneEquipment *pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {

        return new ZoneEquipmentProxy( pNativeObj,  owned);
    }

    /// <summary>
    /// Moves the DoubleParameterValue pointer held in source's first slot into h's first slot and
    /// clears source, so only h holds it afterwards. Whatever h held before is overwritten without
    /// being released, and the third argument is never read.
    /// </summary>
    internal static unsafe zs* MoveDoubleParameterValue(zs* h, bol* source, void* unused)
    {
        // The pointer has to be read here, before the next line clears the slot it comes from; in
        // the reverse order it would be lost.
        DoubleParameterValue* value = *(DoubleParameterValue**)source;
        (*(DoubleParameterValue**)source) = null;
        (*(DoubleParameterValue**)h) = value;
        return h;
    }

    /// <summary>
    /// Same move as MoveDoubleParameterValue, for a SpecialParameterValue pointer: read from
    /// source, clear source, then store in h.
    /// </summary>
    internal static unsafe zs* MoveSpecialParameterValue(zs* h, bom* source, void* unused)
    {
        SpecialParameterValue* value = *(SpecialParameterValue**)source;
        (*(SpecialParameterValue**)source) = null;
        (*(SpecialParameterValue**)h) = value;
        return h;
    }

    /// <summary>
    /// Casts the native enum value to the proxy enum by its number, so both enums must keep the
    /// same underlying values. C# enum casts do no range check, so an unknown native value comes
    /// through as an unnamed proxy value; every enum converter below works this way.
    /// </summary>
    internal static unsafe void AirHeatExchangerTypeToManaged(AirHeatExchangerType.Enum* nativeObj, ref AirHeatExchangerTypeProxy managedObj)
    {
        // Primitive enum
        managedObj = ((AirHeatExchangerTypeProxy)(*nativeObj));
    }

    /// <summary>
    /// convParam is not used for enums; the cast goes the other way by number, again with no range
    /// check.
    /// </summary>
    internal static unsafe void AirHeatExchangerTypeToNative(ref AirHeatExchangerTypeProxy managedObj, AirHeatExchangerType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Primitive enum
        (*nativeObj) = ((AirHeatExchangerType.Enum)(managedObj));
    }

    internal static unsafe void AirHeatingCoilTypeToManaged(AirHeatingCoilType.Enum* nativeObj, ref AirHeatingCoilTypeProxy managedObj)
    {
        // Primitive enum
        managedObj = ((AirHeatingCoilTypeProxy)(*nativeObj));
    }

    internal static unsafe void AirHeatingCoilTypeToNative(ref AirHeatingCoilTypeProxy managedObj, AirHeatingCoilType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Primitive enum
        (*nativeObj) = ((AirHeatingCoilType.Enum)(managedObj));
    }

    /// <summary>
    /// Builds a new ElementIdProxy from the ElementId value at nativeObj, and managedObj is
    /// replaced even if it already referred to a proxy.
    /// </summary>
    internal static unsafe void ElementIdToManaged(ElementId* nativeObj, ref ElementIdProxy managedObj)
    {

        managedObj = new ElementIdProxy(*nativeObj);
    }

    /// <summary>
    /// Hands the proxy and convParam to ConvertElementIdToNative, so null handling is that helper's
    /// choice.
    /// </summary>
    internal static unsafe void ElementIdToNative(ref ElementIdProxy managedObj, ElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {

        ConvertElementIdToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void AirCoolingCoilTypeToManaged(AirCoolingCoilType.Enum* nativeObj, ref AirCoolingCoilTypeProxy managedObj)
    {
        // Primitive enum
        managedObj = ((AirCoolingCoilTypeProxy)(*nativeObj));
    }

    internal static unsafe void AirCoolingCoilTypeToNative(ref AirCoolingCoilTypeProxy managedObj, AirCoolingCoilType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Primitive enum
        (*nativeObj) = ((AirCoolingCoilType.Enum)(managedObj));
    }

    internal static unsafe void AirFanTypeToManaged(AirFanType.Enum* nativeObj, ref AirFanTypeProxy managedObj)
    {
        // Primitive enum
        managedObj = ((AirFanTypeProxy)(*nativeObj));
    }

    internal static unsafe void AirFanTypeToNative(ref AirFanTypeProxy managedObj, AirFanType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Primitive enum
        (*nativeObj) = ((AirFanType.Enum)(managedObj));
    }

    /// <summary>
    /// Plain value copy with no validation, so NaN and infinities pass through unchanged.
    /// </summary>
    internal static unsafe void DoubleToManaged(double* nativeObj, ref double managedObj)
    {

        managedObj = (*nativeObj);
    }

    internal static unsafe void DoubleToNative(ref double managedObj, double* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Primitive double
        (*nativeObj) = (managedObj);
    }

    internal static unsafe void IntToManaged(int* nativeObj, ref int managedObj)
    {

        managedObj = (*nativeObj);
    }

    /// <summary>
    /// Builds a managed string from the pointer that GetAStringChars returns for the native
    /// AString.
    /// </summary>
    internal static unsafe void StringToManaged(AString* nativeObj, ref string managedObj)
    {

        managedObj = new string(GetAStringChars(nativeObj));
    }

    internal static unsafe void StringToNative(ref string managedObj, AString* nativeObj, ManagedProxyToNativeParameter convParam)
    {

        ConvertStringToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads the native bool as a raw byte and treats any nonzero byte as true, so a stored value
    /// of 2 still yields true instead of depending on the byte being exactly 0 or 1.
    /// </summary>
    internal static unsafe void BoolToManaged(bool* nativeObj, ref bool managedObj)
    {
        // Primitive bool
        managedObj = ((*(byte*)nativeObj) != 0);
    }

    /// <summary>
    /// The convParam argument is ignored; the managed bool is stored as is.
    /// </summary>
    internal static unsafe void BoolToNative(ref bool managedObj, bool* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Primitive bool
        (*nativeObj) = (managedObj);
    }

    internal static unsafe void ElectricalConnectedPhasesToManaged(ElectricalConnectedPhases.Enum* nativeObj, ref ElectricalConnectedPhasesProxy managedObj)
    {
        // Primitive enum
        managedObj = ((ElectricalConnectedPhasesProxy)(*nativeObj));
    }

    /// <summary>
    /// Passes a DocumentProxy to ConvertDocumentToNative, which writes an ADocument pointer.
    /// </summary>
    internal static unsafe void DocumentProxyToNative(ref DocumentProxy managedObj, ADocument** nativeObj, ManagedProxyToNativeParameter convParam)
    {

        ConvertDocumentToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void AnalyticalLoadScenarioToManaged(AnalyticalLoadCase* nativeObj, ref AnalyticalLoadScenarioProxy managedObj)
    {

        ConvertAnalyticalLoadScenarioToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ElectricalPerPhaseDataToManaged(ElectricalPerPhaseData* nativeObj, ref ElectricalPerPhaseDataProxy managedObj)
    {

        ConvertElectricalPerPhaseDataToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ElectricalConnectedPhasesToNative(ref ElectricalConnectedPhasesProxy managedObj, ElectricalConnectedPhases.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Primitive enum
        (*nativeObj) = ((ElectricalConnectedPhases.Enum)(managedObj));
    }

    /// <summary>
    /// The default tag carries no data. Its type makes overload resolution pick a three-argument
    /// list form of ElectricalConnectedPhasesToManaged, not the two-argument single-value converter
    /// above.
    /// </summary>
    internal static unsafe void ConnectedPhasesListToManaged(Wedge* nativeObj, ref IList<ElectricalConnectedPhasesProxy> managedObj)
    {
        _api_proxytype_tag_arr _api_proxytype_tag = default;
        ElectricalConnectedPhasesToManaged(nativeObj, ref managedObj, _api_proxytype_tag);
    }

    /// <summary>
    /// Same tag technique: the default _api_proxytype_tag_arr selects the list overload of
    /// ElementIdToManaged for a whole native collection.
    /// </summary>
    internal static unsafe void ElementIdListToManaged(NativeHandle2* nativeObj, ref IList<ElementIdProxy> managedObj)
    {
        _api_proxytype_tag_arr _api_proxytype_tag = default;
        ElementIdToManaged(nativeObj, ref managedObj, _api_proxytype_tag);
    }

    internal static unsafe void IntToNative(ref int managedObj, int* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // Primitive int
        (*nativeObj) = (managedObj);
    }

    internal static unsafe void PowerFactorStateTypeToManaged(PowerFactorStateType.Enum* nativeObj, ref PowerFactorStateTypeProxy managedObj)
    {
        // Primitive enum
        managedObj = ((PowerFactorStateTypeProxy)(*nativeObj));
    }

    internal static unsafe void ElectricalLoadTypeToManaged(ElectricalLoadType.Enum* nativeObj, ref ElectricalLoadTypeProxy managedObj)
    {
        // Primitive enum
        managedObj = ((ElectricalLoadTypeProxy)(*nativeObj));
    }

    /// <summary>
    /// The set tag type routes the call to ConvertIdSetToManaged's set form, so the result is an
    /// ISet rather than an IList.
    /// </summary>
    internal static unsafe void ElementIdSetToManaged(crs_impl.hl* nativeObj, ref ISet<ElementIdProxy> managedObj)
    {
        _api_proxytype_tag_set _api_proxytype_tag = default;
        ConvertIdSetToManaged(nativeObj, ref managedObj, _api_proxytype_tag);
    }

    internal static unsafe void AnalyticalLoadScenariosDataToManaged(AnalyticalLoadCombinationData* nativeObj, ref AnalyticalLoadScenariosDataProxy managedObj)
    {

        ConvertAnalyticalLoadScenariosDataToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Delegates to ConvertXYZToNative, which writes into an XYZ in place instead of storing a
    /// pointer.
    /// </summary>
    internal static unsafe void XYZToNative(ref XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam)
    {

        ConvertXYZToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void CableTrayToManaged(CableTray* nativeObj, ref CableTrayProxy managedObj)
    {

        ConvertCableTrayToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void CableTrayShapeToManaged(CableTrayShape.Enum* nativeObj, ref CableTrayShapeProxy managedObj)
    {
        // Primitive enum
        managedObj = ((CableTrayShapeProxy)(*nativeObj));
    }

    internal static unsafe void CableTraySettingsToManaged(CableTraySettingsElem* nativeObj, ref CableTraySettingsProxy managedObj)
    {

        ConvertCableTraySettingsToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Delegates to ConvertMEPSizeToManaged for a single RbsSize.
    /// </summary>
    internal static unsafe void MEPSizeToManaged(RbsSize *nativeObj, ref MEPSizeProxy managedObj)
    {

        ConvertMEPSizeToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void CableTraySizesToManaged(CableTraySizesElem* nativeObj, ref CableTraySizesProxy managedObj)
    {

        ConvertCableTraySizesToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Unlike XYZToNative, the target here is an RbsSize pointer slot, so the helper stores a
    /// pointer rather than filling a value.
    /// </summary>
    internal static unsafe void MEPSizeToNative(ref MEPSizeProxy managedObj, RbsSize** nativeObj, ManagedProxyToNativeParameter convParam)
    {

        ConvertMEPSizeToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void CableTraySizeIteratorToManaged(CableTraySizeIterator* nativeObj, ref CableTraySizeIteratorProxy managedObj)
    {

        ConvertCableTraySizeIteratorToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// managedObj is passed by ref, and the default array tag selects the list overload of
    /// ConvertTableCellDataListToNative.
    /// </summary>
    internal static unsafe void TableCellDataListToNative(ref IList<TableCellCombinedParameterDataProxy> managedObj, bje* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr _api_proxytype_tag = default;
        ConvertTableCellDataListToNative(ref managedObj, nativeObj, convParam, _api_proxytype_tag);
    }

    internal static unsafe void CircuitNamingSchemeToManaged(CircuitNamingScheme* nativeObj, ref CircuitNamingSchemeProxy managedObj)
    {

        ConvertCircuitNamingSchemeToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reverse of TableCellDataListToNative, with the same array tag choosing the list overload.
    /// </summary>
    internal static unsafe void TableCellDataListToManaged(bje* nativeObj, ref IList<TableCellCombinedParameterDataProxy> managedObj)
    {
        _api_proxytype_tag_arr _api_proxytype_tag = default;
        ConvertTableCellDataListToManaged(nativeObj, ref managedObj, _api_proxytype_tag);
    }

    /// <summary>
    /// Converts the same DocumentProxy type as DocumentProxyToNative, but into a
    /// ControlledConstDocAccess pointer slot through a different helper.
    /// </summary>
    internal static unsafe void ControlledDocToNative(ref DocumentProxy managedObj, ControlledConstDocAccess** nativeObj, ManagedProxyToNativeParameter convParam)
    {

        ConvertControlledDocToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void CircuitNamingSchemeSettingsToManaged(CircuitNamingSchemeSettings* nativeObj, ref CircuitNamingSchemeSettingsProxy managedObj)
    {

        ConvertCircuitNamingSchemeSettingsToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ConduitToManaged(Conduit* nativeObj, ref ConduitProxy managedObj)
    {

        ConvertConduitToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ConduitSettingsToManaged(ConduitSettingsElem* nativeObj, ref ConduitSettingsProxy managedObj)
    {

        ConvertConduitSettingsToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Unlike the _Creator functions, the proxy is always built with owned set to false. A null
    /// native pointer yields a null proxy rather than a wrapper around null.
    /// </summary>
    internal static unsafe void ConduitSizesToManaged(ConduitSizeSet* nativeObj, ref ConduitSizesProxy managedObj)
    {

        if (nativeObj is null)
        {
            managedObj = null;
        }
        else // if nativeObject != null
        {
            // false is passed as owned, whatever the caller's situation.
            managedObj = new ConduitSizesProxy(nativeObj, false);
        } // !(nativeObject != null)
    }

    internal static unsafe void ConduitSizeSettingsToManaged(ConduitSizesElem* nativeObj, ref ConduitSizeSettingsProxy managedObj)
    {

        ConvertConduitSizeSettingsToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The target is a ConduitSize pointer slot; ConvertConduitSizeToNative decides what is stored.
    /// </summary>
    internal static unsafe void ConduitSizeToNative(ref ConduitSizeProxy managedObj, ConduitSize** nativeObj, ManagedProxyToNativeParameter convParam)
    {

        ConvertConduitSizeToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ConduitSizeSettingIteratorToManaged(ConduitSizeSettingIterator* nativeObj, ref ConduitSizeSettingIteratorProxy managedObj)
    {

        ConvertConduitSizeSettingIteratorToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ConduitSizeToManaged(ConduitSize* nativeObj, ref ConduitSizeProxy managedObj)
    {

        ConvertConduitSizeToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ConduitSizeIteratorToManaged(ConduitSizeIterator* nativeObj, ref ConduitSizeIteratorProxy managedObj)
    {

        ConvertConduitSizeIteratorToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reports whether the first pointer-sized slot of the handle is null. Only that slot is
    /// checked, the second argument is never read, and the result is marshaled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBjqHandleNull(ConfigurationReloadInfoHandle* x, void* unused)
    {
        return ((*(void**)x) == null);
    }

    /// <summary>
    /// Same first-slot null test as IsBjqHandleNull, for a ConnectionValidationInfoHandle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsBjrHandleNull(ConnectionValidationInfoHandle* x, void* unused)
    {
        return ((*(void**)x) == null);
    }

    /// <summary>
    /// Delegates to ConvertNetworkSegmentIdToManaged for a single segment id.
    /// </summary>
    internal static unsafe void NetworkSegmentIdToManaged(NetworkSegmentId* nativeObj, ref MEPNetworkSegmentIdProxy managedObj)
    {

        ConvertNetworkSegmentIdToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The reverse direction uses ToNativeMepNetworkSegmentId, not a Convert-prefixed helper, and
    /// stores a NetworkSegmentId pointer.
    /// </summary>
    internal static unsafe void NetworkSegmentIdToNative(ref MEPNetworkSegmentIdProxy managedObj, NetworkSegmentId** nativeObj, ManagedProxyToNativeParameter convParam)
    {

        ToNativeMepNetworkSegmentId(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The default array tag selects the list overload of NetworkSegmentIdToManaged, not the
    /// two-argument single-id form above.
    /// </summary>
    internal static unsafe void NetworkSegmentIdListToManaged(Marker* nativeObj, ref IList<MEPNetworkSegmentIdProxy> managedObj)
    {
        _api_proxytype_tag_arr _api_proxytype_tag = default;
        NetworkSegmentIdToManaged(nativeObj, ref managedObj, _api_proxytype_tag);
    }
}
