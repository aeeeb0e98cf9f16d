/*
 * Connects native objects to managed proxy wrappers through four kinds of static helper. Dispose
 * helpers call a per-type routine on a native pointer first. Then, depending on bits in a flags
 * word, they may call a second routine or pass the pointer and a fixed byte count to delete, and
 * they return the same pointer. ToManaged helpers work in one of two ways: they borrow a native
 * pointer with owned false, or they take the address out of a handle slot, zero that slot and, in
 * every case but FabricationAncillaryUsage, pass owned true. ToNative helpers go the other way and
 * apply a null policy taken from ManagedProxyToNativeParameter. Creator helpers build proxies from
 * a pointer and ownership flag, and the remaining helpers clear, release or copy handles.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Builds a ConduitSizeSettingsProxy around the native pointer and forwards owned unchanged.
    /// MarshalAs U1 makes the flag cross a native boundary as a one-byte value.
    /// </summary>
    internal static unsafe object ConduitSizeSettingsProxy_ConduitSizesElem_Creator(ConduitSizesElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Electrical.ConduitSizeSettingsProxy(pNativeObj, owned);
    
    /// <summary>
    /// Calls xxv on h whatever the flags are. Bit value 1 asks for a second step, and bit value 4
    /// chooses which one: with 4 clear, via is called; with 4 set, h and 40 go to delete. For
    /// example, flags 1 calls via, flags 5 passes 40 to delete, and flags 0 or 4 stop after xxv. h
    /// is returned in every case.
    /// </summary>
    internal static unsafe void* DisposeConduitSize(ConduitSize* h, uint flags)
    { xxv(h); if ((flags & 1u) != 0) { if ((flags & 4u) == 0) { via(h); } else { delete(h, 40ul); } } return h; }

    /// <summary>
    /// Has a single branch after vid. Only bit value 1 is tested, and when it is set h goes to
    /// delete with 32, so flags 4 behaves like flags 0.
    /// </summary>
    internal static unsafe void* DisposeConduitSizeIterator(ConduitSizeIterator* h, uint flags)
    { vid(h); if ((flags & 1u) != 0) { delete(h, 32ul); } return h; }

    /// <summary>
    /// Runs xxi, then under bit value 1 calls vib when bit value 4 is clear, or passes 32 to delete
    /// when it is set. Flags 3 still takes the vib path because only the values 1 and 4 are tested.
    /// </summary>
    internal static unsafe void* DisposeConduitSizeSet(ConduitSizeSet* h, uint flags)
    { xxi(h); if ((flags & 1u) != 0) { if ((flags & 4u) == 0) { vib(h); } else { delete(h, 32ul); } } return h; }

    /// <summary>
    /// Wraps a native conduit type pointer in ConduitTypeProxy and passes the caller's ownership
    /// flag straight through. A null pointer is not checked here.
    /// </summary>
    internal static unsafe object ConduitTypeProxy_ConduitType_Creator(ConduitType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Electrical.ConduitTypeProxy(pNativeObj, owned);
    
    /// <summary>
    /// Writes a zero 64-bit value over the first eight bytes at h and returns h. Zero is the value
    /// the slot-based ToManaged converters in this class read as no object.
    /// </summary>
    internal static unsafe NativeHandle2* ClearPeHandle(NativeHandle2* h) { *(long*)(h) = 0; return h; }

    /// <summary>
    /// Reinterprets the wrapper address as a Plane pointer and hands it to vgc, which assumes the
    /// Plane sits at offset zero of the wrapper.
    /// </summary>
    internal static unsafe void FreePlaneWrapper(HandlePositions.PlaneWrapper* h)
    { vgc((Plane*)h); }

    /// <summary>
    /// Takes the object out of a handle slot. The slot's 64-bit content is read as an address, and
    /// zero gives a null proxy. Otherwise the slot is zeroed before the proxy is built with owned
    /// true, so after the call the slot no longer refers to the object the proxy now owns.
    /// </summary>
    internal static unsafe void ToManagedConfigurationReloadInfo(ConfigurationReloadInfoHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ConfigurationReloadInfoProxy managedObj)
    { ulong h = (ulong)(*(long*)nativeObj); if (h == 0ul) { managedObj = null; return; } ConfigurationReloadInfo* n = (ConfigurationReloadInfo*)h; *(long*)nativeObj = 0L; managedObj = new Autodesk.Revit.Proxy.DB.ConfigurationReloadInfoProxy(n, true); }
    
    /// <summary>
    /// Pairs with the pointer overload below. This one empties a handle slot and passes owned true,
    /// while the other borrows the object with owned false.
    /// </summary>
    internal static unsafe void ToManagedConnectionValidationInfoHandle(ConnectionValidationInfoHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy managedObj)
    { ulong h = (ulong)(*(long*)nativeObj); if (h == 0ul) { managedObj = null; return; } ConnectionValidationInfo* n = (ConnectionValidationInfo*)h; *(long*)nativeObj = 0L; managedObj = new Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy(n, true); }
    
    /// <summary>
    /// A null pointer gives a null proxy. Anything else is wrapped with owned false, so the proxy
    /// is told it does not own the object.
    /// </summary>
    internal static unsafe void ToManagedConnectionValidationInfo(ConnectionValidationInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy managedObj)
    { if (nativeObj == (void*)0) { managedObj = null; return; } managedObj = new Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy(nativeObj, false); }
    
    /// <summary>
    /// Turns a proxy back into its native pointer. A non-null proxy yields
    /// getNativeObjectAsConnectionValidationInfo, cast through nuint. For a null proxy, convParam
    /// decides the result: a null convParam returns and leaves *nativeObj as it was,
    /// UseDefaultConstructedObject stores null, and any other option throws
    /// ArgumentNullExceptionProxy carrying a FunctionIdProxy for this converter together with
    /// convParam.ArgName and convParam's text.
    /// </summary>
    internal static unsafe void ToNativeConnectionValidationInfo(Autodesk.Revit.Proxy.DB.ConnectionValidationInfoProxy managedObj, ConnectionValidationInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj == null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APIConnectionValidationInfoProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIConnectionValidationInfoProxyTypeConverter.h", 75, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (ConnectionValidationInfo*)((nuint)(managedObj.getNativeObjectAsConnectionValidationInfo())); }
    
    /// <summary>
    /// Warnings have only a borrowing converter here. Null in gives null out, and any other pointer
    /// is wrapped with owned false.
    /// </summary>
    internal static unsafe void ToManagedConnectionValidationWarning(ConnectionValidationWarning* nativeObj, ref Autodesk.Revit.Proxy.DB.ConnectionValidationWarningProxy managedObj)
    { if (nativeObj == (void*)0) { managedObj = null; return; } managedObj = new Autodesk.Revit.Proxy.DB.ConnectionValidationWarningProxy(nativeObj, false); }
    
    /// <summary>
    /// Runs vjr, then under bit value 1 calls vjb when bit value 4 is clear, or passes 24 to delete
    /// when it is set. For example, flags 5 ends in delete with 24.
    /// </summary>
    internal static unsafe void* DisposeNetworkSegmentId(NetworkSegmentId* h, uint flags)
    { vjr(h); if ((flags & 1u) != 0) { if ((flags & 4u) == 0) { vjb(h); } else { delete(h, 24ul); } } return h; }

    /// <summary>
    /// Hands the whole conversion, including the null case, to pih and passes the proxy reference
    /// through so that pih sets the result.
    /// </summary>
    internal static unsafe void ToManagedMepNetworkSegmentId(NetworkSegmentId* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy managedObj)
    { pih(nativeObj, ref managedObj); }
    /// <summary>
    /// Checks a null proxy in the same order as the other converters: no convParam leaves
    /// *nativeObj untouched, the default-constructed option stores null, and otherwise the throw
    /// reports convParam.ArgName. A live proxy supplies its native segment id pointer.
    /// </summary>
    internal static unsafe void ToNativeMepNetworkSegmentId(Autodesk.Revit.Proxy.DB.Analysis.MEPNetworkSegmentIdProxy managedObj, NetworkSegmentId** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj == null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APINetworkSegmentIdProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APINetworkSegmentIdProxyTypeConverter.h", 82, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (NetworkSegmentId*)((nuint)(managedObj.getNativeObjectAsNetworkSegmentId())); }
    
    /// <summary>
    /// Runs vjs first. Bit value 1 alone decides whether h goes to delete with 40, and there is no
    /// other routine to pick through bit value 4.
    /// </summary>
    internal static unsafe void* DisposeCriticalPathIterator(CriticalPathIterator* h, uint flags)
    { vjs(h); if ((flags & 1u) != 0) { delete(h, 40ul); } return h; }

    /// <summary>
    /// Always runs vju and calls delete with 48 only when bit value 1 is set, so flags 0 does
    /// nothing beyond vju.
    /// </summary>
    internal static unsafe void* DisposeCriticalPathCollector(CriticalPathCollector* h, uint flags)
    { vju(h); if ((flags & 1u) != 0) { delete(h, 48ul); } return h; }

    /// <summary>
    /// Runs xwp, then passes 88 to delete under bit value 1, and returns h whatever the flags are.
    /// </summary>
    internal static unsafe void* DisposeDesignToFabricationConverter(DesignToFabricationConverter* h, uint flags)
    { xwp(h); if ((flags & 1u) != 0) { delete(h, 88ul); } return h; }

    /// <summary>
    /// Takes the connector data out of its handle slot. A zero slot gives null, while a nonzero
    /// slot is cleared and its address is wrapped with owned true.
    /// </summary>
    internal static unsafe void ToManagedDuctFittingConnectorData(DuctFittingConnectorDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryConnectorDataProxy managedObj)
    { ulong h = (ulong)(*(long*)nativeObj); if (h == 0ul) { managedObj = null; return; } DuctFittingAndAccessoryConnectorData* n = (DuctFittingAndAccessoryConnectorData*)h; *(long*)nativeObj = 0L; managedObj = new Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryConnectorDataProxy(n, true); }
    
    /// <summary>
    /// Tests with `is null`, which skips any user-defined equality operator on the proxy, unlike
    /// the converters here that compare with ==. The three-way null policy is the same.
    /// </summary>
    internal static unsafe void ToNativeEsEntity(Autodesk.Revit.Proxy.DB.ExtensibleStorage.EntityProxy managedObj, ESEntity** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj is null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APIESEntityProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Foundation\UtilityAPI\inc\APIESEntityProxyTypeConverter.h", 69, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (ESEntity*)((nuint)(managedObj.getNativeObjectAsESEntity())); }
    
    /// <summary>
    /// With a null proxy and a null convParam, *nativeObj keeps whatever value the caller stored
    /// there, so that path gives back the caller's own initial value.
    /// </summary>
    internal static unsafe void ToNativeTrf(Autodesk.Revit.Proxy.DB.TransformProxy managedObj, Trf** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj is null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APITrfProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Foundation\UtilityAPI\inc\APITrfProxyTypeConverter.h", 69, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (Trf*)((nuint)(managedObj.getNativeObjectAsTrf())); }
    
    /// <summary>
    /// Runs vkm, then passes h to delete with 208 under bit value 1. That is the largest byte count
    /// passed to delete in this class.
    /// </summary>
    internal static unsafe void* DisposeDuctFittingConnectorData(DuctFittingAndAccessoryConnectorData* h, uint flags)
    { vkm(h); if ((flags & 1u) != 0) { delete(h, 208ul); } return h; }

    /// <summary>
    /// Runs vkn, then calls delete with 96 when bit value 1 is set. Bit value 4 is not consulted.
    /// </summary>
    internal static unsafe void* DisposeDuctFittingData(DuctFittingAndAccessoryData* h, uint flags)
    { vkn(h); if ((flags & 1u) != 0) { delete(h, 96ul); } return h; }

    /// <summary>
    /// Does the same slot-emptying conversion for fitting data. A slot reading 0 makes managedObj
    /// null and leaves the slot unchanged.
    /// </summary>
    internal static unsafe void ToManagedDuctFittingData(DuctFittingDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryDataProxy managedObj)
    { ulong h = (ulong)(*(long*)nativeObj); if (h == 0ul) { managedObj = null; return; } DuctFittingAndAccessoryData* n = (DuctFittingAndAccessoryData*)h; *(long*)nativeObj = 0L; managedObj = new Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryDataProxy(n, true); }
    
    /// <summary>
    /// Wraps the pressure-drop item with owned false, so the proxy is marked as not owning it. A
    /// null pointer maps to a null proxy.
    /// </summary>
    internal static unsafe void ToManagedDuctFittingPressureDropItem(DuctFittingAndAccessoryPressureDropItem* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropItemProxy managedObj)
    { if (nativeObj == (void*)0) { managedObj = null; return; } managedObj = new Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropItemProxy(nativeObj, false); }
    
    /// <summary>
    /// A null proxy under the default-constructed option yields a null native pointer rather than
    /// an exception.
    /// </summary>
    internal static unsafe void ToNativeFamilyInstance(Autodesk.Revit.Proxy.DB.FamilyInstanceProxy managedObj, FamilyInstance** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj is null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APIFamilyInstanceProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Family\FamilyDBAPI\inc\APIFamilyInstanceProxyTypeConverter.h", 79, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (FamilyInstance*)((nuint)(managedObj.getNativeObjectAsFamilyInstance())); }
    
    /// <summary>
    /// Runs vkw, then calls delete with 40 when bit value 1 is set.
    /// </summary>
    internal static unsafe void* DisposeDuctFittingPressureDropItem(DuctFittingAndAccessoryPressureDropItem* h, uint flags)
    { vkw(h); if ((flags & 1u) != 0) { delete(h, 40ul); } return h; }

    /// <summary>
    /// Runs vkx, then calls delete with 56 when bit value 1 is set.
    /// </summary>
    internal static unsafe void* DisposeDuctFittingPressureDropData(DuctFittingAndAccessoryPressureDropData* h, uint flags)
    { vkx(h); if ((flags & 1u) != 0) { delete(h, 56ul); } return h; }

    /// <summary>
    /// Pressure-drop data is only borrowed here, with owned false and a null check first.
    /// </summary>
    internal static unsafe void ToManagedDuctFittingPressureDropData(DuctFittingAndAccessoryPressureDropData* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy managedObj)
    { if (nativeObj == (void*)0) { managedObj = null; return; } managedObj = new Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy(nativeObj, false); }
    
    /// <summary>
    /// A live proxy gives its native pressure-drop data pointer. A null proxy follows the convParam
    /// policy and may throw.
    /// </summary>
    internal static unsafe void ToNativeDuctFittingPressureDropData(Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy managedObj, DuctFittingAndAccessoryPressureDropData** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj == null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APIDuctFittingAndAccessoryPressureDropDataProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIDuctFittingAndAccessoryPressureDropDataProxyTypeConverter.h", 75, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (DuctFittingAndAccessoryPressureDropData*)((nuint)(managedObj.getNativeObjectAsDuctFittingAndAccessoryPressureDropData())); }
    
    /// <summary>
    /// Runs vlv, then calls delete with 152 under bit value 1.
    /// </summary>
    internal static unsafe void* DisposeDuctPressureDropData(DuctPressureDropData* h, uint flags)
    { vlv(h); if ((flags & 1u) != 0) { delete(h, 152ul); } return h; }

    /// <summary>
    /// Wraps duct pressure-drop data without ownership, and returns a null proxy for a null
    /// pointer.
    /// </summary>
    internal static unsafe void ToManagedDuctPressureDropData(DuctPressureDropData* nativeObj, ref Autodesk.Revit.Proxy.DB.Mechanical.DuctPressureDropDataProxy managedObj)
    { if (nativeObj == (void*)0) { managedObj = null; return; } managedObj = new Autodesk.Revit.Proxy.DB.Mechanical.DuctPressureDropDataProxy(nativeObj, false); }
    
    /// <summary>
    /// Reverse conversion for duct pressure-drop data. With no convParam, a null proxy leaves the
    /// output pointer unchanged.
    /// </summary>
    internal static unsafe void ToNativeDuctPressureDropData(Autodesk.Revit.Proxy.DB.Mechanical.DuctPressureDropDataProxy managedObj, DuctPressureDropData** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj == null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APIDuctPressureDropDataProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIDuctPressureDropDataProxyTypeConverter.h", 75, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (DuctPressureDropData*)((nuint)(managedObj.getNativeObjectAsDuctPressureDropData())); }
    
    /// <summary>
    /// Forwards the pointer and the one-byte ownership flag to the ElectricalAnalyticalLoadSetProxy
    /// constructor.
    /// </summary>
    internal static unsafe object ElectricalAnalyticalLoadSetProxy_ElectricalAnalyticalLoadSet_Creator(ElectricalAnalyticalLoadSet* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Electrical.ElectricalAnalyticalLoadSetProxy(pNativeObj, owned);
    
    /// <summary>
    /// Leaves the full conversion, including null handling, to pkd.
    /// </summary>
    internal static unsafe void ToManagedElectricalDemandFactorValue(ElectricalDemandFactorValue* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy managedObj)
    { pkd(nativeObj, ref managedObj); }
    /// <summary>
    /// Demand factor values follow the same null policy. Only when convParam is present and its
    /// option is not UseDefaultConstructedObject does a null proxy throw.
    /// </summary>
    internal static unsafe void ToNativeElectricalDemandFactorValue(Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorValueProxy managedObj, ElectricalDemandFactorValue** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj == null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APIElectricalDemandFactorValueProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIElectricalDemandFactorValueProxyTypeConverter.h", 82, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (ElectricalDemandFactorValue*)((nuint)(managedObj.getNativeObjectAsElectricalDemandFactorValue())); }
    
    /// <summary>
    /// Builds an ElectricalDemandFactorDefinitionProxy with the caller's ownership flag.
    /// </summary>
    internal static unsafe object ElectricalDemandFactorDefinitionProxy_ElectricalDemandFactorDefinition_Creator(ElectricalDemandFactorDefinition* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandFactorDefinitionProxy(pNativeObj, owned);
    
    /// <summary>
    /// Runs xus, then under bit value 1 calls vly when bit value 4 is clear, or passes 24 to delete
    /// when it is set.
    /// </summary>
    internal static unsafe void* DisposeElectricalDemandFactorValue(ElectricalDemandFactorValue* h, uint flags)
    { xus(h); if ((flags & 1u) != 0) { if ((flags & 4u) == 0) { vly(h); } else { delete(h, 24ul); } } return h; }

    /// <summary>
    /// The slot type here is NativeHandle18. Its first 64 bits are read as the address of the
    /// calculation details data, which is taken out of the slot and given to the proxy with owned
    /// true.
    /// </summary>
    internal static unsafe void ToManagedElectricalDemandDetails(NativeHandle18* nativeObj, ref Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandPowerCalculationDetailsDataProxy managedObj)
    { ulong h = (ulong)(*(long*)nativeObj); if (h == 0ul) { managedObj = null; return; } ElectricalDemandPowerCalculationDetailsData* n = (ElectricalDemandPowerCalculationDetailsData*)h; *(long*)nativeObj = 0L; managedObj = new Autodesk.Revit.Proxy.DB.Electrical.ElectricalDemandPowerCalculationDetailsDataProxy(n, true); }
    
    /// <summary>
    /// Distribution system types use `is null` for the check. A non-null proxy yields its native
    /// pointer through nuint.
    /// </summary>
    internal static unsafe void ToNativeRbsDistributionSysType(Autodesk.Revit.Proxy.DB.Electrical.DistributionSysTypeProxy managedObj, RbsDistributionSysType** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj is null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APIRbsDistributionSysTypeProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIRbsDistributionSysTypeProxyTypeConverter.h", 79, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (RbsDistributionSysType*)((nuint)(managedObj.getNativeObjectAsRbsDistributionSysType())); }
    
    /// <summary>
    /// Builds an ElectricalEquipmentProxy with the caller's ownership flag.
    /// </summary>
    internal static unsafe object ElectricalEquipmentProxy_ElectricalEquipment_Creator(ElectricalEquipment* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Electrical.ElectricalEquipmentProxy(pNativeObj, owned);
    
    internal static unsafe object ElectricalLoadClassificationProxy_ElectricalLoadClassification_Creator(ElectricalLoadClassification* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadClassificationProxy(pNativeObj, owned);
    
    /// <summary>
    /// Runs vmn, then calls delete with 96 when bit value 1 is set.
    /// </summary>
    internal static unsafe void* DisposeElectricalDemandPowerCalculationDetailsData(ElectricalDemandPowerCalculationDetailsData* h, uint flags)
    { vmn(h); if ((flags & 1u) != 0) { delete(h, 96ul); } return h; }

    /// <summary>
    /// Writes eight zero bytes at h and returns h, as ClearPeHandle does for its handle type.
    /// </summary>
    internal static unsafe NativeHandleSlot* ClearNativeHandleSlot(NativeHandleSlot* h) { *(long*)(h) = 0; return h; }
    
    /// <summary>
    /// Runs vmo, then under bit value 1 calls vml when bit value 4 is clear, or passes 72 to delete
    /// when it is set.
    /// </summary>
    internal static unsafe void* DisposeElectricalLoadClassificationsData(ElectricalLoadClassificationsData* h, uint flags)
    { vmo(h); if ((flags & 1u) != 0) { if ((flags & 4u) == 0) { vml(h); } else { delete(h, 72ul); } } return h; }

    internal static unsafe object ElectricalLoadClassificationsDataProxy_ElectricalLoadClassificationsData_Creator(ElectricalLoadClassificationsData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Electrical.ElectricalLoadClassificationsDataProxy(pNativeObj, owned);
    
    /// <summary>
    /// The proxy type does not share the native type's name: an ElectricalLoadZoneType is wrapped
    /// in AreaBasedLoadTypeProxy.
    /// </summary>
    internal static unsafe object AreaBasedLoadTypeProxy_ElectricalLoadZoneType_Creator(ElectricalLoadZoneType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Electrical.AreaBasedLoadTypeProxy(pNativeObj, owned);
    
    /// <summary>
    /// Runs vha, then under bit value 1 calls vgm when bit value 4 is clear, or passes 128 to
    /// delete when it is set.
    /// </summary>
    internal static unsafe void* DisposeElectricalPerPhaseData(ElectricalPerPhaseData* h, uint flags)
    { vha(h); if ((flags & 1u) != 0) { if ((flags & 4u) == 0) { vgm(h); } else { delete(h, 128ul); } } return h; }

    internal static unsafe object ElectricalSettingProxy_ElectricalSetting_Creator(ElectricalSetting* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.Electrical.ElectricalSettingProxy(pNativeObj, owned);
    
    /// <summary>
    /// Runs xrr, then calls delete with 56 when bit value 1 is set.
    /// </summary>
    internal static unsafe void* DisposeFabricationAncillaryUsage(FabricationAncillaryUsage* h, uint flags)
    { xrr(h); if ((flags & 1u) != 0) { delete(h, 56ul); } return h; }

    /// <summary>
    /// Unlike the other slot converters, this builds the proxy with only the pointer and no owned
    /// argument, so its ownership is whatever that constructor sets. The slot is still zeroed
    /// first.
    /// </summary>
    internal static unsafe void ToManagedFabricationAncillaryUsage(FabricationAncillaryUsageHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy managedObj)
    { ulong h = (ulong)(*(long*)nativeObj); if (h == 0ul) { managedObj = null; return; } FabricationAncillaryUsage* n = (FabricationAncillaryUsage*)h; *(long*)nativeObj = 0L; managedObj = new Autodesk.Revit.Proxy.DB.FabricationAncillaryUsageProxy(n); }
    
    /// <summary>
    /// Fabrication configuration info is compared with ==. A null proxy is handled as in the other
    /// ToNative converters.
    /// </summary>
    internal static unsafe void ToNativeFabricationConfigurationInfo(Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy managedObj, FabricationConfigurationInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj == null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APIFabricationConfigurationInfoProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIFabricationConfigurationInfoProxyTypeConverter.h", 79, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (FabricationConfigurationInfo*)((nuint)(managedObj.getNativeObjectAsFabricationConfigurationInfo())); }
    
    internal static unsafe object FabricationConfigurationInfoProxy_FabricationConfigurationInfo_Creator(FabricationConfigurationInfo* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) => new Autodesk.Revit.Proxy.DB.FabricationConfigurationInfoProxy(pNativeObj, owned);
    
    /// <summary>
    /// Empties the item-file handle slot and gives the address to the proxy with owned true.
    /// </summary>
    internal static unsafe void ToManagedFabricationItemFileHandle(FabricationItemFileHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationItemFileProxy managedObj)
    { ulong h = (ulong)(*(long*)nativeObj); if (h == 0ul) { managedObj = null; return; } FabricationItemFile* n = (FabricationItemFile*)h; *(long*)nativeObj = 0L; managedObj = new Autodesk.Revit.Proxy.DB.FabricationItemFileProxy(n, true); }
    
    /// <summary>
    /// Item-file pointer overload: borrows the object with owned false and returns null for a null
    /// pointer.
    /// </summary>
    internal static unsafe void ToManagedFabricationItemFile(FabricationItemFile* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationItemFileProxy managedObj)
    { if (nativeObj == (void*)0) { managedObj = null; return; } managedObj = new Autodesk.Revit.Proxy.DB.FabricationItemFileProxy(nativeObj, false); }
    
    /// <summary>
    /// Non-null proxies yield getNativeObjectAsFabricationItemFile. Null proxies follow the
    /// convParam rules.
    /// </summary>
    internal static unsafe void ToNativeFabricationItemFile(Autodesk.Revit.Proxy.DB.FabricationItemFileProxy managedObj, FabricationItemFile** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj == null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APIFabricationItemFileProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIFabricationItemFileProxyTypeConverter.h", 75, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (FabricationItemFile*)((nuint)(managedObj.getNativeObjectAsFabricationItemFile())); }
    
    /// <summary>
    /// Empties the item-folder handle slot and passes owned true. A zero slot gives a null proxy.
    /// </summary>
    internal static unsafe void ToManagedFabricationItemFolderHandle(FabricationItemFolderHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy managedObj)
    { ulong h = (ulong)(*(long*)nativeObj); if (h == 0ul) { managedObj = null; return; } FabricationItemFolder* n = (FabricationItemFolder*)h; *(long*)nativeObj = 0L; managedObj = new Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy(n, true); }
    
    /// <summary>
    /// Item-folder pointer overload: wraps the object with owned false.
    /// </summary>
    internal static unsafe void ToManagedFabricationItemFolder(FabricationItemFolder* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy managedObj)
    { if (nativeObj == (void*)0) { managedObj = null; return; } managedObj = new Autodesk.Revit.Proxy.DB.FabricationItemFolderProxy(nativeObj, false); }
    
    /// <summary>
    /// Casts the handle to a ProxyLink pointer and passes it to vdd. The alias and ref release
    /// helpers do the same, so all three handle types share one release routine.
    /// </summary>
    internal static unsafe void ReleaseProxyLink(ProxyLinkHandle* h)
    { vdd((ProxyLink*)h); }

    internal static unsafe void ReleaseProxyLinkAlias(ProxyLinkAliasHandle* h)
    { vdd((ProxyLink*)h); }

    /// <summary>
    /// Casts both handles to ProxyLinkHandle, calls rch with the destination first and the source
    /// second, and returns the destination h.
    /// </summary>
    internal static unsafe ProxyLinkAliasHandle* CopyProxyLink(ProxyLinkAliasHandle* h, ProxyLinkAliasHandle* source)
    { rch((ProxyLinkHandle*)h, (ProxyLinkHandle*)source); return h; }

    internal static unsafe void ReleaseProxyLinkRef(ProxyLinkRefHandle* h)
    { vdd((ProxyLink*)h); }
    
    /// <summary>
    /// A null fabrication part under the default-constructed option becomes a null native pointer.
    /// Without convParam, the output is left untouched.
    /// </summary>
    internal static unsafe void ToNativeFabricationPart(Autodesk.Revit.Proxy.DB.FabricationPartProxy managedObj, FabricationPart** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj is null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APIFabricationPartProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIFabricationPartProxyTypeConverter.h", 79, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (FabricationPart*)((nuint)(managedObj.getNativeObjectAsFabricationPart())); }
    
    /// <summary>
    /// Takes the fabrication service out of its slot: a nonzero address is moved into a proxy with
    /// owned true, and the slot is set to 0.
    /// </summary>
    internal static unsafe void ToManagedFabricationServiceHandle(FabricationServiceHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.FabricationServiceProxy managedObj)
    { ulong h = (ulong)(*(long*)nativeObj); if (h == 0ul) { managedObj = null; return; } FabricationService* n = (FabricationService*)h; *(long*)nativeObj = 0L; managedObj = new Autodesk.Revit.Proxy.DB.FabricationServiceProxy(n, true); }
    
    internal static unsafe void ToNativeFabricationService(Autodesk.Revit.Proxy.DB.FabricationServiceProxy managedObj, FabricationService** nativeObj, ManagedProxyToNativeParameter convParam)
    { if (managedObj == null) { if (convParam is null) { return; } if (convParam.Option == ManagedProxyToNativeOption.UseDefaultConstructedObject) { *nativeObj = null; return; } string funcId = "APIFabricationServiceProxyTypeConverter::ManagedToNative"; Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy fi = new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\BuildingSystems\BuildingSystemsDBAPI\inc\APIFabricationServiceProxyTypeConverter.h", 75, funcId); throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(fi, convParam.ArgName, convParam.ToString()); } *nativeObj = (FabricationService*)((nuint)(managedObj.getNativeObjectAsFabricationService())); }
    
    /// <summary>
    /// Wraps reload swap-out info with owned false, and returns a null proxy when the pointer is
    /// null.
    /// </summary>
    internal static unsafe void ToManagedReloadSwapOutInfo(ReloadSwapOutInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.ReloadSwapOutInfoProxy managedObj)
    { if (nativeObj == (void*)0) { managedObj = null; return; } managedObj = new Autodesk.Revit.Proxy.DB.ReloadSwapOutInfoProxy(nativeObj, false); }
    
    /// <summary>
    /// Runs xrm, then under bit value 1 calls vim when bit value 4 is clear, or passes 152 to
    /// delete when it is set.
    /// </summary>
    internal static unsafe void* DisposeFabricationConfigurationInfo(FabricationConfigurationInfo* h, uint flags)
    { xrm(h); if ((flags & 1u) != 0) { if ((flags & 4u) == 0) { vim(h); } else { delete(h, 152ul); } } return h; }

    /// <summary>
    /// Runs vmx, then calls delete with 32 when bit value 1 is set, and returns h either way.
    /// </summary>
    internal static unsafe void* DisposeConnectionValidationWarning(ConnectionValidationWarning* h, uint flags)
    { vmx(h); if ((flags & 1u) != 0) { delete(h, 32ul); } return h; }
}
