/*
 * Converts values between native objects and managed proxies, and reads or replaces the object
 * linked to native handles. Enum pairs cast the underlying integer value in both directions, while
 * reference types either go to a ToNative, ToManaged or Take helper or wrap a non-null native
 * pointer in a new proxy. Each Get/Set pair treats its handle as a ProxyLink: Get returns the
 * linked object cast to the expected type, and Set stores a pointer that has been through
 * AddRefReferenceable when it is non-null. The indexers, the Reset methods and the plain getters
 * read or write the first pointer-sized word of a handle. The Destroy methods release the link and
 * then free the handle only when bit 0 of flags is set.
 */
using System;
using System.Runtime.CompilerServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Passes the native pointer to ToManagedIfcUserDefinedPropertySet, which fills managedObj
    /// through the ref. This wrapper makes no null test of its own, so any handling of a null
    /// nativeObj is up to that helper.
    /// </summary>
    internal static unsafe void PropertySetToManaged(IFCUserDefinedPropertySet* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ToManagedIfcUserDefinedPropertySet(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to ToNativeIfcUserDefinedProperty with convParam unchanged. The result comes back
    /// through the double pointer, so the caller supplies the slot that receives the native
    /// pointer. The tag argument is never read here; it only fixes which overload this is.
    /// </summary>
    internal static unsafe void PropertyToNative(ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyProxy managedObj, IFCUserDefinedProperty** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativeIfcUserDefinedProperty(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native side is a block whose first pointer-sized word holds the property pointer, so the
    /// empty case is found by reading that word, not by testing nativeObj itself.
    /// GetIfcUserDefinedProperty reads the same word.
    /// </summary>
    internal static unsafe void PropertyToManaged(NativeLongBlock14* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyProxy managedObj, _api_proxytype_tag_owner tag)
    {
        // A zero first word means the block holds no property. managedObj becomes null and
        // TakeIfcUserDefinedProperty is never called, so that helper never sees an empty block.
        if (*(nint*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            // Reached only when the stored pointer is non-zero. The whole block is passed, not the
            // pointer read above.
            TakeIfcUserDefinedProperty(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Casts the managed enum value to the native enum by number. No range check is made. For
    /// example, a managed value of 3 is written as native value 3 whether or not a member with that
    /// number exists.
    /// </summary>
    internal static unsafe void PropertyTypeToNative(ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyTypeProxy managedObj, IFCUserDefinedPropertyType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (IFCUserDefinedPropertyType.Enum)managedObj;
    }

    /// <summary>
    /// Reverse of the cast above. nativeObj is dereferenced with no null check, so it must point at
    /// a readable enum value.
    /// </summary>
    internal static unsafe void PropertyTypeToManaged(IFCUserDefinedPropertyType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Pairs the managed ExternallyTaggedNonBRepsProxy with the native
    /// ExternallyTaggedGeometryObjects. The conversion itself, including convParam, is done by
    /// ToNativeExternallyTaggedGeometryObjects.
    /// </summary>
    internal static unsafe void ExternallyTaggedNonBrepsToNative(ref Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy managedObj, ExternallyTaggedGeometryObjects** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativeExternallyTaggedGeometryObjects(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A null native pointer gives a null proxy, and a non-null one gives a new proxy around that
    /// pointer. Each call constructs a fresh proxy, so converting the same native object twice
    /// yields two distinct managed instances.
    /// </summary>
    internal static unsafe void MoveConstraintSettingsToManaged(MoveConstraintSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // The false argument is the same one passed by the other wrapping conversions in this
            // file (configuration upgrade data, PDF dictionary, PDF parameter), so all four
            // proxies are built the same way.
            managedObj = new Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Delegates the whole conversion to ToManagedExternallyTaggedGeometryObjects. Unlike
    /// MoveConstraintSettingsToManaged, it makes no null test here.
    /// </summary>
    internal static unsafe void ExternallyTaggedNonBrepsToManaged(ExternallyTaggedGeometryObjects* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ToManagedExternallyTaggedGeometryObjects(nativeObj, ref managedObj);
    }

    /// <summary>
    /// In this direction, move-constraint settings go through the ToNativeMoveConstraintSettings
    /// helper. The opposite direction above wraps the pointer directly.
    /// </summary>
    internal static unsafe void MoveConstraintSettingsToNative(ref Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy managedObj, MoveConstraintSettings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativeMoveConstraintSettings(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same pattern as MoveConstraintSettingsToManaged: a null native pointer gives a null proxy,
    /// otherwise a new proxy wraps the pointer.
    /// </summary>
    internal static unsafe void ConfigurationUpgradeDataToManaged(IFCConfigurationUpgradeData* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Forwards to ToNativeIfcConfigurationUpgradeData, which writes the native pointer into the
    /// slot nativeObj points at.
    /// </summary>
    internal static unsafe void ConfigurationUpgradeDataToNative(ref Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy managedObj, IFCConfigurationUpgradeData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativeIfcConfigurationUpgradeData(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Delegates to ToManagedNavisworksExportOptions. Because managedObj is passed by ref, that
    /// helper decides what ends up in it.
    /// </summary>
    internal static unsafe void NavisworksExportOptionsToManaged(NavisworksExportOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.NavisworksExportOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ToManagedNavisworksExportOptions(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The two conflict enums are cast in both directions by the four methods that follow. A cast
    /// maps by number, not by member name, so each managed and native pair must keep the same
    /// underlying values for a round trip to return the original member.
    /// </summary>
    internal static unsafe void OpenConflictScenarioToManaged(OpenConflictScenario.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OpenConflictScenarioProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.OpenConflictScenarioProxy)(*nativeObj);
    }

    /// <summary>
    /// Writes the managed result as its native number. Out-of-range values pass through unchanged.
    /// </summary>
    internal static unsafe void OpenConflictResultToNative(ref Autodesk.Revit.Proxy.DB.OpenConflictResultProxy managedObj, OpenConflictResult.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (OpenConflictResult.Enum)managedObj;
    }

    internal static unsafe void OpenConflictScenarioToNative(ref Autodesk.Revit.Proxy.DB.OpenConflictScenarioProxy managedObj, OpenConflictScenario.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (OpenConflictScenario.Enum)managedObj;
    }

    /// <summary>
    /// Reads the native number and casts it to the managed result enum, with no check that a
    /// matching member exists.
    /// </summary>
    internal static unsafe void OpenConflictResultToManaged(OpenConflictResult.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OpenConflictResultProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.OpenConflictResultProxy)(*nativeObj);
    }

    /// <summary>
    /// Forwards to ToNativePdfParameterDictionary, passing convParam through.
    /// </summary>
    internal static unsafe void PdfParameterDictionaryToNative(ref Autodesk.Revit.Proxy.DB.PDFParameterDictionaryProxy managedObj, PDFParameterDictionary** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativePdfParameterDictionary(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A null native dictionary gives a null proxy, otherwise a new proxy built with the same false
    /// argument as the other wrapping conversions.
    /// </summary>
    internal static unsafe void PdfParameterDictionaryToManaged(PDFParameterDictionary* nativeObj, ref Autodesk.Revit.Proxy.DB.PDFParameterDictionaryProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.PDFParameterDictionaryProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Forwards a single PDF parameter to ToNativePdfParameter.
    /// </summary>
    internal static unsafe void PdfParameterToNative(ref Autodesk.Revit.Proxy.DB.PDFParameterProxy managedObj, PDFParameter** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativePdfParameter(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Null stays null. A non-null parameter pointer is wrapped in a fresh proxy on every call.
    /// </summary>
    internal static unsafe void PdfParameterToManaged(PDFParameter* nativeObj, ref Autodesk.Revit.Proxy.DB.PDFParameterProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.PDFParameterProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// The native type is RvtLinkSymbol and the managed type is RevitLinkTypeProxy.
    /// ToManagedRevitLinkType performs the conversion.
    /// </summary>
    internal static unsafe void RevitLinkTypeToManaged(RvtLinkSymbol* nativeObj, ref Autodesk.Revit.Proxy.DB.RevitLinkTypeProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ToManagedRevitLinkType(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Numeric cast between the unload-locally option enums. A round trip through both methods
    /// keeps the number intact.
    /// </summary>
    internal static unsafe void SaveModifiedLinksOptionsForUnloadLocallyToNative(ref Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsForUnloadLocallyProxy managedObj, SaveModifiedLinksOptionsForUnloadLocally.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (SaveModifiedLinksOptionsForUnloadLocally.Enum)managedObj;
    }

    /// <summary>
    /// Forwards to ToNativeRevitLinkType, the reverse of RevitLinkTypeToManaged.
    /// </summary>
    internal static unsafe void RevitLinkTypeToNative(ref Autodesk.Revit.Proxy.DB.RevitLinkTypeProxy managedObj, RvtLinkSymbol** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativeRevitLinkType(managedObj, nativeObj, convParam);
    }

    internal static unsafe void SaveModifiedLinksOptionsForUnloadLocallyToManaged(SaveModifiedLinksOptionsForUnloadLocally.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsForUnloadLocallyProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsForUnloadLocallyProxy)(*nativeObj);
    }

    /// <summary>
    /// Casts the save-modified-links option by value. It makes no check that the number names a
    /// native member.
    /// </summary>
    internal static unsafe void SaveModifiedLinksOptionsToNative(ref Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsProxy managedObj, SaveModifiedLinksOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (SaveModifiedLinksOptions.Enum)managedObj;
    }

    internal static unsafe void SaveModifiedLinksOptionsToManaged(SaveModifiedLinksOptions.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsProxy)(*nativeObj);
    }

    /// <summary>
    /// Delegates to ToManagedSteelElementGeometryData. The native and managed sides are paired only
    /// by this signature.
    /// </summary>
    internal static unsafe void SteelElementGeometryDataToManaged(SteelElementGeometryData* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryDataProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ToManagedSteelElementGeometryData(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards the curve loop to ToNativeCurveLoop. CurveLoopToManaged below is the reverse
    /// direction.
    /// </summary>
    internal static unsafe void CurveLoopToNative(ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativeCurveLoop(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Numeric cast of the steel geometry object type. GeomObjectTypeToManaged casts it back.
    /// </summary>
    internal static unsafe void GeomObjectTypeToNative(ref Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy managedObj, GeomObjectType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (GeomObjectType.Enum)managedObj;
    }

    internal static unsafe void SteelElementGeometryDataToNative(ref Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryDataProxy managedObj, SteelElementGeometryData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativeSteelElementGeometryData(managedObj, nativeObj, convParam);
    }

    internal static unsafe void CurveLoopToManaged(CurveLoop* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ToManagedCurveLoop(nativeObj, ref managedObj);
    }

    internal static unsafe void GeomObjectTypeToManaged(GeomObjectType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Uses the interface variant: the managed value is typed as the ISteelElementBase interface
    /// rather than a concrete proxy, and ToNativeSteelElement produces the ISteelElement pointer.
    /// </summary>
    internal static unsafe void SteelElementBaseToNative(ref Autodesk.Revit.Proxy.DB.Steel.ISteelElementBase managedObj, ISteelElement** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
        ToNativeSteelElement(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reverse of the interface conversion above. ToManagedSteelElement chooses what managed object
    /// fills the interface-typed ref.
    /// </summary>
    internal static unsafe void SteelElementBaseToManaged(ISteelElement* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.ISteelElementBase managedObj, _api_proxytype_tag_interface tag)
    {
        ToManagedSteelElement(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the transaction status as its native number, with no range check.
    /// </summary>
    internal static unsafe void TransactionStatusToNative(ref Autodesk.Revit.Proxy.DB.TransactionStatusProxy managedObj, TransactionStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (TransactionStatus.Enum)managedObj;
    }

    /// <summary>
    /// The two steel parameter-type methods cast by value in opposite directions, so both enums
    /// must share numbering.
    /// </summary>
    internal static unsafe void SteelElementParamTypeToManaged(SteelElementParamType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelElementParamTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Steel.SteelElementParamTypeProxy)(*nativeObj);
    }

    internal static unsafe void SteelElementParamTypeToNative(ref Autodesk.Revit.Proxy.DB.Steel.SteelElementParamTypeProxy managedObj, SteelElementParamType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (SteelElementParamType.Enum)managedObj;
    }

    /// <summary>
    /// The image export enums (zoom fit, resolution, file type, fit direction, export range) all
    /// follow the same two-way cast. A value such as 2 read from native becomes managed value 2.
    /// </summary>
    internal static unsafe void ZoomFitTypeToManaged(ZoomFitType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ZoomFitTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.ZoomFitTypeProxy)(*nativeObj);
    }

    internal static unsafe void ZoomFitTypeToNative(ref Autodesk.Revit.Proxy.DB.ZoomFitTypeProxy managedObj, ZoomFitType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (ZoomFitType.Enum)managedObj;
    }

    internal static unsafe void ImageResolutionToManaged(ImageResolution.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageResolutionProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.ImageResolutionProxy)(*nativeObj);
    }

    internal static unsafe void ImageResolutionToNative(ref Autodesk.Revit.Proxy.DB.ImageResolutionProxy managedObj, ImageResolution.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (ImageResolution.Enum)managedObj;
    }

    internal static unsafe void ImageFileTypeToManaged(ImageFileType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ImageFileTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.ImageFileTypeProxy)(*nativeObj);
    }

    internal static unsafe void ImageFileTypeToNative(ref Autodesk.Revit.Proxy.DB.ImageFileTypeProxy managedObj, ImageFileType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (ImageFileType.Enum)managedObj;
    }

    internal static unsafe void FitDirectionTypeToManaged(FitDirectionType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.FitDirectionTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.FitDirectionTypeProxy)(*nativeObj);
    }

    internal static unsafe void FitDirectionTypeToNative(ref Autodesk.Revit.Proxy.DB.FitDirectionTypeProxy managedObj, FitDirectionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (FitDirectionType.Enum)managedObj;
    }

    internal static unsafe void ExportRangeToManaged(ExportRange.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportRangeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.ExportRangeProxy)(*nativeObj);
    }

    internal static unsafe void ExportRangeToNative(ref Autodesk.Revit.Proxy.DB.ExportRangeProxy managedObj, ExportRange.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *nativeObj = (ExportRange.Enum)managedObj;
    }

    /// <summary>
    /// Only the native-to-managed cast of the file format enum sits in this file. It follows the
    /// same by-value rule.
    /// </summary>
    internal static unsafe void ImportExportFileFormatToManaged(ImportExportFileFormat.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ImportExportFileFormatProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.ImportExportFileFormatProxy)(*nativeObj);
    }

    internal static unsafe void PathTypeToManaged(PathType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.PathTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.PathTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Casts the native external file reference type to its managed enum by number.
    /// </summary>
    internal static unsafe void ExternalFileReferenceTypeToManaged(ExternalFileReferenceType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalFileReferenceTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.ExternalFileReferenceTypeProxy)(*nativeObj);
    }

    /// <summary>
    /// Linked file status is read from native by value. A native number with no managed member
    /// still produces that number.
    /// </summary>
    internal static unsafe void LinkedFileStatusToManaged(LinkedFileStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkedFileStatusProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.LinkedFileStatusProxy)(*nativeObj);
    }

    /// <summary>
    /// The managed ExternalFileReferenceProxy maps to the native ImportFileData, converted by
    /// ToNativeImportFileData.
    /// </summary>
    internal static unsafe void ExternalFileReferenceToNative(ref Autodesk.Revit.Proxy.DB.ExternalFileReferenceProxy managedObj, ImportFileData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativeImportFileData(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The managed StartingViewSettingsProxy is filled from the native InitialViewSettings by
    /// ToManagedInitialViewSettings.
    /// </summary>
    internal static unsafe void StartingViewSettingsToManaged(InitialViewSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.StartingViewSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ToManagedInitialViewSettings(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Treats the handle as a ProxyLink and returns whatever GetLinkedObject reports, cast to
    /// ImageExportOptions. The cast is unchecked, so the handle must have been filled with an
    /// object of this type. This method adds no reference itself, unlike SetImageExportOptions.
    /// </summary>
    internal static unsafe ImageExportOptions* GetImageExportOptions(ImageExportOptionsHandle* h)
    {
        return (ImageExportOptions*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    /// <summary>
    /// Every Set method in this file follows these steps: take a reference on a non-null pointer
    /// through AddRefReferenceable, store the returned pointer in the link, and return the handle
    /// so the call can be used as an expression.
    /// </summary>
    internal static unsafe ImageExportOptionsHandle* SetImageExportOptions(ImageExportOptionsHandle* h, ImageExportOptions* ptr)
    {
        ReferenceableClass* reference;
        // The test keeps null away from AddRefReferenceable. A null ptr clears the link by storing
        // a null reference instead.
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        // What is stored is the value returned by AddRefReferenceable, not ptr directly. Any
        // effect on the previously linked object is decided by SetLinkedObject.
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Same read pattern for the transient element maker. Its cast assumes the handle was filled
    /// through SetTransientElementMaker.
    /// </summary>
    internal static unsafe ITransientElementMaker* GetTransientElementMaker(TransientElementMakerHandle* h)
    {
        return (ITransientElementMaker*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe TransientElementMakerHandle* SetTransientElementMaker(TransientElementMakerHandle* h, ITransientElementMaker* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Reads the object linked to a FailureMessageAccessorNative handle as an
    /// ITransactionFinalizer. SetTransactionFinalizer writes the same handle type, so the two must
    /// be used as a pair for the cast to hold.
    /// </summary>
    internal static unsafe ITransactionFinalizer* GetTransactionFinalizer(FailureMessageAccessorNative* h)
    {
        return (ITransactionFinalizer*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    /// <summary>
    /// A non-null finalizer gets a reference before being linked. Null unlinks it.
    /// </summary>
    internal static unsafe FailureMessageAccessorNative* SetTransactionFinalizer(FailureMessageAccessorNative* h, ITransactionFinalizer* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Returns the steel model library linked to the handle. DestroySteelModelLibrary at the end
    /// releases this same kind of handle.
    /// </summary>
    internal static unsafe ISteelModelLibrary* GetSteelModelLibrary(SteelModelLibraryHandle* h)
    {
        return (ISteelModelLibrary*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe SteelModelLibraryHandle* SetSteelModelLibrary(SteelModelLibraryHandle* h, ISteelModelLibrary* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// The handle's first pointer-sized word is the base of an array of 8-byte entries, and entry n
    /// is at base plus n times 8. For example, base 0x1000 and n = 3 give 0x1018. n is widened to
    /// long before the multiply, so large indexes do not overflow int. There is no bounds check,
    /// and a negative n addresses memory before the base.
    /// </summary>
    internal static unsafe NativeEmptyHandle* GetParameterPointerAt(FqoNativeHandle* h, int n)
    {
        return (NativeEmptyHandle*)(void*)(n * 8L + (nint)(*(nint*)h));
    }

    /// <summary>
    /// Same address arithmetic as GetParameterPointerAt, returning the slot address rather than the
    /// pointer stored in it.
    /// </summary>
    internal static unsafe NativeReferenceHandle* GetRvtPointerAt(DwsNativeHandle* h, int n)
    {
        return (NativeReferenceHandle*)(void*)(n * 8L + (nint)(*(nint*)h));
    }

    /// <summary>
    /// Takes a tag and a data pointer and does nothing with either, so data given to it is neither
    /// freed nor changed. NoOpReleaseB and NoOpReleaseC have the same shape and body.
    /// </summary>
    internal static unsafe void NoOpRelease(ulong tag, void* data)
    {
    }

    /// <summary>
    /// Zeroes the first pointer-sized word and returns the handle. Nothing is released first, so
    /// the previous value is simply dropped. Afterwards a check such as the one in
    /// PropertyToManaged would see the handle as empty.
    /// </summary>
    internal static unsafe CoreRuntime.ResettableHandleA* ResetResettableHandleA(CoreRuntime.ResettableHandleA* h)
    {
        *(nint*)h = 0L;
        return h;
    }

    internal static unsafe CoreRuntime.ResettableHandleB* ResetResettableHandleB(CoreRuntime.ResettableHandleB* h)
    {
        *(nint*)h = 0L;
        return h;
    }

    /// <summary>
    /// Returns the steel model callback linked to the handle, cast without a check.
    /// </summary>
    internal static unsafe ISteelModelCallback* GetSteelModelCallback(SteelModelCallbackHandle* h)
    {
        return (ISteelModelCallback*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    /// <summary>
    /// Links a steel model callback with the same add-reference-then-store steps as the other Set
    /// methods.
    /// </summary>
    internal static unsafe SteelModelCallbackHandle* SetSteelModelCallback(SteelModelCallbackHandle* h, ISteelModelCallback* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Clears the first word of a ResettableHandleC, the same way as the A and B resets.
    /// </summary>
    internal static unsafe CoreRuntime.ResettableHandleC* ResetResettableHandleC(CoreRuntime.ResettableHandleC* h)
    {
        *(nint*)h = 0L;
        return h;
    }

    /// <summary>
    /// Reads the linked steel element as an ISteelElement pointer, the same native type that
    /// SteelElementBaseToNative and SteelElementBaseToManaged use.
    /// </summary>
    internal static unsafe ISteelElement* GetSteelElement(SteelElementHandle* h)
    {
        return (ISteelElement*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    /// <summary>
    /// A non-null element gets a reference before being stored. Passing null unlinks the handle.
    /// </summary>
    internal static unsafe SteelElementHandle* SetSteelElement(SteelElementHandle* h, ISteelElement* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// The two shared-coordinates callback getters differ only in handle and interface type. Mixing
    /// their handles would make the unchecked cast return the wrong interface.
    /// </summary>
    internal static unsafe ISaveSharedCoordinatesCallback* GetSaveSharedCoordinatesCallback(SaveSharedCoordinatesCallbackHandle* h)
    {
        return (ISaveSharedCoordinatesCallback*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe SaveSharedCoordinatesCallbackHandle* SetSaveSharedCoordinatesCallback(SaveSharedCoordinatesCallbackHandle* h, ISaveSharedCoordinatesCallback* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    internal static unsafe ISaveSharedCoordinatesCallbackForUnloadLocally* GetSaveSharedCoordinatesCallbackForUnloadLocally(SaveSharedCoordinatesCallbackForUnloadLocallyHandle* h)
    {
        return (ISaveSharedCoordinatesCallbackForUnloadLocally*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe SaveSharedCoordinatesCallbackForUnloadLocallyHandle* SetSaveSharedCoordinatesCallbackForUnloadLocally(SaveSharedCoordinatesCallbackForUnloadLocallyHandle* h, ISaveSharedCoordinatesCallbackForUnloadLocally* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Reads the PDF parameter provider from its link. The parameter and dictionary pairs below use
    /// the same scheme.
    /// </summary>
    internal static unsafe IPDFParametersProvider* GetPdfParametersProvider(PdfParametersProviderHandle* h)
    {
        return (IPDFParametersProvider*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe PdfParametersProviderHandle* SetPdfParametersProvider(PdfParametersProviderHandle* h, IPDFParametersProvider* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Returns the linked PDFParameter, the same native type converted by PdfParameterToManaged.
    /// </summary>
    internal static unsafe PDFParameter* GetPdfParameter(PdfParameterHandle* h)
    {
        return (PDFParameter*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe PdfParameterHandle* SetPdfParameter(PdfParameterHandle* h, PDFParameter* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    internal static unsafe PDFParameterDictionary* GetPdfParameterDictionary(PdfParameterDictionaryHandle* h)
    {
        return (PDFParameterDictionary*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    /// <summary>
    /// Stores a referenced dictionary pointer, or null when ptr is null.
    /// </summary>
    internal static unsafe PdfParameterDictionaryHandle* SetPdfParameterDictionary(PdfParameterDictionaryHandle* h, PDFParameterDictionary* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Reads the default open-from-cloud callback as a concrete DefaultOpenFromCloudCallback. The
    /// next pair uses the IOpenFromCloudCallback interface instead.
    /// </summary>
    internal static unsafe DefaultOpenFromCloudCallback* GetDefaultOpenFromCloudCallback(DefaultOpenFromCloudCallbackHandle* h)
    {
        return (DefaultOpenFromCloudCallback*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe DefaultOpenFromCloudCallbackHandle* SetDefaultOpenFromCloudCallback(DefaultOpenFromCloudCallbackHandle* h, DefaultOpenFromCloudCallback* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    internal static unsafe IOpenFromCloudCallback* GetOpenFromCloudCallback(OpenFromCloudCallbackHandle* h)
    {
        return (IOpenFromCloudCallback*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe OpenFromCloudCallbackHandle* SetOpenFromCloudCallback(OpenFromCloudCallbackHandle* h, IOpenFromCloudCallback* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Returns the callback linked to the handle, typed as
    /// IOnLocalLinkSharedCoordinatesSavedCallback.
    /// </summary>
    internal static unsafe IOnLocalLinkSharedCoordinatesSavedCallback* GetLocalLinkSharedCoordinatesSavedCallback(LocalLinkSharedCoordinatesSavedCallbackHandle* h)
    {
        return (IOnLocalLinkSharedCoordinatesSavedCallback*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe LocalLinkSharedCoordinatesSavedCallbackHandle* SetLocalLinkSharedCoordinatesSavedCallback(LocalLinkSharedCoordinatesSavedCallbackHandle* h, IOnLocalLinkSharedCoordinatesSavedCallback* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Returns the linked IModelessUI. Nothing here checks that the link is non-empty, so callers
    /// may get null.
    /// </summary>
    internal static unsafe IModelessUI* GetModelessUI(ModelessUIHandle* h)
    {
        return (IModelessUI*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe ModelessUIHandle* SetModelessUI(ModelessUIHandle* h, IModelessUI* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Reads the Lightbox client callback from its link, with the same unchecked cast as the other
    /// getters.
    /// </summary>
    internal static unsafe ILightboxClientCallback* GetLightboxClientCallback(LightboxClientCallbackHandle* h)
    {
        return (ILightboxClientCallback*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe LightboxClientCallbackHandle* SetLightboxClientCallback(LightboxClientCallbackHandle* h, ILightboxClientCallback* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Returns the callback used to get a local path for opening, read from the handle's link.
    /// </summary>
    internal static unsafe IGetLocalPathForOpenCallback* GetLocalPathForOpenCallback(LocalPathForOpenCallbackHandle* h)
    {
        return (IGetLocalPathForOpenCallback*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe LocalPathForOpenCallbackHandle* SetLocalPathForOpenCallback(LocalPathForOpenCallbackHandle* h, IGetLocalPathForOpenCallback* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Returns the linked failures preprocessor. SetFailuresPreprocessor below is the only writer
    /// of this handle type in this file.
    /// </summary>
    internal static unsafe IFailuresPreprocessor* GetFailuresPreprocessor(FailuresPreprocessorHandle* h)
    {
        return (IFailuresPreprocessor*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe FailuresPreprocessorHandle* SetFailuresPreprocessor(FailuresPreprocessorHandle* h, IFailuresPreprocessor* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Empty release with the same parameters as NoOpRelease. Calling it has no effect.
    /// </summary>
    internal static unsafe void NoOpReleaseB(ulong tag, void* data)
    {
    }

    /// <summary>
    /// Reads the first word of the block directly as the property pointer, without going through a
    /// ProxyLink. A zero word comes back as a null pointer, which is the case PropertyToManaged
    /// turns into a null proxy.
    /// </summary>
    internal static unsafe IFCUserDefinedProperty* GetIfcUserDefinedProperty(NativeLongBlock14* h)
    {
        return (IFCUserDefinedProperty*)(*(nint*)h);
    }

    /// <summary>
    /// Same direct first-word read for the property mapping info block.
    /// </summary>
    internal static unsafe IFCPropertyMappingInfo* GetIfcPropertyMappingInfo(NativeLongBlock12* h)
    {
        return (IFCPropertyMappingInfo*)(*(nint*)h);
    }

    /// <summary>
    /// Here a LengthBlock serves as the ProxyLink holding the configuration upgrade data, read with
    /// GetLinkedObject like the handle types above.
    /// </summary>
    internal static unsafe IFCConfigurationUpgradeData* GetIfcConfigurationUpgradeData(LengthBlock* h)
    {
        return (IFCConfigurationUpgradeData*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    /// <summary>
    /// Links configuration upgrade data into the LengthBlock, adding a reference to non-null
    /// pointers first.
    /// </summary>
    internal static unsafe LengthBlock* SetIfcConfigurationUpgradeData(LengthBlock* h, IFCConfigurationUpgradeData* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Returns the record's own address reinterpreted as a pointer to a pointer, without reading
    /// it. Writing through the result changes the record's first word, the same word that
    /// ResetResettableFueHandle zeroes.
    /// </summary>
    internal static unsafe NativeLayouts.StorageBlock16M** CastToFueArray(CoreRuntime.EightByteRecord01* h)
    {
        return (NativeLayouts.StorageBlock16M**)(void*)h;
    }

    /// <summary>
    /// Zeroes the first word of the record and returns it. Nothing stored there is released.
    /// </summary>
    internal static unsafe CoreRuntime.EightByteRecord01* ResetResettableFueHandle(CoreRuntime.EightByteRecord01* h)
    {
        *(nint*)h = 0L;
        return h;
    }

    /// <summary>
    /// Reads the category info pointer straight from the block's first word, with no null check.
    /// </summary>
    internal static unsafe ExportIFCCategoryInfo* GetExportIfcCategoryInfo(NativeSizeBlock* h)
    {
        return (ExportIFCCategoryInfo*)(*(nint*)h);
    }

    /// <summary>
    /// Indexes an array of 8-byte entries whose base is the handle's first word. For example, n = 2
    /// gives base plus 16. There is no bounds check.
    /// </summary>
    internal static unsafe IfcPropertyPointer* GetIfcPropertyPointerAt(IfcPropertyArrayHandle* h, int n)
    {
        return (IfcPropertyPointer*)(void*)(n * 8L + (nint)(*(nint*)h));
    }

    /// <summary>
    /// Another empty release taking a tag and data. It leaves both untouched.
    /// </summary>
    internal static unsafe void NoOpReleaseC(ulong tag, void* data)
    {
    }

    /// <summary>
    /// Returns the linked external data property info, cast without a check.
    /// </summary>
    internal static unsafe ExternalDataPropertyInfo* GetExternalDataPropertyInfo(ExternalDataPropertyInfoHandle* h)
    {
        return (ExternalDataPropertyInfo*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    /// <summary>
    /// Stores a referenced property-info pointer, or clears the link when ptr is null.
    /// </summary>
    internal static unsafe ExternalDataPropertyInfoHandle* SetExternalDataPropertyInfo(ExternalDataPropertyInfoHandle* h, ExternalDataPropertyInfo* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Returns the IExternalData linked to the handle.
    /// </summary>
    internal static unsafe IExternalData* GetExternalData(ExternalDataHandle* h)
    {
        return (IExternalData*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe ExternalDataHandle* SetExternalData(ExternalDataHandle* h, IExternalData* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// Clears the first word of a ResettableHandleD and returns the same pointer.
    /// </summary>
    internal static unsafe CoreRuntime.ResettableHandleD* ResetResettableHandleD(CoreRuntime.ResettableHandleD* h)
    {
        *(nint*)h = 0L;
        return h;
    }

    /// <summary>
    /// Reads the linked callback for the central-locked case as an ICentralLockedCallback.
    /// </summary>
    internal static unsafe ICentralLockedCallback* GetCentralLockedCallback(CentralLockedCallbackHandle* h)
    {
        return (ICentralLockedCallback*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe CentralLockedCallbackHandle* SetCentralLockedCallback(CentralLockedCallbackHandle* h, ICentralLockedCallback* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// The external service and external server pairs use separate handle types, so each getter
    /// casts only what its own setter stored.
    /// </summary>
    internal static unsafe IExternalService* GetExternalService(ExternalServiceHandle* h)
    {
        return (IExternalService*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe ExternalServiceHandle* SetExternalService(ExternalServiceHandle* h, IExternalService* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    internal static unsafe IExternalServer* GetExternalServer(ExternalServerHandle* h)
    {
        return (IExternalServer*)GetLinkedObject((ProxyLink*)(void*)h);
    }

    internal static unsafe ExternalServerHandle* SetExternalServer(ExternalServerHandle* h, IExternalServer* ptr)
    {
        ReferenceableClass* reference;
        if (ptr != null)
        {
            reference = AddRefReferenceable((ReferenceableClass*)(void*)ptr);
        }
        else
        {
            reference = default(ReferenceableClass*);
        }
        SetLinkedObject((ProxyLink*)(void*)h, reference);
        return h;
    }

    /// <summary>
    /// The five ReleaseReleasableHandle methods take a handle and do nothing with it. After a call,
    /// the handle and anything it points to are unchanged.
    /// </summary>
    internal static unsafe void ReleaseReleasableHandleA(NativeLayouts.NativeProbe24* h)
    {
    }

    internal static unsafe void ReleaseReleasableHandleB(NativeLayouts.ReleasableHandleB* h)
    {
    }

    internal static unsafe void ReleaseReleasableHandleC(NativeLayouts.ReleasableHandleC* h)
    {
    }

    internal static unsafe void ReleaseReleasableHandleD(NativeLayouts.ReleasableHandleD* h)
    {
    }

    internal static unsafe void ReleaseReleasableHandleE(NativeLayouts.ReleasableHandleE* h)
    {
    }

    /// <summary>
    /// Releases the link first, then frees the 8-byte handle only when bit 0 of flags is set. The
    /// release must come first because it still reads h. With flags 1 the handle is released and
    /// freed, while with flags 2 bit 0 is clear and the handle stays allocated. h is returned in
    /// both cases, so after a freeing call the caller must not dereference the result.
    /// </summary>
    internal static unsafe void* DestroyDisposableHandle(DisposableHandle* h, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)(void*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8uL);
        }
        return h;
    }

    /// <summary>
    /// Same release-then-optionally-free steps as DestroyDisposableHandle, applied to a steel model
    /// library handle. The same bit-0 rule on flags decides whether the 8 bytes are freed.
    /// </summary>
    internal static unsafe void* DestroySteelModelLibrary(SteelModelLibraryHandle* h, uint flags)
    {
        ReleaseProxyLink((ProxyLink*)(void*)h);
        if ((flags & 1) != 0)
        {
            delete(h, 8uL);
        }
        return h;
    }
}
