/*
 * Moves Revit objects between native pointers and the managed proxy objects that wrap them. Take
 * methods build a proxy from native data. Some read a pointer out of a handle slot, clear the slot
 * and create the proxy with owned set to true; others wrap the given pointer with owned set to
 * false. ToNative methods write a proxy's native pointer into a caller's slot, and a
 * ManagedProxyToNativeParameter decides how a null proxy is treated. Release methods run a
 * per-type cleanup call and then free the storage only when flag bits in A_0 ask for it, while
 * Register and Construct methods call a bridge creator's static create and Zero methods clear an
 * 8-byte handle.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Steel;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1 {
    /// <summary>
    /// Runs blmu on the object first. Only when bit 0 of A_0 is set does it then release the block
    /// with a sized delete of 40 bytes. For example, A_0 = 1 runs blmu and frees the block, while
    /// A_0 = 0 runs blmu only and leaves the memory to the caller. The same pointer comes back in
    /// both cases, so after a freeing call the caller must not use the returned value.
    /// </summary>
    internal static unsafe void* ReleaseIfcExportOptions(IFCExportOptions* h, uint A_0) {
        blmu(h);
        if ((A_0 & 1u) != 0u) {
            @delete(h, 40ul);
        }
        return h;
    }
    /// <summary>
    /// Moves the link conversion object out of the handle into a new proxy. The pointer is read
    /// from the first pointer-sized field of the handle.
    /// </summary>
    internal static unsafe void TakeLinkConversionData(LinkConversionDataHandle* nativeObj, ref LinkConversionDataProxy managedObj) {
        RvtLinkConversionData* ptr = *(RvtLinkConversionData**)nativeObj;
        // An empty handle gives a null proxy and leaves the handle as it was, so nothing changes
        // hands.
        if (ptr == null) {
            managedObj = null;
            return;
        }
        *(RvtLinkConversionData**)nativeObj = null;
        // The handle slot was set to null just before this step, so the proxy created with owned =
        // true is now the only holder of the pointer. The handle can no longer pass on the same
        // object again.
        managedObj = new LinkConversionDataProxy(ptr, true);
    }
    /// <summary>
    /// Follows the same pattern as the export options release, but the cleanup call is blng and the
    /// sized delete is 48 bytes. Bit 0 of A_0 alone decides whether the memory is freed.
    /// </summary>
    internal static unsafe void* ReleaseIfcImportOptions(IFCImportOptions* h, uint A_0) {
        blng(h);
        if ((A_0 & 1u) != 0u) {
            @delete(h, 48ul);
        }
        return h;
    }
    /// <summary>
    /// Takes ownership in the same way as the link conversion take. The pointer is read from the
    /// start of the NativeLongBlock12 slot, the slot is cleared, and the pointer is wrapped with
    /// owned = true.
    /// </summary>
    internal static unsafe void TakeIfcPropertyMappingInfo(NativeLongBlock12* nativeObj, ref IFCPropertyMappingInfoProxy managedObj) {
        IFCPropertyMappingInfo* ptr = *(IFCPropertyMappingInfo**)nativeObj;
        if (ptr == null) {
            managedObj = null;
            return;
        }
        *(IFCPropertyMappingInfo**)nativeObj = null;
        managedObj = new IFCPropertyMappingInfoProxy(ptr, true);
    }
    /// <summary>
    /// Writes the native pointer held by the proxy into *nativeObj. A null proxy has three
    /// outcomes, chosen by convParam: it is ignored, it is turned into a null pointer, or it raises
    /// an error.
    /// </summary>
    internal static unsafe void ToNativeIfcPropertyMappingInfo(IFCPropertyMappingInfoProxy managedObj, IFCPropertyMappingInfo** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            // When there is no conversion parameter, a null proxy is ignored and *nativeObj keeps
            // whatever value it held before, so the caller has to start that slot with a known
            // value.
            if (convParam == null) {
                return;
            }
            // ConvertNullToNullPointer is the only option that accepts a null proxy here. It
            // stores a null pointer so the native side sees an explicit empty value.
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(IFCPropertyMappingInfo**)nativeObj = null;
                return;
            }
            // Every other option treats the null proxy as a bad argument. The exception carries
            // the converter's function id together with the argument name and the text of
            // convParam, which helps to find the failing call.
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIIFCPropertyMappingInfoProxyTypeConverter.h", 69, "APIIFCPropertyMappingInfoProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(IFCPropertyMappingInfo**)nativeObj = managedObj.getNativeObjectAsIFCPropertyMappingInfo();
    }
    /// <summary>
    /// Uses two flag bits. Bit 0 asks for the memory to be released. Bit 2 (value 4) then chooses a
    /// sized delete of 40 bytes when it is set, or a call to blnq when it is clear. For example,
    /// A_0 = 5 runs blnv and then deletes 40 bytes, A_0 = 1 runs blnv and then blnq, and A_0 = 4
    /// runs blnv only because bit 0 is clear.
    /// </summary>
    internal static unsafe void* ReleaseIfcPropertySetMappingInfo(IFCPropertySetMappingInfo* h, uint A_0) {
        blnv(h);
        if ((A_0 & 1u) != 0u) {
            // This branch is reached only when bit 0 is set, so bit 2 on its own never frees
            // anything.
            if ((A_0 & 4u) == 0u) {
                blnq(h);
            }
            else {
                @delete(h, 40ul);
            }
        }
        return h;
    }
    /// <summary>
    /// Same two-bit scheme as the property set mapping release. The cleanup call is blnw, the
    /// clear-bit-2 path is blns, and the sized delete is 32 bytes.
    /// </summary>
    internal static unsafe void* ReleaseIfcPropertyMappingInfo(IFCPropertyMappingInfo* h, uint A_0) {
        blnw(h);
        if ((A_0 & 1u) != 0u) {
            if ((A_0 & 4u) == 0u) {
                blns(h);
            }
            else {
                @delete(h, 32ul);
            }
        }
        return h;
    }
    /// <summary>
    /// A factory that wraps an IFCParameterTemplate pointer in a proxy and passes the owned flag
    /// through unchanged. The flag is marshalled as a one-byte boolean.
    /// </summary>
    internal static unsafe object IFCParameterTemplateProxy_IFCParameterTemplate_Creator(IFCParameterTemplate* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new IFCParameterTemplateProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Takes ownership out of a NativeLongBlock14 slot. It reads the stored pointer, clears the
    /// slot and wraps the pointer with owned = true, so only the new proxy holds it afterwards.
    /// </summary>
    internal static unsafe void TakeIfcUserDefinedProperty(NativeLongBlock14* nativeObj, ref IFCUserDefinedPropertyProxy managedObj) {
        IFCUserDefinedProperty* ptr = *(IFCUserDefinedProperty**)nativeObj;
        if (ptr == null) {
            managedObj = null;
            return;
        }
        *(IFCUserDefinedProperty**)nativeObj = null;
        managedObj = new IFCUserDefinedPropertyProxy(ptr, true);
    }
    /// <summary>
    /// Same null rules as the other ToNative converters. A null proxy with no convParam writes
    /// nothing, ConvertNullToNullPointer writes null, and any other option throws.
    /// </summary>
    internal static unsafe void ToNativeIfcUserDefinedProperty(IFCUserDefinedPropertyProxy managedObj, IFCUserDefinedProperty** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(IFCUserDefinedProperty**)nativeObj = null;
                return;
            }
            // Reports the failure through ArgumentNullExceptionProxy rather than a plain .NET
            // exception, together with the converter's function id and the argument name from
            // convParam.
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIIFCUserDefinedPropertyProxyTypeConverter.h", 69, "APIIFCUserDefinedPropertyProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(IFCUserDefinedProperty**)nativeObj = managedObj.getNativeObjectAsIFCUserDefinedProperty();
    }
    /// <summary>
    /// Two-bit release again. The cleanup call is blob, the clear-bit-2 path is blnz, and the sized
    /// delete is 48 bytes when bits 0 and 2 are both set (for example A_0 = 5).
    /// </summary>
    internal static unsafe void* ReleaseIfcUserDefinedProperty(IFCUserDefinedProperty* h, uint A_0) {
        blob(h);
        if ((A_0 & 1u) != 0u) {
            if ((A_0 & 4u) == 0u) {
                blnz(h);
            }
            else {
                @delete(h, 48ul);
            }
        }
        return h;
    }
    /// <summary>
    /// A factory for user-defined property set proxies. It forwards the native pointer and the
    /// caller's owned flag without checking either of them.
    /// </summary>
    internal static unsafe object IFCUserDefinedPropertySetProxy_IFCUserDefinedPropertySet_Creator(IFCUserDefinedPropertySet* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new IFCUserDefinedPropertySetProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Calls the failures preprocessor bridge creator's create and discards any result. Whatever it
    /// sets up is done inside create.
    /// </summary>
    internal static void RegisterFailuresPreprocessorBridge() {
        global::Autodesk.Revit.Proxy.DB.IFailuresPreprocessorBridgeCreator.create();
    }
    /// <summary>
    /// Performs the same create call as the matching Register method and then returns h as it was
    /// given. Nothing is written into the memory at h here.
    /// </summary>
    internal static unsafe NativeBridge.IFailuresPreprocessorBridgeCreatorConstructor* ConstructFailuresPreprocessorBridge(NativeBridge.IFailuresPreprocessorBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.IFailuresPreprocessorBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Hands the whole conversion to awug, with no null check in this method.
    /// </summary>
    internal static unsafe void TakeExternalGeometryId(ExternalGeometryId* nativeObj, ref ExternalGeometryIdProxy managedObj) {
        awug(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The managed type here is ExternallyTaggedNonBRepsProxy, while the native slot takes an
    /// ExternallyTaggedGeometryObjects pointer. That pointer comes from
    /// getNativeObjectAsExternallyTaggedGeometryObjects on the proxy.
    /// </summary>
    internal static unsafe void ToNativeExternallyTaggedGeometryObjects(ExternallyTaggedNonBRepsProxy managedObj, ExternallyTaggedGeometryObjects** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(ExternallyTaggedGeometryObjects**)nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIExternallyTaggedGeometryObjectsProxyTypeConverter.h", 82, "APIExternallyTaggedGeometryObjectsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(ExternallyTaggedGeometryObjects**)nativeObj = managedObj.getNativeObjectAsExternallyTaggedGeometryObjects();
    }
    /// <summary>
    /// Hands the whole conversion to aveu. The null and ownership rules are those of aveu.
    /// </summary>
    internal static unsafe void TakeForgeTypeId(ForgeTypeId* nativeObj, ref ForgeTypeIdProxy managedObj) {
        aveu(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Wraps the given pointer itself instead of reading a pointer out of a handle, and passes
    /// owned = false. This differs from the handle-based Take methods, which clear their slot and
    /// pass true.
    /// </summary>
    internal static unsafe void TakeMoveConstraintSettings(MoveConstraintSettings* nativeObj, ref MoveConstraintSettingsProxy managedObj) {
        // A null native pointer gives a null proxy instead of a proxy around null.
        if (nativeObj == null) {
            managedObj = null;
            return;
        }
        managedObj = new MoveConstraintSettingsProxy(nativeObj, false);
    }
    /// <summary>
    /// Writes the proxy's MoveConstraintSettings pointer into the slot. A null proxy follows the
    /// shared rules: no convParam means no write, ConvertNullToNullPointer writes null, and any
    /// other option throws.
    /// </summary>
    internal static unsafe void ToNativeMoveConstraintSettings(MoveConstraintSettingsProxy managedObj, MoveConstraintSettings** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(MoveConstraintSettings**)nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIMoveConstraintSettingsProxyTypeConverter.h", 75, "APIMoveConstraintSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(MoveConstraintSettings**)nativeObj = managedObj.getNativeObjectAsMoveConstraintSettings();
    }
    /// <summary>
    /// Writes 0 into the first 8 bytes at h and returns h. Any bytes after the first 8 are left as
    /// they were, so this resets only a single pointer-sized field.
    /// </summary>
    internal static unsafe BldNativeHandle* ZeroBldHandle(BldNativeHandle* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    /// <summary>
    /// Same 8-byte clear as ZeroBldHandle, applied to an FqbNativeHandle.
    /// </summary>
    internal static unsafe FqbNativeHandle* ZeroFqbHandle(FqbNativeHandle* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    /// <summary>
    /// Calls the geometry augmentation server bridge creator's create and keeps no result.
    /// </summary>
    internal static void RegisterGeometryAugmentationServerBridge() {
        global::Autodesk.Revit.Proxy.DB.IGeometryAugmentationServerBridgeCreator.create();
    }
    /// <summary>
    /// Runs the same create as the Register method and returns h unchanged.
    /// </summary>
    internal static unsafe NativeBridge.IGeometryAugmentationServerBridgeCreatorConstructor* ConstructGeometryAugmentationServerBridge(NativeBridge.IGeometryAugmentationServerBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.IGeometryAugmentationServerBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Calls create on the bridge creator for the get-local-path-for-open callback.
    /// </summary>
    internal static void RegisterGetLocalPathForOpenCallbackBridge() {
        global::Autodesk.Revit.Proxy.DB.IGetLocalPathForOpenCallbackBridgeCreator.create();
    }
    internal static unsafe NativeBridge.IGetLocalPathForOpenCallbackBridgeCreatorConstructor* ConstructGetLocalPathForOpenCallbackBridge(NativeBridge.IGetLocalPathForOpenCallbackBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.IGetLocalPathForOpenCallbackBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Calls create on the bridge creator for the IFC configuration upgrade server.
    /// </summary>
    internal static void RegisterIfcConfigurationUpgradeServerBridge() {
        global::Autodesk.Revit.Proxy.DB.IIFCConfigurationUpgradeServerBridgeCreator.create();
    }
    internal static unsafe NativeBridge.IIFCConfigurationUpgradeServerBridgeCreatorConstructor* ConstructIfcConfigurationUpgradeServerBridge(NativeBridge.IIFCConfigurationUpgradeServerBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.IIFCConfigurationUpgradeServerBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Calls create on the bridge creator for the lightbox client callback.
    /// </summary>
    internal static void RegisterLightboxClientCallbackBridge() {
        global::Autodesk.Revit.Proxy.DB.ILightboxClientCallbackBridgeCreator.create();
    }
    internal static unsafe NativeBridge.ILightboxClientCallbackBridgeCreatorConstructor* ConstructLightboxClientCallbackBridge(NativeBridge.ILightboxClientCallbackBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.ILightboxClientCallbackBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Unlike the DB bridges around it, this calls a creator in the Proxy.UI namespace.
    /// </summary>
    internal static void RegisterModelessUiBridge() {
        global::Autodesk.Revit.Proxy.UI.IModelessUIBridgeCreator.create();
    }
    internal static unsafe NativeBridge.IModelessUIBridgeCreatorConstructor* ConstructModelessUiBridge(NativeBridge.IModelessUIBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.UI.IModelessUIBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// The creator for this bridge is in the ExternalService namespace, as is the multi-server
    /// service bridge that follows.
    /// </summary>
    internal static void RegisterMultiServerServiceDirectExecutionBridge() {
        global::Autodesk.Revit.Proxy.DB.ExternalService.IMultiServerServiceDirectExecutionBridgeCreator.create();
    }
    internal static unsafe NativeBridge.IMultiServerServiceDirectExecutionBridgeCreatorConstructor* ConstructMultiServerServiceDirectExecutionBridge(NativeBridge.IMultiServerServiceDirectExecutionBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.ExternalService.IMultiServerServiceDirectExecutionBridgeCreator.create();
        return h;
    }
    internal static void RegisterMultiServerServiceBridge() {
        global::Autodesk.Revit.Proxy.DB.ExternalService.IMultiServerServiceBridgeCreator.create();
    }
    internal static unsafe NativeBridge.IMultiServerServiceBridgeCreatorConstructor* ConstructMultiServerServiceBridge(NativeBridge.IMultiServerServiceBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.ExternalService.IMultiServerServiceBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Calls create on the Navisworks exporter bridge creator.
    /// </summary>
    internal static void RegisterNavisworksExporterBridge() {
        global::Autodesk.Revit.Proxy.DB.INavisworksExporterBridgeCreator.create();
    }
    internal static unsafe NativeBridge.INavisworksExporterBridgeCreatorConstructor* ConstructNavisworksExporterBridge(NativeBridge.INavisworksExporterBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.INavisworksExporterBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Calls create on the bridge creator for the local link shared coordinates saved callback.
    /// </summary>
    internal static void RegisterLocalLinkSharedCoordinatesSavedCallbackBridge() {
        global::Autodesk.Revit.Proxy.DB.IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator.create();
    }
    internal static unsafe NativeBridge.IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreatorConstructor* ConstructLocalLinkSharedCoordinatesSavedCallbackBridge(NativeBridge.IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Calls create on the open-from-cloud callback bridge creator.
    /// </summary>
    internal static void RegisterOpenFromCloudCallbackBridge() {
        global::Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackBridgeCreator.create();
    }
    internal static unsafe NativeBridge.IOpenFromCloudCallbackBridgeCreatorConstructor* ConstructOpenFromCloudCallbackBridge(NativeBridge.IOpenFromCloudCallbackBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.IOpenFromCloudCallbackBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Runs bloo on the object. When bit 0 of A_0 is set it also frees the block with a sized
    /// delete of 24 bytes, and it returns h either way.
    /// </summary>
    internal static unsafe void* ReleaseDefaultOpenFromCloudCallback(DefaultOpenFromCloudCallback* h, uint A_0) {
        bloo(h);
        if ((A_0 & 1u) != 0u) {
            @delete(h, 24ul);
        }
        return h;
    }
    /// <summary>
    /// Gives a non-owning view: the proxy wraps nativeObj with owned = false, and a null pointer
    /// gives a null proxy.
    /// </summary>
    internal static unsafe void TakePdfParameterDictionary(PDFParameterDictionary* nativeObj, ref PDFParameterDictionaryProxy managedObj) {
        if (nativeObj == null) {
            managedObj = null;
            return;
        }
        managedObj = new PDFParameterDictionaryProxy(nativeObj, false);
    }
    /// <summary>
    /// Stores the proxy's PDFParameterDictionary pointer in the slot. A null proxy is handled by
    /// the shared convParam rules.
    /// </summary>
    internal static unsafe void ToNativePdfParameterDictionary(PDFParameterDictionaryProxy managedObj, PDFParameterDictionary** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(PDFParameterDictionary**)nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIPDFParameterDictionaryProxyTypeConverter.h", 75, "APIPDFParameterDictionaryProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(PDFParameterDictionary**)nativeObj = managedObj.getNativeObjectAsPDFParameterDictionary();
    }
    /// <summary>
    /// Same non-owning wrap as the dictionary take, applied to a single PDFParameter.
    /// </summary>
    internal static unsafe void TakePdfParameter(PDFParameter* nativeObj, ref PDFParameterProxy managedObj) {
        if (nativeObj == null) {
            managedObj = null;
            return;
        }
        managedObj = new PDFParameterProxy(nativeObj, false);
    }
    /// <summary>
    /// A null proxy throws unless convParam is null or asks for ConvertNullToNullPointer.
    /// </summary>
    internal static unsafe void ToNativePdfParameter(PDFParameterProxy managedObj, PDFParameter** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(PDFParameter**)nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIPDFParameterProxyTypeConverter.h", 75, "APIPDFParameterProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(PDFParameter**)nativeObj = managedObj.getNativeObjectAsPDFParameter();
    }
    /// <summary>
    /// Runs blot on the object, then frees it with a sized delete of 32 bytes only when bit 0 of
    /// A_0 is set.
    /// </summary>
    internal static unsafe void* ReleasePdfParameterDictionary(PDFParameterDictionary* h, uint A_0) {
        blot(h);
        if ((A_0 & 1u) != 0u) {
            @delete(h, 32ul);
        }
        return h;
    }
    /// <summary>
    /// Runs blou on the object, then frees it with a sized delete of 32 bytes only when bit 0 of
    /// A_0 is set.
    /// </summary>
    internal static unsafe void* ReleasePdfParameter(PDFParameter* h, uint A_0) {
        blou(h);
        if ((A_0 & 1u) != 0u) {
            @delete(h, 32ul);
        }
        return h;
    }
    /// <summary>
    /// Calls create on the PDF parameters provider bridge creator.
    /// </summary>
    internal static void RegisterPdfParametersProviderBridge() {
        global::Autodesk.Revit.Proxy.DB.IPDFParametersProviderBridgeCreator.create();
    }
    internal static unsafe NativeBridge.IPDFParametersProviderBridgeCreatorConstructor* ConstructPdfParametersProviderBridge(NativeBridge.IPDFParametersProviderBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.IPDFParametersProviderBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// RevitLinkTypeProxy maps to a native RvtLinkSymbol. The pointer comes from
    /// getNativeObjectAsRvtLinkSymbol.
    /// </summary>
    internal static unsafe void ToNativeRevitLinkType(RevitLinkTypeProxy managedObj, RvtLinkSymbol** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(RvtLinkSymbol**)nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIRvtLinkSymbolProxyTypeConverter.h", 79, "APIRvtLinkSymbolProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(RvtLinkSymbol**)nativeObj = managedObj.getNativeObjectAsRvtLinkSymbol();
    }
    /// <summary>
    /// Calls create on the bridge creator for the save-shared-coordinates-for-unload-locally
    /// callback.
    /// </summary>
    internal static void RegisterSaveSharedCoordinatesCallbackForUnloadLocallyBridge() {
        global::Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackForUnloadLocallyBridgeCreator.create();
    }
    internal static unsafe NativeBridge.ISaveSharedCoordinatesCallbackForUnloadLocallyBridgeCreatorConstructor* ConstructSaveSharedCoordinatesCallbackForUnloadLocallyBridge(NativeBridge.ISaveSharedCoordinatesCallbackForUnloadLocallyBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackForUnloadLocallyBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Calls create on the save-shared-coordinates callback bridge creator.
    /// </summary>
    internal static void RegisterSaveSharedCoordinatesCallbackBridge() {
        global::Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackBridgeCreator.create();
    }
    internal static unsafe NativeBridge.ISaveSharedCoordinatesCallbackBridgeCreatorConstructor* ConstructSaveSharedCoordinatesCallbackBridge(NativeBridge.ISaveSharedCoordinatesCallbackBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Calls create on the single-server service bridge creator, which is in the ExternalService
    /// namespace.
    /// </summary>
    internal static void RegisterSingleServerServiceBridge() {
        global::Autodesk.Revit.Proxy.DB.ExternalService.ISingleServerServiceBridgeCreator.create();
    }
    internal static unsafe NativeBridge.ISingleServerServiceBridgeCreatorConstructor* ConstructSingleServerServiceBridge(NativeBridge.ISingleServerServiceBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.ExternalService.ISingleServerServiceBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Writes the proxy's CurveLoop pointer into the slot. A null proxy is handled by the shared
    /// convParam rules.
    /// </summary>
    internal static unsafe void ToNativeCurveLoop(CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(CurveLoop**)nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APICurveLoopProxyTypeConverter.h", 79, "APICurveLoopProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(CurveLoop**)nativeObj = managedObj.getNativeObjectAsCurveLoop();
    }
    /// <summary>
    /// Writes the proxy's SteelElementGeometryData pointer into the slot. A null proxy throws
    /// unless convParam is null or asks for a null pointer.
    /// </summary>
    internal static unsafe void ToNativeSteelElementGeometryData(SteelElementGeometryDataProxy managedObj, SteelElementGeometryData** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(SteelElementGeometryData**)nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISteelElementGeometryDataProxyTypeConverter.h", 79, "APISteelElementGeometryDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(SteelElementGeometryData**)nativeObj = managedObj.getNativeObjectAsSteelElementGeometryData();
    }
    /// <summary>
    /// Calls create on the steel element bridge creator in the Proxy.DB.Steel namespace.
    /// </summary>
    internal static void RegisterSteelElementBridge() {
        global::Autodesk.Revit.Proxy.DB.Steel.ISteelElementBridgeCreator.create();
    }
    internal static unsafe NativeBridge.ISteelElementBridgeCreatorConstructor* ConstructSteelElementBridge(NativeBridge.ISteelElementBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.Steel.ISteelElementBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Two-bit release. bloz is the path when bit 2 is clear, and the sized delete is 216 bytes
    /// when bits 0 and 2 are both set. For example, A_0 = 1 runs blpc and then bloz, and A_0 = 0
    /// runs blpc only.
    /// </summary>
    internal static unsafe void* ReleasePlane(Plane* h, uint A_0) {
        blpc(h);
        if ((A_0 & 1u) != 0u) {
            if ((A_0 & 4u) == 0u) {
                bloz(h);
            }
            else {
                @delete(h, 216ul);
            }
        }
        return h;
    }
    /// <summary>
    /// Hands the whole conversion to bblr.
    /// </summary>
    internal static unsafe void TakePlane(Plane* nativeObj, ref PlaneProxy managedObj) {
        bblr(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Runs blpd on the object, then frees it with a sized delete of 72 bytes only when bit 0 of
    /// A_0 is set.
    /// </summary>
    internal static unsafe void* ReleaseSteelBeamVoidInterval(SteelBeamVoidInterval* h, uint A_0) {
        blpd(h);
        if ((A_0 & 1u) != 0u) {
            @delete(h, 72ul);
        }
        return h;
    }
    /// <summary>
    /// Hands the whole conversion to cahg, with no null check here.
    /// </summary>
    internal static unsafe void TakeSteelBeamVoidInterval(SteelBeamVoidInterval* nativeObj, ref SteelBeamVoidIntervalProxy managedObj) {
        cahg(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Writes the proxy's SteelBeamVoidInterval pointer into the slot. A null proxy follows the
    /// shared convParam rules.
    /// </summary>
    internal static unsafe void ToNativeSteelBeamVoidInterval(SteelBeamVoidIntervalProxy managedObj, SteelBeamVoidInterval** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(SteelBeamVoidInterval**)nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISteelBeamVoidIntervalProxyTypeConverter.h", 85, "APISteelBeamVoidIntervalProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(SteelBeamVoidInterval**)nativeObj = managedObj.getNativeObjectAsSteelBeamVoidInterval();
    }
    /// <summary>
    /// Writes the proxy's SteelElementGeometryHistoryData pointer into the slot. A null proxy
    /// follows the shared convParam rules.
    /// </summary>
    internal static unsafe void ToNativeSteelElementGeometryHistoryData(SteelElementGeometryHistoryDataProxy managedObj, SteelElementGeometryHistoryData** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(SteelElementGeometryHistoryData**)nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISteelElementGeometryHistoryDataProxyTypeConverter.h", 79, "APISteelElementGeometryHistoryDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(SteelElementGeometryHistoryData**)nativeObj = managedObj.getNativeObjectAsSteelElementGeometryHistoryData();
    }
    /// <summary>
    /// Calls create on the steel model callback bridge creator.
    /// </summary>
    internal static void RegisterSteelModelCallbackBridge() {
        global::Autodesk.Revit.Proxy.DB.Steel.ISteelModelCallbackBridgeCreator.create();
    }
    internal static unsafe NativeBridge.ISteelModelCallbackBridgeCreatorConstructor* ConstructSteelModelCallbackBridge(NativeBridge.ISteelModelCallbackBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.Steel.ISteelModelCallbackBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Clears only the first 8 bytes of the NativePlaneList and returns the same pointer.
    /// </summary>
    internal static unsafe NativePlaneList* ZeroFqiHandle(NativePlaneList* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    /// <summary>
    /// Same 8-byte clear, applied to a NativeBlock15.
    /// </summary>
    internal static unsafe NativeBlock15* ZeroFqjHandle(NativeBlock15* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    /// <summary>
    /// Same 8-byte clear, applied to an AetNativeHandle.
    /// </summary>
    internal static unsafe AetNativeHandle* ZeroAetHandle(AetNativeHandle* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    internal static unsafe FqkNativeHandle* ZeroFqkHandle(FqkNativeHandle* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    internal static unsafe FqmNativeHandle* ZeroFqmHandle(FqmNativeHandle* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    internal static unsafe BgiNativeHandle* ZeroBgiHandle(BgiNativeHandle* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    internal static unsafe DwsNativeHandle* ZeroDwsHandle(DwsNativeHandle* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    internal static unsafe FqnNativeHandle* ZeroFqnHandle(FqnNativeHandle* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    internal static unsafe FqlNativeHandle* ZeroFqlHandle(FqlNativeHandle* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    internal static unsafe FqoNativeHandle* ZeroFqoHandle(FqoNativeHandle* h) {
        *(ulong*)h = 0ul;
        return h;
    }
    /// <summary>
    /// Calls create on the steel model library bridge creator.
    /// </summary>
    internal static void RegisterSteelModelLibraryBridge() {
        global::Autodesk.Revit.Proxy.DB.Steel.ISteelModelLibraryBridgeCreator.create();
    }
    internal static unsafe NativeBridge.ISteelModelLibraryBridgeCreatorConstructor* ConstructSteelModelLibraryBridge(NativeBridge.ISteelModelLibraryBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.Steel.ISteelModelLibraryBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Calls create on the transaction finalizer bridge creator.
    /// </summary>
    internal static void RegisterTransactionFinalizerBridge() {
        global::Autodesk.Revit.Proxy.DB.ITransactionFinalizerBridgeCreator.create();
    }
    internal static unsafe NativeBridge.ITransactionFinalizerBridgeCreatorConstructor* ConstructTransactionFinalizerBridge(NativeBridge.ITransactionFinalizerBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.ITransactionFinalizerBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Calls create on the transient element maker bridge creator.
    /// </summary>
    internal static void RegisterTransientElementMakerBridge() {
        global::Autodesk.Revit.Proxy.DB.ITransientElementMakerBridgeCreator.create();
    }
    internal static unsafe NativeBridge.ITransientElementMakerBridgeCreatorConstructor* ConstructTransientElementMakerBridge(NativeBridge.ITransientElementMakerBridgeCreatorConstructor* h) {
        global::Autodesk.Revit.Proxy.DB.ITransientElementMakerBridgeCreator.create();
        return h;
    }
    /// <summary>
    /// Runs blpr on the object, then frees it with a sized delete of 88 bytes only when bit 0 of
    /// A_0 is set.
    /// </summary>
    internal static unsafe void* ReleaseImageExportOptions(ImageExportOptions* h, uint A_0) {
        blpr(h);
        if ((A_0 & 1u) != 0u) {
            @delete(h, 88ul);
        }
        return h;
    }
    /// <summary>
    /// ExternalFileReferenceProxy maps to a native ImportFileData. The pointer comes from
    /// getNativeObjectAsImportFileData.
    /// </summary>
    internal static unsafe void ToNativeImportFileData(ExternalFileReferenceProxy managedObj, ImportFileData** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam == null) {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.ConvertNullToNullPointer) {
                *(ImportFileData**)nativeObj = null;
                return;
            }
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIImportFileDataProxyTypeConverter.h", 79, "APIImportFileDataProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
        }
        *(ImportFileData**)nativeObj = managedObj.getNativeObjectAsImportFileData();
    }
    /// <summary>
    /// Wraps an ImportFileData pointer in an ExternalFileReferenceProxy and passes the owned flag
    /// through unchanged.
    /// </summary>
    internal static unsafe object ExternalFileReferenceProxy_ImportFileData_Creator(ImportFileData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new ExternalFileReferenceProxy(pNativeObj, owned);
    }
    /// <summary>
    /// A factory that wraps the 3DM import options pointer with the owned flag it is given.
    /// </summary>
    internal static unsafe object ImportOptions3DMProxy_ImportOptions3DM_Creator(ImportOptions3DM* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new ImportOptions3DMProxy(pNativeObj, owned);
    }
    /// <summary>
    /// StartingViewSettingsProxy wraps a native InitialViewSettings pointer with the owned flag it
    /// is given.
    /// </summary>
    internal static unsafe object StartingViewSettingsProxy_InitialViewSettings_Creator(InitialViewSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new StartingViewSettingsProxy(pNativeObj, owned);
    }
    /// <summary>
    /// Gives a non-owning view: the proxy wraps nativeObj with owned = false, and a null pointer
    /// gives a null proxy.
    /// </summary>
    internal static unsafe void TakeAxmImporterServiceData(AXMImporterServiceData* nativeObj, ref AXMImporterServiceDataProxy managedObj) {
        if (nativeObj == null) {
            managedObj = null;
            return;
        }
        managedObj = new AXMImporterServiceDataProxy(nativeObj, false);
    }
    /// <summary>
    /// Unlike the other ToNative methods, this takes the proxy by ref and forwards all three
    /// arguments to bare without doing its own null check.
    /// </summary>
    internal static unsafe void ToNativeAxmImporterServiceData(ref AXMImporterServiceDataProxy managedObj, AXMImporterServiceData** nativeObj, ManagedProxyToNativeParameter convParam) {
        bare(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Converts a list of proxies rather than a single object. The list is taken by ref and handed
    /// on to bcag.
    /// </summary>
    internal static unsafe void ToNativeExternalDataPropertyInfos(ref global::System.Collections.Generic.IList<ExternalDataPropertyInfoProxy> managedObj, ExternalDataPropertyInfoListHandle* nativeObj, ManagedProxyToNativeParameter convParam) {
        // A default-initialized tag value that is only passed through to bcag. This method reads
        // nothing from it.
        _api_proxytype_tag_arr h = default;
        bcag(ref managedObj, nativeObj, convParam, h);
    }
}
