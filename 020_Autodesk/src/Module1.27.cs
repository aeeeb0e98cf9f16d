/*
 * Converts values between managed proxy objects and native Revit API objects reached through raw
 * pointers, for point-cloud settings, print and export enums, parameter values, filters, updater
 * ids and performance-adviser types. Managed-to-native converters write a native pointer or enum
 * value into a caller-supplied slot. For reference types, a null proxy leads to a null slot or an
 * ArgumentNullExceptionProxy, as convParam decides. Native-to-managed converters read a slot and
 * either wrap the pointer in a new proxy or pass it to a Core routine, giving null when the slot
 * is empty. Handle helpers take, set or dispose the pointer held in a handle's first word, and
 * Release helpers destroy an object and then free it according to flag bits.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Events;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Writes the native pointer obtained from the proxy into *nativeObj. A null proxy is governed
    /// by convParam: Tolerant writes null, and any other option throws. When convParam is itself
    /// null, nothing is written and *nativeObj keeps whatever it held, so callers should initialise
    /// the slot before calling.
    /// </summary>
    static internal unsafe void ConvertColorSettingsToNative(
        global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorSettingsProxy managedObj,
        global::Autodesk.Revit.DB.PointCloudColorSettings** nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        // Only the null-proxy path consults convParam; a non-null proxy converts regardless of the
        // option.
        if (managedObj is null)
        {
            if (convParam is not null)
            {
                // Tolerant is the only option that accepts a missing value; every other option
                // value falls through to the throw below.
                if (convParam.Option == ManagedProxyToNativeOption.Tolerant)
                {
                    *nativeObj = null;
                }
                else
                {
                    const string position = "APIPointCloudColorSettingsProxyTypeConverter::ManagedToNative";
                    // The identifier built here labels where the failure was raised; its text and
                    // number are only passed into the exception and nothing in this method reads
                    // them back.
                    FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\inc\APIPointCloudColorSettingsProxyTypeConverter.h", 82, position);
                    // The exception carries convParam's argument name and its string form, so the
                    // report names the argument that was null.
                    throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsPointCloudColorSettings();
        }
    }

    /// <summary>
    /// Moves the native pointer held by the handle into a new proxy. An empty handle gives a null
    /// proxy and leaves the handle unchanged.
    /// </summary>
    static internal unsafe void ConvertOverrideSettingsToManaged(
        PointCloudOverrideSettingsHandle* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudOverrideSettingsProxy managedObj)
    {
        // The handle is read as a pointer to a pointer: its first word holds the native object's
        // address, the same layout IsNullOverrideSettingsHandle and the Take/Dispose helpers rely
        // on.
        PointCloudOverrideSettings* tempInput147 = *(PointCloudOverrideSettings**)nativeObj;
        global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudOverrideSettingsProxy tempOutput148;
        if (tempInput147 == null)
        {
            // An empty handle yields null rather than a proxy around a null pointer.
            tempOutput148 = null;
        }
        else
        {
            *(PointCloudOverrideSettings**)nativeObj = null;
            // The slot was cleared on the line above, before wrapping. A later
            // DisposeOverrideSettingsHandle on this handle then finds null and will not destroy
            // the object the proxy now holds.
            tempOutput148 = new global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudOverrideSettingsProxy(tempInput147);
        }
        // The ref output is assigned once at the end, so on the null path the caller's previous
        // reference is replaced with null rather than kept.
        managedObj = tempOutput148;
    }

    /// <summary>
    /// Same null policy as ConvertColorSettingsToNative, applied to override settings: a non-null
    /// proxy supplies its native pointer, a null proxy gives null under Tolerant or throws
    /// otherwise, and a null convParam leaves the slot untouched.
    /// </summary>
    static internal unsafe void ConvertOverrideSettingsToNative(
        global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudOverrideSettingsProxy managedObj,
        global::Autodesk.Revit.DB.PointCloudOverrideSettings** nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is not null)
            {
                // Tolerant maps a missing proxy to a null native pointer instead of an error.
                if (convParam.Option == ManagedProxyToNativeOption.Tolerant)
                {
                    *nativeObj = null;
                }
                else
                {
                    const string position = "APIPointCloudOverrideSettingsProxyTypeConverter::ManagedToNative";
                    FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\inc\APIPointCloudOverrideSettingsProxyTypeConverter.h", 82, position);
                    throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsPointCloudOverrideSettings();
        }
    }

    /// <summary>
    /// Same null policy as the other point-cloud ToNative converters, applied to the overrides
    /// object.
    /// </summary>
    static internal unsafe void ConvertOverridesToNative(
        global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudOverridesProxy managedObj,
        global::Autodesk.Revit.DB.PointCloudOverrides** nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Tolerant)
                {
                    *nativeObj = null;
                }
                else
                {
                    const string position = "APIPointCloudOverridesProxyTypeConverter::ManagedToNative";
                    // The location data differs from the two settings converters but is used the
                    // same way, only to label the thrown exception.
                    FunctionIdProxy functionId = new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\inc\APIPointCloudOverridesProxyTypeConverter.h", 75, position);
                    throw new ArgumentNullExceptionProxy(functionId, convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *nativeObj = managedObj.getNativeObjectAsPointCloudOverrides();
        }
    }

    /// <summary>
    /// Always calls DestroyColorSettings, then releases memory only if bit 1 of flags is set. Bit 4
    /// then chooses the routine: clear selects FreeColorSettings, set selects delete with a fixed
    /// second argument. For example, flags 1 destroys then calls FreeColorSettings, flags 5
    /// destroys then calls delete, and flags 0 or 4 only destroys.
    /// </summary>
    static internal unsafe void* ReleaseColorSettings(
        PointCloudColorSettings* h,
        uint flags)
    {
        DestroyColorSettings(h);
        // Without bit 1 the object is destroyed but its memory stays allocated, leaving freeing to
        // the caller.
        if ((flags & 1u) != 0)
        {
            if ((flags & 4u) == 0)
            {
                FreeColorSettings((void*)h);
            }
            else
            {
                delete((void*)h, 8uL);
            }
        }
        // h is returned whatever the flags; once memory has been freed the returned address must
        // not be dereferenced.
        return (void*)h;
    }

    /// <summary>
    /// Same flag scheme as ReleaseColorSettings for override settings: destroy always, free only
    /// with bit 1, and bit 4 choosing delete over FreeOverrideSettings.
    /// </summary>
    static internal unsafe void* ReleaseOverrideSettings(
        PointCloudOverrideSettings* h,
        uint flags)
    {
        DestroyOverrideSettings(h);
        if ((flags & 1u) != 0)
        {
            if ((flags & 4u) == 0)
            {
                FreeOverrideSettings((void*)h);
            }
            else
            {
                delete((void*)h, 16uL);
            }
        }
        return (void*)h;
    }

    /// <summary>
    /// Same flag scheme for the overrides object; flags 1 frees through FreeOverrides, flags 5
    /// through delete, and flags 0 only destroys.
    /// </summary>
    static internal unsafe void* ReleaseOverrides(
        PointCloudOverrides* h,
        uint flags)
    {
        DestroyOverrides(h);
        if ((flags & 1u) != 0)
        {
            if ((flags & 4u) == 0)
            {
                FreeOverrides((void*)h);
            }
            else
            {
                delete((void*)h, 40uL);
            }
        }
        return (void*)h;
    }

    /// <summary>
    /// Creator functions wrap a native pointer in a freshly built proxy and pass the owned flag
    /// straight to the proxy constructor. The U1 marshalling carries that bool across the native
    /// boundary as a single byte.
    /// </summary>
    static internal unsafe object PositionsSavedEventArgsProxy_PositionsSavedEventArgs_Creator(
        PositionsSavedEventArgs* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Events.PositionsSavedEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Pairs PrimaryDesignOptionMemberFilter with its proxy, passing owned through unchanged.
    /// </summary>
    static internal unsafe object PrimaryDesignOptionMemberFilterProxy_PrimaryDesignOptionMemberFilter_Creator(
        PrimaryDesignOptionMemberFilter* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.PrimaryDesignOptionMemberFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The native and proxy type names differ here; this creator is what binds PrimaryImportSymbol
    /// to CADLinkTypeProxy.
    /// </summary>
    static internal unsafe object CADLinkTypeProxy_PrimaryImportSymbol_Creator(
        PrimaryImportSymbol* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.CADLinkTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Binds native PrintSettings to PrintSettingProxy with the caller's ownership flag.
    /// </summary>
    static internal unsafe object PrintSettingProxy_PrintSettings_Creator(
        PrintSettings* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.PrintSettingProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps progress event arguments; a null pointer is not checked and goes straight to the
    /// constructor.
    /// </summary>
    static internal unsafe object ProgressChangedEventArgsProxy_ProgressChangedEventArgs_Creator(
        ProgressChangedEventArgs* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Events.ProgressChangedEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps project browser change event arguments in their proxy.
    /// </summary>
    static internal unsafe object ProjectBrowserDataChangedEventArgsProxy_ProjectBrowserDataChangedEventArgs_Creator(
        ProjectBrowserDataChangedEventArgs* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Events.ProjectBrowserDataChangedEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Binds ProjectPhase to PhaseProxy despite the differing names.
    /// </summary>
    static internal unsafe object PhaseProxy_ProjectPhase_Creator(
        ProjectPhase* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.PhaseProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Binds ProjectRevision to RevisionProxy, passing owned through.
    /// </summary>
    static internal unsafe object RevisionProxy_ProjectRevision_Creator(
        ProjectRevision* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.RevisionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Enum conversions are plain numeric casts with no range check: a native value of 3 becomes
    /// proxy value 3 whether or not that member is defined.
    /// </summary>
    static internal unsafe void ConvertPageOrientationToManaged(
        PageOrientationType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PageOrientationTypeProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.PageOrientationTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// convParam is never read; the proxy value is cast straight into the native enum slot.
    /// </summary>
    static internal unsafe void ConvertPageOrientationToNative(
        ref global::Autodesk.Revit.Proxy.DB.PageOrientationTypeProxy managedObj,
        PageOrientationType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (PageOrientationType.Enum)(managedObj);
    }

    /// <summary>
    /// Same unchecked cast from native to proxy for the export paper format.
    /// </summary>
    static internal unsafe void ConvertExportPaperFormatToManaged(
        ExportPaperFormat.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ExportPaperFormatProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ExportPaperFormatProxy)(*nativeObj);
    }

    /// <summary>
    /// Direct cast into the native slot; convParam is ignored.
    /// </summary>
    static internal unsafe void ConvertExportPaperFormatToNative(
        ref global::Autodesk.Revit.Proxy.DB.ExportPaperFormatProxy managedObj,
        ExportPaperFormat.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (ExportPaperFormat.Enum)(managedObj);
    }

    /// <summary>
    /// Unchecked numeric cast of the zoom type.
    /// </summary>
    static internal unsafe void ConvertZoomTypeToManaged(
        ZoomType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ZoomTypeProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ZoomTypeProxy)(*nativeObj);
    }

    static internal unsafe void ConvertZoomTypeToNative(
        ref global::Autodesk.Revit.Proxy.DB.ZoomTypeProxy managedObj,
        ZoomType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (ZoomType.Enum)(managedObj);
    }

    /// <summary>
    /// Unchecked numeric cast of the raster quality value.
    /// </summary>
    static internal unsafe void ConvertRasterQualityToManaged(
        RasterQualityType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.RasterQualityTypeProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.RasterQualityTypeProxy)(*nativeObj);
    }

    static internal unsafe void ConvertRasterQualityToNative(
        ref global::Autodesk.Revit.Proxy.DB.RasterQualityTypeProxy managedObj,
        RasterQualityType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (RasterQualityType.Enum)(managedObj);
    }

    /// <summary>
    /// Unchecked numeric cast of the PDF export quality.
    /// </summary>
    static internal unsafe void ConvertPdfExportQualityToManaged(
        PDFExportQualityType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PDFExportQualityTypeProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.PDFExportQualityTypeProxy)(*nativeObj);
    }

    static internal unsafe void ConvertPdfExportQualityToNative(
        ref global::Autodesk.Revit.Proxy.DB.PDFExportQualityTypeProxy managedObj,
        PDFExportQualityType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (PDFExportQualityType.Enum)(managedObj);
    }

    /// <summary>
    /// Unchecked numeric cast of the color depth.
    /// </summary>
    static internal unsafe void ConvertColorDepthToManaged(
        ColorDepthType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ColorDepthTypeProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ColorDepthTypeProxy)(*nativeObj);
    }

    static internal unsafe void ConvertColorDepthToNative(
        ref global::Autodesk.Revit.Proxy.DB.ColorDepthTypeProxy managedObj,
        ColorDepthType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (ColorDepthType.Enum)(managedObj);
    }

    /// <summary>
    /// Unchecked numeric cast of the paper placement.
    /// </summary>
    static internal unsafe void ConvertPaperPlacementToManaged(
        PaperPlacementType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PaperPlacementTypeProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.PaperPlacementTypeProxy)(*nativeObj);
    }

    static internal unsafe void ConvertPaperPlacementToNative(
        ref global::Autodesk.Revit.Proxy.DB.PaperPlacementTypeProxy managedObj,
        PaperPlacementType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (PaperPlacementType.Enum)(managedObj);
    }

    /// <summary>
    /// Declares a default array tag only so that overload resolution binds to the tag-taking list
    /// converter. The tag carries no data.
    /// </summary>
    static internal unsafe void ConvertCombinedParameterDataListToManaged(
        CombinedParameterDataListHandle* nativeObj,
        ref IList<global::Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy> managedObj)
    {
        _api_proxytype_tag_arr _ = default;
        ConvertCombinedParameterDataListToManaged(nativeObj, ref managedObj, _);
    }

    /// <summary>
    /// Forwards with a default array tag to the tagged list overload, passing convParam and the ref
    /// list unchanged.
    /// </summary>
    static internal unsafe void ConvertCombinedParameterDataListToNative(
        ref IList<global::Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy> managedObj,
        CombinedParameterDataListHandle* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr _ = default;
        ConvertCombinedParameterDataListToNative(ref managedObj, nativeObj, convParam, _);
    }

    /// <summary>
    /// Thin forwarder to the Core routine, which produces the interface proxy.
    /// </summary>
    static internal unsafe void ConvertPdfParametersProviderToManaged(
        IPDFParametersProvider* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.IPDFParametersProviderBase managedObj)
    {
        ConvertPdfParametersProviderToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The ref proxy is passed by value to the Core routine, so only the native slot is written.
    /// </summary>
    static internal unsafe void ConvertPdfParametersProviderToNative(
        ref global::Autodesk.Revit.Proxy.DB.IPDFParametersProviderBase managedObj,
        global::Autodesk.Revit.DB.IPDFParametersProvider** nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        ConvertPdfParametersProviderToNativeCore(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The call omits ref, so it binds to a by-value overload rather than recursing into this
    /// method, and the caller's proxy variable cannot be replaced.
    /// </summary>
    static internal unsafe void ConvertUpdaterIdToNative(
        ref global::Autodesk.Revit.Proxy.DB.UpdaterIdProxy managedObj,
        global::Autodesk.Revit.DB.UpdaterId** nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        ConvertUpdaterIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to the Core routine, which sets the ref output.
    /// </summary>
    static internal unsafe void ConvertUpdaterIdToManaged(
        UpdaterId* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.UpdaterIdProxy managedObj)
    {
        ConvertUpdaterIdToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A default owner tag selects the owner-tagged overload; managedObj stays by ref there.
    /// </summary>
    static internal unsafe void ConvertExternalButtonValueProviderToNative(
        ref global::Autodesk.Revit.Proxy.DB.IParamDefExternalButtonValueProviderBase managedObj,
        NativeLongBlock18* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_owner _ = default;
        ConvertExternalButtonValueProviderToNative(ref managedObj, nativeObj, convParam, _);
    }

    /// <summary>
    /// Forwards straight to the Core routine with no null test here.
    /// </summary>
    static internal unsafe void ConvertExternalButtonValueProviderToManaged(
        IParamDefExternalButtonValueProvider* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.IParamDefExternalButtonValueProviderBase managedObj)
    {
        ConvertExternalButtonValueProviderToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reports whether the handle's first word, its stored native pointer, is null. The second
    /// parameter is never read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool IsNullParameterValueHandle(
        ParameterValueHandle* x,
        void* unused)
    {
        return *(void**)x == null;
    }

    /// <summary>
    /// Forwards to the Core routine; no null check is made at this level.
    /// </summary>
    static internal unsafe void ConvertGlobalParameterToManaged(
        ParamElemGlobal* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.GlobalParameterProxy managedObj)
    {
        ConvertGlobalParameterToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Checks the handle's stored pointer before converting, so an empty handle gives null without
    /// calling the Core routine.
    /// </summary>
    static internal unsafe void ConvertParameterValueToManaged(
        ParameterValueHandle* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ParameterValueProxy managedObj)
    {
        if (*(void**)nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // Reached only with a non-null stored pointer, so the Core routine always sees a
            // filled handle.
            ConvertParameterValueToManagedCore(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// A default map tag selects the dictionary overload, which fills a map from documents to
    /// element id lists.
    /// </summary>
    static internal unsafe void ConvertDocumentElementMapToManaged(
        CoreRuntime.NativeToken8* nativeObj,
        ref IDictionary<global::Autodesk.Revit.Proxy.DB.DocumentProxy, IList<global::Autodesk.Revit.Proxy.DB.ElementIdProxy>> managedObj)
    {
        _api_proxytype_tag_map _1 = default;
        ConvertDocumentElementMapToManaged(nativeObj, ref managedObj, _1);
    }

    /// <summary>
    /// Same empty-handle rule as ConvertParameterValueToManaged: a null stored pointer gives a null
    /// proxy.
    /// </summary>
    static internal unsafe void ConvertEvaluatedParameterToManaged(
        EvaluatedParameterHandle* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.EvaluatedParameterProxy managedObj)
    {
        if (*(void**)nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            ConvertEvaluatedParameterToManagedCore(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Forwards to the Core routine without a null test.
    /// </summary>
    static internal unsafe void ConvertParameterFilterElementToManaged(
        ParameterFilterElement* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ParameterFilterElementProxy managedObj)
    {
        ConvertParameterFilterElementToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// An empty filter handle gives null; otherwise the handle itself goes to the Core routine.
    /// </summary>
    static internal unsafe void ConvertElementFilterToManaged(
        ElementFilterHandle* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ElementFilterProxy managedObj)
    {
        if (*(void**)nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            ConvertElementFilterToManagedCore(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// A null pointer gives null; otherwise the proxy is always built with owned set to false,
    /// unlike the Creator functions, which pass the caller's flag.
    /// </summary>
    static internal unsafe void ConvertPerformanceAdviserToManaged2(
        PerformanceAdviser* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PerformanceAdviserProxy managedObj)
    {
        managedObj = (nativeObj == null) ? null : new global::Autodesk.Revit.Proxy.DB.PerformanceAdviserProxy(nativeObj, false);
    }

    /// <summary>
    /// Forwards to the Core routine, which fills the rule id slot in place.
    /// </summary>
    static internal unsafe void ConvertPerformanceAdviserRuleIdToNative(
        ref global::Autodesk.Revit.Proxy.DB.PerformanceAdviserRuleIdProxy managedObj,
        PerformanceAdviserRuleId* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        ConvertPerformanceAdviserRuleIdToNativeCore(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A default owner tag selects the owner-tagged rule converter.
    /// </summary>
    static internal unsafe void ConvertPerformanceAdviserRuleToNative(
        ref global::Autodesk.Revit.Proxy.DB.IPerformanceAdviserRuleBase managedObj,
        PerformanceAdviserHandle* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_owner _ = default;
        ConvertPerformanceAdviserRuleToNative(ref managedObj, nativeObj, convParam, _);
    }

    /// <summary>
    /// Forwards to the Core routine to build the rule id proxy.
    /// </summary>
    static internal unsafe void ConvertPerformanceAdviserRuleIdToManaged(
        PerformanceAdviserRuleId* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PerformanceAdviserRuleIdProxy managedObj)
    {
        ConvertPerformanceAdviserRuleIdToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A default array tag selects the list overload for rule ids.
    /// </summary>
    static internal unsafe void ConvertPerformanceAdviserRuleIdListToManaged(
        PerformanceAdviserRuleHandle* nativeObj,
        ref IList<global::Autodesk.Revit.Proxy.DB.PerformanceAdviserRuleIdProxy> managedObj)
    {
        _api_proxytype_tag_arr _ = default;
        ConvertPerformanceAdviserRuleIdListToManaged(nativeObj, ref managedObj, _);
    }

    /// <summary>
    /// A default array tag selects the list overload that writes rule ids into the native handle.
    /// </summary>
    static internal unsafe void ConvertPerformanceAdviserRuleIdListToNative(
        ref IList<global::Autodesk.Revit.Proxy.DB.PerformanceAdviserRuleIdProxy> managedObj,
        PerformanceAdviserRuleHandle* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr _ = default;
        ConvertPerformanceAdviserRuleIdListToNative(ref managedObj, nativeObj, convParam, _);
    }

    /// <summary>
    /// Takes a bare ElementFilter pointer instead of a handle and makes no null test of its own,
    /// unlike ConvertElementFilterToManaged; a null pointer goes straight to the Core routine.
    /// </summary>
    static internal unsafe void ConvertElementFilterFromNative(
        ElementFilter* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ElementFilterProxy managedObj)
    {
        ConvertElementFilterToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Unchecked numeric cast of the phase status presentation.
    /// </summary>
    static internal unsafe void ConvertPhaseStatusPresentationToManaged(
        PhaseStatusPresentation.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PhaseStatusPresentationProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.PhaseStatusPresentationProxy)(*nativeObj);
    }

    /// <summary>
    /// Direct cast into the native slot; convParam is ignored.
    /// </summary>
    static internal unsafe void ConvertPhaseStatusPresentationToNative(
        ref global::Autodesk.Revit.Proxy.DB.PhaseStatusPresentationProxy managedObj,
        PhaseStatusPresentation.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (PhaseStatusPresentation.Enum)(managedObj);
    }

    /// <summary>
    /// Forwards to the Core routine for phase filters with no null test.
    /// </summary>
    static internal unsafe void ConvertPhaseFilterToManaged(
        PhaseFilterElem* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PhaseFilterProxy managedObj)
    {
        ConvertPhaseFilterToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same first-word null test as IsNullParameterValueHandle, applied to override settings
    /// handles; the second parameter is unused.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    static internal unsafe bool IsNullOverrideSettingsHandle(
        PointCloudOverrideSettingsHandle* x,
        void* unused)
    {
        return *(void**)x == null;
    }

    /// <summary>
    /// Direct cast of the color mode into the native slot; convParam is ignored.
    /// </summary>
    static internal unsafe void ConvertPointCloudColorModeToNative(
        ref global::Autodesk.Revit.Proxy.DB.PointCloudColorModeProxy managedObj,
        PointCloudColorMode.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (PointCloudColorMode.Enum)(managedObj);
    }

    /// <summary>
    /// The ref proxy is passed on by value, so the null policy is that of
    /// ConvertColorSettingsToNative and the caller's reference is never changed.
    /// </summary>
    static internal unsafe void ConvertColorSettingsToNativeByRef(
        ref global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorSettingsProxy managedObj,
        global::Autodesk.Revit.DB.PointCloudColorSettings** nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        ConvertColorSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// By-ref entry point that reuses ConvertOverrideSettingsToNative with the same arguments.
    /// </summary>
    static internal unsafe void ConvertOverrideSettingsToNativeByRef(
        ref global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudOverrideSettingsProxy managedObj,
        global::Autodesk.Revit.DB.PointCloudOverrideSettings** nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        ConvertOverrideSettingsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Unchecked numeric cast of the color mode.
    /// </summary>
    static internal unsafe void ConvertPointCloudColorModeToManaged(
        PointCloudColorMode.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PointCloudColorModeProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.PointCloudColorModeProxy)(*nativeObj);
    }

    /// <summary>
    /// Forwards to the Core routine for color settings.
    /// </summary>
    static internal unsafe void ConvertColorSettingsToManaged(
        PointCloudColorSettings* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudColorSettingsProxy managedObj)
    {
        ConvertColorSettingsToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// By-ref entry point that reuses ConvertOverridesToNative.
    /// </summary>
    static internal unsafe void ConvertOverridesToNativeByRef(
        ref global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudOverridesProxy managedObj,
        global::Autodesk.Revit.DB.PointCloudOverrides** nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        ConvertOverridesToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tests the stored pointer before calling ConvertOverrideSettingsToManaged, which moves the
    /// pointer into a proxy and clears the handle.
    /// </summary>
    static internal unsafe void ConvertOverrideSettingsToManagedChecked(
        PointCloudOverrideSettingsHandle* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PointClouds.PointCloudOverrideSettingsProxy managedObj)
    {
        if (*(void**)nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // After this call the handle is empty, because the callee nulls the slot when it wraps
            // the pointer.
            ConvertOverrideSettingsToManaged(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Forwards to the Core routine for print setting interfaces.
    /// </summary>
    static internal unsafe void ConvertPrintSettingToManaged(
        IPrintSetting* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.IPrintSettingBase managedObj)
    {
        ConvertPrintSettingToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Unchecked numeric cast of the progress stage.
    /// </summary>
    static internal unsafe void ConvertProgressStageToManaged(
        ProgressStage.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.Events.ProgressStageProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.Events.ProgressStageProxy)(*nativeObj);
    }

    /// <summary>
    /// Unchecked numeric cast of the revision visibility.
    /// </summary>
    static internal unsafe void ConvertRevisionVisibilityToManaged(
        RevisionVisibility.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.RevisionVisibilityProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.RevisionVisibilityProxy)(*nativeObj);
    }

    /// <summary>
    /// Direct cast into the native slot; convParam is ignored.
    /// </summary>
    static internal unsafe void ConvertRevisionVisibilityToNative(
        ref global::Autodesk.Revit.Proxy.DB.RevisionVisibilityProxy managedObj,
        RevisionVisibility.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (RevisionVisibility.Enum)(managedObj);
    }

    /// <summary>
    /// Forwards to the Core routine for revisions.
    /// </summary>
    static internal unsafe void ConvertRevisionToManaged(
        ProjectRevision* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.RevisionProxy managedObj)
    {
        ConvertRevisionToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Moves the pointer out of the handle: the caller receives it and the handle is left empty. A
    /// later dispose of the handle will then do nothing to that object.
    /// </summary>
    static internal unsafe PointCloudColorSettings* TakeColorSettingsHandle(
        PointCloudColorSettingsHandle* h)
    {
        PointCloudColorSettings* _h = *(PointCloudColorSettings**)h;
        *(PointCloudColorSettings**)h = null;
        // The value returned is the one read before the slot was cleared; an empty handle returns
        // null.
        return _h;
    }

    /// <summary>
    /// Destroys and frees the stored object if there is one, then empties the slot. Calling it
    /// twice is harmless, because the second call finds null.
    /// </summary>
    static internal unsafe void DisposeColorSettingsHandle(
        PointCloudColorSettingsHandle* h)
    {
        PointCloudColorSettings* _h = *(PointCloudColorSettings**)h;
        // The null test keeps an empty handle from reaching DestroyColorSettings.
        if (_h != null)
        {
            DestroyColorSettings(_h);
            FreeColorSettings((void*)_h);
        }
        *(PointCloudColorSettings**)h = null;
    }

    /// <summary>
    /// Overwrites the slot with p as-is; nothing already in the slot is destroyed here, so callers
    /// empty it first with Take or Dispose. Returns h so the call can be chained.
    /// </summary>
    static internal unsafe PointCloudColorSettingsHandle* SetColorSettingsHandle(
        PointCloudColorSettingsHandle* h,
        PointCloudColorSettings* p)
    {
        *(PointCloudColorSettings**)h = p;
        return h;
    }

    /// <summary>
    /// Same take pattern as TakeColorSettingsHandle for override settings: read the slot, null it,
    /// return the pointer.
    /// </summary>
    static internal unsafe PointCloudOverrideSettings* TakeOverrideSettingsHandle(
        PointCloudOverrideSettingsHandle* h)
    {
        PointCloudOverrideSettings* _h = *(PointCloudOverrideSettings**)h;
        *(PointCloudOverrideSettings**)h = null;
        return _h;
    }

    /// <summary>
    /// Destroys and frees a stored override settings object, if any, then empties the slot; a
    /// repeat call finds null and does nothing.
    /// </summary>
    static internal unsafe void DisposeOverrideSettingsHandle(
        PointCloudOverrideSettingsHandle* h)
    {
        PointCloudOverrideSettings* _h = *(PointCloudOverrideSettings**)h;
        if (_h != null)
        {
            DestroyOverrideSettings(_h);
            FreeOverrideSettings((void*)_h);
        }
        *(PointCloudOverrideSettings**)h = null;
    }

    /// <summary>
    /// Takes the stored UpdaterId pointer out of the handle and leaves the handle empty.
    /// </summary>
    static internal unsafe UpdaterId* TakeUpdaterIdHandle(
        UpdaterIdHandle* h)
    {
        UpdaterId* _h = *(UpdaterId**)h;
        *(UpdaterId**)h = null;
        return _h;
    }

    /// <summary>
    /// Unlike the other Dispose helpers, there is no null test here: the stored pointer, null or
    /// not, goes to DeleteUpdaterId, and the slot is cleared afterwards.
    /// </summary>
    static internal unsafe void DisposeUpdaterIdHandle(
        UpdaterIdHandle* h)
    {
        DeleteUpdaterId(*(UpdaterId**)h);
        *(UpdaterId**)h = null;
    }

    /// <summary>
    /// Takes the stored combined parameter data pointer out and leaves the handle empty.
    /// </summary>
    static internal unsafe TableCellCombinedParameterData* TakeCombinedParameterDataHandle(
        CombinedParameterDataHandle* h)
    {
        TableCellCombinedParameterData* _h = *(TableCellCombinedParameterData**)h;
        *(TableCellCombinedParameterData**)h = null;
        return _h;
    }

    /// <summary>
    /// Destroys and frees stored combined parameter data if present, then clears the slot.
    /// </summary>
    static internal unsafe void DisposeCombinedParameterDataHandle(
        CombinedParameterDataHandle* h)
    {
        TableCellCombinedParameterData* _h = *(TableCellCombinedParameterData**)h;
        if (_h != null)
        {
            DestroyCombinedParameterData(_h);
            FreeCombinedParameterData((void*)_h);
        }
        *(TableCellCombinedParameterData**)h = null;
    }

    /// <summary>
    /// Stores p without releasing the previous contents and returns h.
    /// </summary>
    static internal unsafe CombinedParameterDataHandle* SetCombinedParameterDataHandle(
        CombinedParameterDataHandle* h,
        TableCellCombinedParameterData* p)
    {
        *(TableCellCombinedParameterData**)h = p;
        return h;
    }

    /// <summary>
    /// Takes the stored parameter value pointer out and leaves the handle empty.
    /// </summary>
    static internal unsafe ParameterValue* TakeParameterValueHandle(
        ParameterValueHandle* h)
    {
        ParameterValue* _h = *(ParameterValue**)h;
        *(ParameterValue**)h = null;
        return _h;
    }

    /// <summary>
    /// Same flag scheme as ReleaseColorSettings: destroy always, then FreeCombinedParameterData for
    /// bit 1 alone, or delete when bits 1 and 4 are both set.
    /// </summary>
    static internal unsafe void* ReleaseCombinedParameterData(
        TableCellCombinedParameterData* h,
        uint flags)
    {
        DestroyCombinedParameterData(h);
        if ((flags & 1u) != 0)
        {
            if ((flags & 4u) == 0)
            {
                FreeCombinedParameterData((void*)h);
            }
            else
            {
                // Reached only when flags contain both bit 1 and bit 4, for example flags 5.
                delete((void*)h, 64uL);
            }
        }
        return (void*)h;
    }

    /// <summary>
    /// Tagged overloads repeat the untagged casts exactly; the tag parameter is never read and only
    /// separates the overloads.
    /// </summary>
    static internal unsafe void ConvertPageOrientationToManaged(
        PageOrientationType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PageOrientationTypeProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.PageOrientationTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Identical to the untagged version; neither convParam nor tag is read.
    /// </summary>
    static internal unsafe void ConvertPageOrientationToNative(
        ref global::Autodesk.Revit.Proxy.DB.PageOrientationTypeProxy managedObj,
        PageOrientationType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_enum tag)
    {
        *nativeObj = (PageOrientationType.Enum)(managedObj);
    }

    /// <summary>
    /// Tagged twin of the untagged paper format cast.
    /// </summary>
    static internal unsafe void ConvertExportPaperFormatToManaged(
        ExportPaperFormat.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ExportPaperFormatProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ExportPaperFormatProxy)(*nativeObj);
    }

    /// <summary>
    /// Tagged twin that writes the paper format; its extra parameters are ignored.
    /// </summary>
    static internal unsafe void ConvertExportPaperFormatToNative(
        ref global::Autodesk.Revit.Proxy.DB.ExportPaperFormatProxy managedObj,
        ExportPaperFormat.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_enum tag)
    {
        *nativeObj = (ExportPaperFormat.Enum)(managedObj);
    }

    /// <summary>
    /// Tagged twin of the zoom type cast.
    /// </summary>
    static internal unsafe void ConvertZoomTypeToManaged(
        ZoomType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ZoomTypeProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ZoomTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Tagged twin that writes the zoom type; convParam and tag are unused.
    /// </summary>
    static internal unsafe void ConvertZoomTypeToNative(
        ref global::Autodesk.Revit.Proxy.DB.ZoomTypeProxy managedObj,
        ZoomType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_enum tag)
    {
        *nativeObj = (ZoomType.Enum)(managedObj);
    }

    /// <summary>
    /// Tagged twin of the raster quality cast.
    /// </summary>
    static internal unsafe void ConvertRasterQualityToManaged(
        RasterQualityType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.RasterQualityTypeProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.RasterQualityTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Tagged twin that writes raster quality; its extra parameters are unused.
    /// </summary>
    static internal unsafe void ConvertRasterQualityToNative(
        ref global::Autodesk.Revit.Proxy.DB.RasterQualityTypeProxy managedObj,
        RasterQualityType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_enum tag)
    {
        *nativeObj = (RasterQualityType.Enum)(managedObj);
    }

    /// <summary>
    /// Tagged twin of the PDF export quality cast.
    /// </summary>
    static internal unsafe void ConvertPdfExportQualityToManaged(
        PDFExportQualityType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PDFExportQualityTypeProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.PDFExportQualityTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Tagged twin that writes PDF export quality.
    /// </summary>
    static internal unsafe void ConvertPdfExportQualityToNative(
        ref global::Autodesk.Revit.Proxy.DB.PDFExportQualityTypeProxy managedObj,
        PDFExportQualityType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_enum tag)
    {
        *nativeObj = (PDFExportQualityType.Enum)(managedObj);
    }

    /// <summary>
    /// Tagged twin of the color depth cast.
    /// </summary>
    static internal unsafe void ConvertColorDepthToManaged(
        ColorDepthType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ColorDepthTypeProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ColorDepthTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Tagged twin that writes color depth.
    /// </summary>
    static internal unsafe void ConvertColorDepthToNative(
        ref global::Autodesk.Revit.Proxy.DB.ColorDepthTypeProxy managedObj,
        ColorDepthType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_enum tag)
    {
        *nativeObj = (ColorDepthType.Enum)(managedObj);
    }

    /// <summary>
    /// Tagged twin of the paper placement cast.
    /// </summary>
    static internal unsafe void ConvertPaperPlacementToManaged(
        PaperPlacementType.Enum* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PaperPlacementTypeProxy managedObj,
        _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.PaperPlacementTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Tagged twin that writes paper placement.
    /// </summary>
    static internal unsafe void ConvertPaperPlacementToNative(
        ref global::Autodesk.Revit.Proxy.DB.PaperPlacementTypeProxy managedObj,
        PaperPlacementType.Enum* nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_enum tag)
    {
        *nativeObj = (PaperPlacementType.Enum)(managedObj);
    }

    /// <summary>
    /// The interface tag is ignored; this behaves like the untagged overload.
    /// </summary>
    static internal unsafe void ConvertPdfParametersProviderToManaged(
        IPDFParametersProvider* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.IPDFParametersProviderBase managedObj,
        _api_proxytype_tag_interface tag)
    {
        ConvertPdfParametersProviderToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The interface tag is ignored; managedObj is passed by value to the Core routine.
    /// </summary>
    static internal unsafe void ConvertPdfParametersProviderToNative(
        ref global::Autodesk.Revit.Proxy.DB.IPDFParametersProviderBase managedObj,
        global::Autodesk.Revit.DB.IPDFParametersProvider** nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_interface tag)
    {
        ConvertPdfParametersProviderToNativeCore(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The refclass tag is ignored; this forwards to the Core routine like the untagged overload.
    /// </summary>
    static internal unsafe void ConvertUpdaterIdToManaged(
        UpdaterId* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.UpdaterIdProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        ConvertUpdaterIdToManagedCore(nativeObj, ref managedObj);
    }

    static internal unsafe void ConvertUpdaterIdToNative(
        ref global::Autodesk.Revit.Proxy.DB.UpdaterIdProxy managedObj,
        global::Autodesk.Revit.DB.UpdaterId** nativeObj,
        global::Autodesk.Revit.Proxy.ManagedProxyToNativeParameter convParam,
        _api_proxytype_tag_refclass tag)
    {
        // The call drops both ref and tag, so it binds to the three-argument by-value overload,
        // not back to this method or to the ref wrapper.
        ConvertUpdaterIdToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The interface tag is ignored; this forwards to the Core routine.
    /// </summary>
    static internal unsafe void ConvertExternalButtonValueProviderToManaged(
        IParamDefExternalButtonValueProvider* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.IParamDefExternalButtonValueProviderBase managedObj,
        _api_proxytype_tag_interface tag)
    {
        ConvertExternalButtonValueProviderToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The refclass tag is ignored; there is still no null test before the Core routine.
    /// </summary>
    static internal unsafe void ConvertGlobalParameterToManaged(
        ParamElemGlobal* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.GlobalParameterProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        ConvertGlobalParameterToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same empty-handle check as the untagged overload; the owner tag is not read.
    /// </summary>
    static internal unsafe void ConvertParameterValueToManaged(
        ParameterValueHandle* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ParameterValueProxy managedObj,
        _api_proxytype_tag_owner tag)
    {
        if (*(void**)nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            ConvertParameterValueToManagedCore(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// The refclass tag is ignored; this forwards to the Core routine.
    /// </summary>
    static internal unsafe void ConvertParameterFilterElementToManaged(
        ParameterFilterElement* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.ParameterFilterElementProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        ConvertParameterFilterElementToManagedCore(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same as ConvertPerformanceAdviserToManaged2: null gives null, and otherwise the proxy is
    /// built with owned false.
    /// </summary>
    static internal unsafe void ConvertPerformanceAdviserToManaged(
        PerformanceAdviser* nativeObj,
        ref global::Autodesk.Revit.Proxy.DB.PerformanceAdviserProxy managedObj,
        _api_proxytype_tag_refclass tag)
    {
        managedObj = (nativeObj == null) ? null : new global::Autodesk.Revit.Proxy.DB.PerformanceAdviserProxy(nativeObj, false);
    }
}
