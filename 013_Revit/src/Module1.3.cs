/*
 * Converts between managed proxy objects and native objects in both directions. The
 * ManagedToNative converters write the native pointer held by a proxy into a slot the caller
 * supplies. For a null proxy they either write null or throw, depending on the conversion
 * parameter. The _Creator and FromNative functions go the other way and wrap a native pointer in a
 * new proxy; FromNative also clears the pointer in its holder and builds the proxy with owned set
 * to true. The Delete functions call a per-type routine on an object and free its memory only when
 * bit 1 of flags is set, and the Reset functions zero the first eight bytes of a handle.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// Fills *nativeObj from managedObj. A non-null proxy supplies its own pointer through
    /// getNativeObjectAsScheduleField. For a null proxy, convParam.Option decides:
    /// ReturnZeroOnError writes null so the caller can test for zero, and any other option throws
    /// ArgumentNullExceptionProxy. nativeObj must point to writable storage whenever a write
    /// happens.
    /// </summary>
    internal static unsafe void ManagedToNativeScheduleField(Autodesk.Revit.Proxy.DB.ScheduleFieldProxy managedObj, ScheduleField** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                // The exception carries a function identifier, convParam.ArgName and the text of
                // convParam, so the report names the argument that was null rather than only the
                // converter.
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIScheduleFieldProxyTypeConverter.h", 75, "APIScheduleFieldProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsScheduleField();
        }
    }

    /// <summary>
    /// Writes a 64-bit zero over the first eight bytes at h and returns h itself, so the call can
    /// be nested inside a larger expression. Nothing past those eight bytes is touched, and h must
    /// point to at least eight writable bytes.
    /// </summary>
    internal static unsafe NativeHandleOne* ResetNativeHandleOne(NativeHandleOne* h) {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Performs the same eight-byte clear as ResetNativeHandleOne for a different pointer type; any
    /// later fields of the pointed-to value keep their contents.
    /// </summary>
    internal static unsafe NativeHandleTwo* ResetNativeHandleTwo(NativeHandleTwo* h) {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// The parameter type here is NativeBlock081, but the work is the same eight-byte clear and
    /// pass-through return as in the other Reset helpers.
    /// </summary>
    internal static unsafe NativeBlock081* ResetNativeHandleThree(NativeBlock081* h) {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Calls ICustomFieldServerBridgeCreator.create and ignores any result; this method takes no
    /// input and gives back nothing.
    /// </summary>
    internal static void InvokeCustomFieldBridgeCreate() {
        ICustomFieldServerBridgeCreator.create();
    }

    /// <summary>
    /// Calls the same create as InvokeCustomFieldBridgeCreate and then returns h unchanged. h is
    /// neither read nor written, so a null h comes back as null.
    /// </summary>
    internal static unsafe Bridges.ICustomFieldServerBridgeCreatorConstructor* InvokeCustomFieldBridgeCreateAndReturn(Bridges.ICustomFieldServerBridgeCreatorConstructor* h) {
        ICustomFieldServerBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Another eight-byte reset. Calling it twice leaves the same zeroed state as calling it once.
    /// </summary>
    internal static unsafe NativeHandleFour* ResetNativeHandleFour(NativeHandleFour* h) {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// The parameter type is NativeRecord125, and the same eight-byte zeroing applies.
    /// </summary>
    internal static unsafe NativeRecord125* ResetNativeHandleFive(NativeRecord125* h) {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Same clear-and-return pattern; the returned pointer always equals the argument.
    /// </summary>
    internal static unsafe NativeHandleSix* ResetNativeHandleSix(NativeHandleSix* h) {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Converter for ImagePlacementOptions. Example: with managedObj null and Option equal to
    /// ReturnZeroOnError, *nativeObj becomes null and the method returns normally. With the same
    /// null proxy and any other Option, the method throws without writing to *nativeObj.
    /// </summary>
    internal static unsafe void ManagedToNativeImagePlacementOptions(Autodesk.Revit.Proxy.DB.ImagePlacementOptionsProxy managedObj, ImagePlacementOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIImagePlacementOptionsProxyTypeConverter.h", 82, "APIImagePlacementOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsImagePlacementOptions();
        }
    }

    /// <summary>
    /// Wraps an ImageInstance pointer in a new ImageInstanceProxy and returns it typed as object,
    /// so every creator shares one signature shape. The owned flag is passed straight through;
    /// MarshalAs U1 makes it cross the native boundary as a single byte.
    /// </summary>
    internal static unsafe object ImageInstanceProxy_ImageInstance_Creator(ImageInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new ImageInstanceProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The names differ on the two sides here: an ImageSymbol pointer becomes an ImageTypeProxy.
    /// </summary>
    internal static unsafe object ImageTypeProxy_ImageSymbol_Creator(ImageSymbol* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new ImageTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same null-handling rules as the other converters. A non-null proxy yields the pointer from
    /// getNativeObjectAsExternalResourceReference.
    /// </summary>
    internal static unsafe void ManagedToNativeExternalResourceReference(Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy managedObj, ExternalResourceReference** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIExternalResourceReferenceProxyTypeConverter.h", 82, "APIExternalResourceReferenceProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsExternalResourceReference();
        }
    }

    /// <summary>
    /// Calls vhv on h in every case and frees h with delete only when bit 1 of flags is set. For
    /// flags 0 the object is processed but its memory stays allocated, and for flags 1 it is also
    /// freed. h is returned in both cases, so after a freeing call the returned pointer must not be
    /// dereferenced.
    /// </summary>
    internal static unsafe void* DeleteImageTypeOptions(ImageTypeOptions* h, uint flags) {
        // vhv runs before the optional delete, while h still points to live memory.
        vhv(h);
        if ((flags & 1u) != 0u) {
            // Every Delete helper in this set passes its own fixed constant to delete alongside
            // the pointer.
            delete(h, 136uL);
        }
        // Bits of flags other than bit 1 have no effect in this method.
        return h;
    }

    /// <summary>
    /// Clears the first eight bytes at h and hands back the same pointer.
    /// </summary>
    internal static unsafe NativeHandleSeven* ResetNativeHandleSeven(NativeHandleSeven* h) {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Same eight-byte zeroing as the other Reset helpers.
    /// </summary>
    internal static unsafe NativeHandleEight* ResetNativeHandleEight(NativeHandleEight* h) {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Same eight-byte zeroing; no other field of the pointed-to value is changed.
    /// </summary>
    internal static unsafe NativeHandleNine* ResetNativeHandleNine(NativeHandleNine* h) {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Converter for DGNImportOptions proxies. The pointer written for a non-null proxy comes from
    /// getNativeObjectAsDGNImportOptions, and a null proxy follows the ReturnZeroOnError-or-throw
    /// rule.
    /// </summary>
    internal static unsafe void ManagedToNativeDgnImportOptions(Autodesk.Revit.Proxy.DB.DGNImportOptionsProxy managedObj, DGNImportOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDGNImportOptionsProxyTypeConverter.h", 79, "APIDGNImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsDGNImportOptions();
        }
    }

    /// <summary>
    /// DWGImportOptions converter with the same branch layout. A non-null managedObj always
    /// overwrites *nativeObj, whatever convParam holds.
    /// </summary>
    internal static unsafe void ManagedToNativeDwgImportOptions(Autodesk.Revit.Proxy.DB.DWGImportOptionsProxy managedObj, DWGImportOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDWGImportOptionsProxyTypeConverter.h", 79, "APIDWGImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsDWGImportOptions();
        }
    }

    /// <summary>
    /// ImportOptions3DM converter. convParam is consulted only when managedObj is null.
    /// </summary>
    internal static unsafe void ManagedToNativeImportOptions3dm(Autodesk.Revit.Proxy.DB.ImportOptions3DMProxy managedObj, ImportOptions3DM** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIImportOptions3DMProxyTypeConverter.h", 79, "APIImportOptions3DMProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsImportOptions3DM();
        }
    }

    /// <summary>
    /// OBJImportOptions converter. Only the ReturnZeroOnError option turns a null proxy into a
    /// written null pointer.
    /// </summary>
    internal static unsafe void ManagedToNativeObjImportOptions(Autodesk.Revit.Proxy.DB.OBJImportOptionsProxy managedObj, OBJImportOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIOBJImportOptionsProxyTypeConverter.h", 79, "APIOBJImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsOBJImportOptions();
        }
    }

    /// <summary>
    /// SATImportOptions converter. The thrown exception takes its argument name from
    /// convParam.ArgName.
    /// </summary>
    internal static unsafe void ManagedToNativeSatImportOptions(Autodesk.Revit.Proxy.DB.SATImportOptionsProxy managedObj, SATImportOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISATImportOptionsProxyTypeConverter.h", 79, "APISATImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsSATImportOptions();
        }
    }

    /// <summary>
    /// SKPImportOptions converter with the same branch layout as the other converters.
    /// </summary>
    internal static unsafe void ManagedToNativeSkpImportOptions(Autodesk.Revit.Proxy.DB.SKPImportOptionsProxy managedObj, SKPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISKPImportOptionsProxyTypeConverter.h", 79, "APISKPImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsSKPImportOptions();
        }
    }

    /// <summary>
    /// STEPImportOptions converter. The native pointer is obtained only through the proxy's own
    /// accessor.
    /// </summary>
    internal static unsafe void ManagedToNativeStepImportOptions(Autodesk.Revit.Proxy.DB.STEPImportOptionsProxy managedObj, STEPImportOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISTEPImportOptionsProxyTypeConverter.h", 79, "APISTEPImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsSTEPImportOptions();
        }
    }

    /// <summary>
    /// STLImportOptions converter, the last import-options converter in this set.
    /// </summary>
    internal static unsafe void ManagedToNativeStlImportOptions(Autodesk.Revit.Proxy.DB.STLImportOptionsProxy managedObj, STLImportOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISTLImportOptionsProxyTypeConverter.h", 79, "APISTLImportOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsSTLImportOptions();
        }
    }

    /// <summary>
    /// Calls wis first in every case. When bit 1 of flags is set, bit 4 chooses how h is released:
    /// with bit 4 clear vjt(h) is called, and with bit 4 set delete is called. Examples: flags 0
    /// calls only wis, flags 1 calls wis then vjt, flags 5 calls wis then delete, and flags 4 calls
    /// only wis because bit 4 is ignored without bit 1.
    /// </summary>
    internal static unsafe void* DeleteLinkLoadResult(LinkLoadResult* h, uint flags) {
        wis(h);
        if ((flags & 1u) != 0u) {
            if ((flags & 4u) == 0u) {
                vjt(h);
            } else {
                // This path runs only when both bit 1 and bit 4 are set.
                delete(h, 256uL);
            }
        }
        // The returned pointer equals the argument even when memory was released above.
        return h;
    }

    /// <summary>
    /// Wraps an ImportInstance pointer; the new proxy receives owned exactly as the caller passed
    /// it.
    /// </summary>
    internal static unsafe object ImportInstanceProxy_ImportInstance_Creator(ImportInstance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new ImportInstanceProxy(pNativeObj, owned);
    }

    /// <summary>
    /// IndependentTag creator, following the same wrap-and-return-as-object shape.
    /// </summary>
    internal static unsafe object IndependentTagProxy_IndependentTag_Creator(IndependentTag* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new IndependentTagProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converter for the lighting InitialColor proxy. Null handling matches the import-options
    /// converters.
    /// </summary>
    internal static unsafe void ManagedToNativeInitialColor(Autodesk.Revit.Proxy.DB.Lighting.InitialColorProxy managedObj, InitialColor** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIInitialColorProxyTypeConverter.h", 79, "APIInitialColorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsInitialColor();
        }
    }

    /// <summary>
    /// Returns a fresh InitialColorProxy on each call, so two calls with the same pointer give two
    /// distinct proxy objects.
    /// </summary>
    internal static unsafe object InitialColorProxy_InitialColor_Creator(InitialColor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new InitialColorProxy(pNativeObj, owned);
    }

    /// <summary>
    /// InitialFluxIntensity creator.
    /// </summary>
    internal static unsafe object InitialFluxIntensityProxy_InitialFluxIntensity_Creator(InitialFluxIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new InitialFluxIntensityProxy(pNativeObj, owned);
    }

    /// <summary>
    /// InitialIlluminanceIntensity creator.
    /// </summary>
    internal static unsafe object InitialIlluminanceIntensityProxy_InitialIlluminanceIntensity_Creator(InitialIlluminanceIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new InitialIlluminanceIntensityProxy(pNativeObj, owned);
    }

    /// <summary>
    /// InitialIntensity converter. Its pointer comes from getNativeObjectAsInitialIntensity.
    /// </summary>
    internal static unsafe void ManagedToNativeInitialIntensity(Autodesk.Revit.Proxy.DB.Lighting.InitialIntensityProxy managedObj, InitialIntensity** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIInitialIntensityProxyTypeConverter.h", 79, "APIInitialIntensityProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsInitialIntensity();
        }
    }

    /// <summary>
    /// Creator for the InitialIntensity type, the counterpart of the converter above.
    /// </summary>
    internal static unsafe object InitialIntensityProxy_InitialIntensity_Creator(InitialIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new InitialIntensityProxy(pNativeObj, owned);
    }

    /// <summary>
    /// InitialLuminousIntensity creator.
    /// </summary>
    internal static unsafe object InitialLuminousIntensityProxy_InitialLuminousIntensity_Creator(InitialLuminousIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new InitialLuminousIntensityProxy(pNativeObj, owned);
    }

    /// <summary>
    /// InitialWattageIntensity creator.
    /// </summary>
    internal static unsafe object InitialWattageIntensityProxy_InitialWattageIntensity_Creator(InitialWattageIntensity* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new InitialWattageIntensityProxy(pNativeObj, owned);
    }

    internal static unsafe object InsertableObjectProxy_InsertableObj_Creator(InsertableObj* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        // The InsertableObj pointer is cast to ElementType* because the proxy constructor called
        // here takes that pointer type. The pointer value is passed unchanged.
        return new InsertableObjectProxy((ElementType*)pNativeObj, owned);
    }

    /// <summary>
    /// Instance creator; the pointer and owned flag go straight to the proxy constructor.
    /// </summary>
    internal static unsafe object InstanceProxy_Instance_Creator(Instance* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new InstanceProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same flag scheme as DeleteLinkLoadResult, with vjv always run first. When bit 1 is set, vis
    /// is called if bit 4 is clear, and delete if bit 4 is set. For example, flags 1 gives vjv then
    /// vis, and flags 5 gives vjv then delete.
    /// </summary>
    internal static unsafe void* DeleteLeader(Leader* h, uint flags) {
        vjv(h);
        if ((flags & 1u) != 0u) {
            if ((flags & 4u) == 0u) {
                vis(h);
            } else {
                delete(h, 144uL);
            }
        }
        // h is returned whichever branch ran.
        return h;
    }

    /// <summary>
    /// Leader creator, the wrapping counterpart of DeleteLeader.
    /// </summary>
    internal static unsafe object LeaderProxy_Leader_Creator(Leader* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new LeaderProxy(pNativeObj, owned);
    }

    /// <summary>
    /// A LevelAssociationCell pointer becomes a LevelAssociationDataProxy.
    /// </summary>
    internal static unsafe object LevelAssociationDataProxy_LevelAssociationCell_Creator(LevelAssociationCell* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new LevelAssociationDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// A LevelAttributes pointer becomes a LevelTypeProxy.
    /// </summary>
    internal static unsafe object LevelTypeProxy_LevelAttributes_Creator(LevelAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new LevelTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Level creator.
    /// </summary>
    internal static unsafe object LevelProxy_Level_Creator(Level* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new LevelProxy(pNativeObj, owned);
    }

    /// <summary>
    /// LightDistribution converter with the same null rules as the other converters.
    /// </summary>
    internal static unsafe void ManagedToNativeLightDistribution(Autodesk.Revit.Proxy.DB.Lighting.LightDistributionProxy managedObj, LightDistribution** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APILightDistributionProxyTypeConverter.h", 79, "APILightDistributionProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsLightDistribution();
        }
    }

    /// <summary>
    /// LightDistribution creator, the reverse of the converter above.
    /// </summary>
    internal static unsafe object LightDistributionProxy_LightDistribution_Creator(LightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new LightDistributionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Takes a LightFamily pointer out of the first eight bytes of the block. A zero pointer sets
    /// managedObj to null. Otherwise the pointer is read, the slot is zeroed, and a proxy with
    /// owned true is built around it. Because the slot is cleared, a second call on the same block
    /// returns null instead of a second owning proxy.
    /// </summary>
    internal static unsafe void FromNativeLightFamily(NativeBlock114* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy managedObj) {
        LightFamily* num;
        // The first eight bytes of the block hold the native pointer, and zero means there is
        // nothing to wrap.
        if (*(long*)nativeObj == 0L) {
            managedObj = null;
            return;
        } else {
            // The pointer must be read before the slot is cleared on the next line, or it would be
            // lost.
            num = *(LightFamily**)nativeObj;
            *(long*)nativeObj = 0;
            // owned is true here, unlike the _Creator functions where the caller chooses it.
            managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightFamilyProxy(num, true);
        }
    }

    /// <summary>
    /// Same move-out pattern for LightType: read the pointer, zero the slot, and wrap it with owned
    /// true. An empty slot gives a null managedObj.
    /// </summary>
    internal static unsafe void FromNativeLightType(NativeBlock119* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy managedObj) {
        LightType* num;
        if (*(long*)nativeObj == 0L) {
            managedObj = null;
            return;
        } else {
            num = *(LightType**)nativeObj;
            *(long*)nativeObj = 0;
            managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightTypeProxy(num, true);
        }
    }

    /// <summary>
    /// Calls wer on h and frees it only when bit 1 of flags is set. Unlike DeleteLinkLoadResult,
    /// there is no bit 4 branch.
    /// </summary>
    internal static unsafe void* DeleteLightFamily(LightFamily* h, uint flags) {
        wer(h);
        if ((flags & 1u) != 0u) {
            delete(h, 32uL);
        }
        return h;
    }

    /// <summary>
    /// Moves a LightGroupManager pointer out of its block into a new owning proxy, leaving the
    /// block's slot zero.
    /// </summary>
    internal static unsafe void FromNativeLightGroupManager(NativeBlock115* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy managedObj) {
        LightGroupManager* num;
        if (*(long*)nativeObj == 0L) {
            managedObj = null;
            return;
        } else {
            num = *(LightGroupManager**)nativeObj;
            *(long*)nativeObj = 0;
            managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupManagerProxy(num, true);
        }
    }

    /// <summary>
    /// Follows the same move-out pattern. The slot is read as a LightGroupProxy pointer, and that
    /// pointer is handed to the LightGroupProxy constructor with owned true.
    /// </summary>
    internal static unsafe void FromNativeLightGroup(NativeBlock116* nativeObj, ref Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy managedObj) {
        LightGroupProxy* num;
        if (*(long*)nativeObj == 0L) {
            managedObj = null;
            return;
        } else {
            num = *(LightGroupProxy**)nativeObj;
            *(long*)nativeObj = 0;
            managedObj = new Autodesk.Revit.Proxy.DB.Lighting.LightGroupProxy(num, true);
        }
    }

    /// <summary>
    /// Calls vjw on h and frees h only when bit 1 of flags is set.
    /// </summary>
    internal static unsafe void* DeleteLightGroupManager(LightGroupManager* h, uint flags) {
        vjw(h);
        if ((flags & 1u) != 0u) {
            delete(h, 24uL);
        }
        return h;
    }

    /// <summary>
    /// Calls vjx on h and frees h only when bit 1 of flags is set. Its parameter type matches what
    /// FromNativeLightGroup reads.
    /// </summary>
    internal static unsafe void* DeleteLightGroup(LightGroupProxy* h, uint flags) {
        vjx(h);
        if ((flags & 1u) != 0u) {
            delete(h, 32uL);
        }
        return h;
    }

    /// <summary>
    /// LightShape converter. A null proxy yields null or an exception, according to
    /// convParam.Option.
    /// </summary>
    internal static unsafe void ManagedToNativeLightShape(Autodesk.Revit.Proxy.DB.Lighting.LightShapeProxy managedObj, LightShape** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APILightShapeProxyTypeConverter.h", 79, "APILightShapeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsLightShape();
        }
    }

    /// <summary>
    /// LightShape creator. The owned value decides whether the new proxy is built as an owner.
    /// </summary>
    internal static unsafe object LightShapeProxy_LightShape_Creator(LightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new LightShapeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// LossFactor converter with the same null rules as the other converters.
    /// </summary>
    internal static unsafe void ManagedToNativeLossFactor(Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy managedObj, LossFactor** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APILossFactorProxyTypeConverter.h", 79, "APILossFactorProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsLossFactor();
        }
    }

    /// <summary>
    /// Calls wdp on h, then frees h only when bit 1 of flags is set. It returns h as every other
    /// Delete helper does.
    /// </summary>
    internal static unsafe void* DeleteLightType(LightType* h, uint flags) {
        wdp(h);
        if ((flags & 1u) != 0u) {
            delete(h, 24uL);
        }
        return h;
    }

    /// <summary>
    /// LineAndTextAttrSymbol creator.
    /// </summary>
    internal static unsafe object LineAndTextAttrSymbolProxy_LineAndTextAttrSymbol_Creator(LineAndTextAttrSymbol* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new LineAndTextAttrSymbolProxy(pNativeObj, owned);
    }

    /// <summary>
    /// LineLightShape creator.
    /// </summary>
    internal static unsafe object LineLightShapeProxy_LineLightShape_Creator(LineLightShape* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new LineLightShapeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// A LinearDimString pointer becomes a LinearDimensionProxy.
    /// </summary>
    internal static unsafe object LinearDimensionProxy_LinearDimString_Creator(LinearDimString* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new LinearDimensionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// LinearDimensionGeometryOptions creator.
    /// </summary>
    internal static unsafe object LinearDimensionGeometryOptionsProxy_LinearDimensionGeometryOptions_Creator(LinearDimensionGeometryOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new LinearDimensionGeometryOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// LossFactor creator, the reverse of ManagedToNativeLossFactor.
    /// </summary>
    internal static unsafe object LossFactorProxy_LossFactor_Creator(LossFactor* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.Lighting.LossFactorProxy(pNativeObj, owned);
    }

    /// <summary>
    /// MultiReferenceAnnotationType converter. A non-null proxy writes its own pointer, and a null
    /// proxy writes null or throws.
    /// </summary>
    internal static unsafe void ManagedToNativeMultiReferenceAnnotationType(Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationTypeProxy managedObj, MultiReferenceAnnotationType** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIMultiReferenceAnnotationTypeProxyTypeConverter.h", 79, "APIMultiReferenceAnnotationTypeProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsMultiReferenceAnnotationType();
        }
    }

    /// <summary>
    /// Calls vkd on h, then frees h only when bit 1 of flags is set. With flags 0 the memory stays
    /// allocated.
    /// </summary>
    internal static unsafe void* DeleteMultiReferenceAnnotationOptions(MultiReferenceAnnotationOptions* h, uint flags) {
        vkd(h);
        if ((flags & 1u) != 0u) {
            delete(h, 136uL);
        }
        return h;
    }

    /// <summary>
    /// MultiReferenceAnnotationOptions converter, the last converter here, with the same
    /// ReturnZeroOnError-or-throw rule for a null proxy.
    /// </summary>
    internal static unsafe void ManagedToNativeMultiReferenceAnnotationOptions(Autodesk.Revit.Proxy.DB.MultiReferenceAnnotationOptionsProxy managedObj, MultiReferenceAnnotationOptions** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if (convParam is null) {
            } else if (convParam.Option == ManagedProxyToNativeOption.ReturnZeroOnError) {
                *nativeObj = null;
            } else {
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIMultiReferenceAnnotationOptionsProxyTypeConverter.h", 82, "APIMultiReferenceAnnotationOptionsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
            }
        } else {
            *nativeObj = managedObj.getNativeObjectAsMultiReferenceAnnotationOptions();
        }
    }
}
