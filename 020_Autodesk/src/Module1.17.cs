using System;

internal partial class Module1
{
    /// <summary>
    /// The tag argument is never read in the body; its type (refclass here, versus enum, owner,
    /// guid or interface elsewhere) is the only thing that sets this signature apart from the other
    /// conversion variants.
    /// </summary>
    internal unsafe static void OutlineToManaged(Outline* nativeObj, ref Autodesk.Revit.Proxy.DB.OutlineProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      // All of the work happens in ConvertOutline, which fills managedObj through the ref
      // parameter; whatever managedObj held on entry is visible to that helper.
      ConvertOutline(nativeObj, ref managedObj);
    }
    internal unsafe static void ElementTypeToManaged(ElementType* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementTypeProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertElementType(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Reads exactly 4 bytes at nativeObj as an int and casts them to the proxy enum. A C# enum
    /// cast does not validate, so a native value with no matching proxy member still arrives as an
    /// unnamed proxy value. For example, native 7 becomes (gbXMLExportComplexityProxy)7 even if no
    /// member has that value.
    /// </summary>
    internal unsafe static void GbXmlExportComplexityToManaged(gbXMLExportComplexity.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.gbXMLExportComplexityProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.Analysis.gbXMLExportComplexityProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Mirror of the ToManaged direction: the proxy enum's integer value overwrites the first 4
    /// bytes at nativeObj, and convParam is not consulted. A round trip through both methods
    /// therefore gives back the same integer.
    /// </summary>
    internal unsafe static void GbXmlExportComplexityToNative(ref global::Autodesk.Revit.Proxy.DB.Analysis.gbXMLExportComplexityProxy managedObj, gbXMLExportComplexity.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Same 4-byte reinterpretation as GbXmlExportComplexityToManaged, so native and proxy members
    /// must share numeric values for names to line up.
    /// </summary>
    internal unsafe static void HvacLoadConstructionClassToManaged(HVACLoadConstructionClass.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.HVACLoadConstructionClassProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.Analysis.HVACLoadConstructionClassProxy)(*(int*)nativeObj);
    }
    internal unsafe static void HvacLoadConstructionClassToNative(ref global::Autodesk.Revit.Proxy.DB.Analysis.HVACLoadConstructionClassProxy managedObj, HVACLoadConstructionClass.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Same int-cast pattern; an out-of-range native value passes through unchanged instead of
    /// raising an error.
    /// </summary>
    internal unsafe static void HvacLoadLoadsReportTypeToManaged(HVACLoadLoadsReportType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.HVACLoadLoadsReportTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.Analysis.HVACLoadLoadsReportTypeProxy)(*(int*)nativeObj);
    }
    internal unsafe static void HvacLoadLoadsReportTypeToNative(ref global::Autodesk.Revit.Proxy.DB.Analysis.HVACLoadLoadsReportTypeProxy managedObj, HVACLoadLoadsReportType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Same int-cast pattern as the other enum readers; the native Enum type is read as exactly 4
    /// bytes.
    /// </summary>
    internal unsafe static void GbXmlBuildingOperatingScheduleToManaged(gbXMLBuildingOperatingSchedule.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.gbXMLBuildingOperatingScheduleProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.Analysis.gbXMLBuildingOperatingScheduleProxy)(*(int*)nativeObj);
    }
    internal unsafe static void GbXmlBuildingOperatingScheduleToNative(ref global::Autodesk.Revit.Proxy.DB.Analysis.gbXMLBuildingOperatingScheduleProxy managedObj, gbXMLBuildingOperatingSchedule.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Same int-cast pattern, paired with GbXmlBuildingHvacSystemToNative below, which writes the
    /// value back.
    /// </summary>
    internal unsafe static void GbXmlBuildingHvacSystemToManaged(gbXMLBuildingHVACSystem.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.gbXMLBuildingHVACSystemProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.Analysis.gbXMLBuildingHVACSystemProxy)(*(int*)nativeObj);
    }
    internal unsafe static void GbXmlBuildingHvacSystemToNative(ref global::Autodesk.Revit.Proxy.DB.Analysis.gbXMLBuildingHVACSystemProxy managedObj, gbXMLBuildingHVACSystem.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Same int-cast pattern as the other enum readers.
    /// </summary>
    internal unsafe static void AnalysisModeToManaged(AnalysisMode.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.AnalysisModeProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.Analysis.AnalysisModeProxy)(*(int*)nativeObj);
    }
    internal unsafe static void AnalysisModeToNative(ref global::Autodesk.Revit.Proxy.DB.Analysis.AnalysisModeProxy managedObj, AnalysisMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Same int-cast pattern as the other enum readers.
    /// </summary>
    internal unsafe static void GbXmlServiceTypeToManaged(gbXMLServiceType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.gbXMLServiceTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.Analysis.gbXMLServiceTypeProxy)(*(int*)nativeObj);
    }
    internal unsafe static void GbXmlServiceTypeToNative(ref global::Autodesk.Revit.Proxy.DB.Analysis.gbXMLServiceTypeProxy managedObj, gbXMLServiceType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Same int-cast pattern as the other enum readers.
    /// </summary>
    internal unsafe static void GbXmlExportBuildingEnvelopeToManaged(gbXMLExportBuildingEnvelope.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.gbXMLExportBuildingEnvelopeProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.Analysis.gbXMLExportBuildingEnvelopeProxy)(*(int*)nativeObj);
    }
    internal unsafe static void GbXmlExportBuildingEnvelopeToNative(ref global::Autodesk.Revit.Proxy.DB.Analysis.gbXMLExportBuildingEnvelopeProxy managedObj, gbXMLExportBuildingEnvelope.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    /// <summary>
    /// Reference-class reader: passes the native pointer and the ref slot to
    /// ConvertEnergyDataSettings without any null test of its own, unlike the owner-tagged readers
    /// further down.
    /// </summary>
    internal unsafe static void EnergyDataSettingsToManaged(EnergyDataSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.Analysis.EnergyDataSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertEnergyDataSettings(nativeObj, ref managedObj);
    }
    /// <summary>
    /// The native type ParamDef maps to a proxy named InternalDefinitionProxy; the names differ,
    /// but the pairing is set only by this signature and by ConvertParamDef.
    /// </summary>
    internal unsafe static void ParamDefToManaged(ParamDef* nativeObj, ref Autodesk.Revit.Proxy.DB.InternalDefinitionProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertParamDef(nativeObj, ref managedObj);
    }
    internal unsafe static void ParameterValueToManaged(ParameterValue* nativeObj, ref Autodesk.Revit.Proxy.DB.ParameterValueProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertParameterValue(nativeObj, ref managedObj);
    }
    internal unsafe static void ExportDgnSettingsToManaged(ExportDGNSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportDGNSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExportDgnSettings(nativeObj, ref managedObj);
    }
    internal unsafe static void ExportDwgSettingsToManaged(ExportDWGSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportDWGSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExportDwgSettings(nativeObj, ref managedObj);
    }
    internal unsafe static void ExportPdfSettingsToManaged(ExportPDFSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportPDFSettingsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExportPdfSettings(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Owner-tagged reader: the handle's first 8 bytes are tested as a 64-bit value. If they are 0,
    /// managedObj becomes null and ConvertPdfExportOptions is not called. For example, a handle
    /// whose stored pointer is 0 yields a null proxy. PdfExportOptionsRefToManaged further down
    /// calls the same helper with no such test.
    /// </summary>
    internal unsafe static void PdfExportOptionsOwnerToManaged(PdfExportOptionsHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.PDFExportOptionsProxy managedObj, _api_proxytype_tag_owner tag)
    {
      if (*(long*)nativeObj == 0L)
      {
        managedObj = null;
      } else
      {
        ConvertPdfExportOptions(nativeObj, ref managedObj);
      }
    }
    /// <summary>
    /// Writer for an enum whose native parameter is typed directly as
    /// ExtendedPropertiesBindingType* rather than a nested .Enum; 4 bytes are still written.
    /// </summary>
    internal unsafe static void ExtendedPropertiesBindingTypeToNative(ref global::Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesBindingTypeProxy managedObj, ExtendedPropertiesBindingType* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void ExtendedPropertiesBindingTypeToManaged(ExtendedPropertiesBindingType* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesBindingTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesBindingTypeProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Reference-class writers receive a pointer-to-pointer for the native side, which lets the
    /// helper store a native object pointer into the caller's slot. The helper also gets convParam,
    /// which the enum writers ignore.
    /// </summary>
    internal unsafe static void ExtendedPropertiesBindingsToNative(ref Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesBindingsProxy managedObj, ExtendedPropertiesBindings** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
      ConvertExtendedPropertiesBindingsToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void ExtendedPropertiesLinkValuesToNative(ref Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkValuesProxy managedObj, ExtendedPropertiesLinkValues** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
      ConvertExtendedPropertiesLinkValuesToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void ExtendedPropertiesLinkDataToNative(ref Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkDataProxy managedObj, ExtendedPropertiesLinkData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
      ConvertExtendedPropertiesLinkDataToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void ExternalResourceReferenceToNative(ref Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy managedObj, ExternalResourceReference** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalResourceReferenceToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Reference-class reader with no null test; ConvertLinkLoadResult sees the raw pointer.
    /// </summary>
    internal unsafe static void LinkLoadResultToManaged(LinkLoadResult* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertLinkLoadResult(nativeObj, ref managedObj);
    }
    internal unsafe static void ExternalDataTypeToNative(ref Autodesk.Revit.Proxy.DB.ExternalDataTypeProxy managedObj, ExternalDataType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalDataTypeToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Interface-tagged reader: the proxy side is a Base interface type, not a concrete proxy
    /// class, and the native side is an interface pointer.
    /// </summary>
    internal unsafe static void ExternalDataTypeServerToManaged(IExternalDataTypeServer* nativeObj, ref Autodesk.Revit.Proxy.DB.IExternalDataTypeServerBase managedObj, _api_proxytype_tag_interface tag)
    {
      ConvertExternalDataTypeServer(nativeObj, ref managedObj);
    }
    internal unsafe static void ExternalDataTypeToManaged(ExternalDataType* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalDataTypeProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalDataType(nativeObj, ref managedObj);
    }
    internal unsafe static void FailureResolutionToManaged(FailureResolution* nativeObj, ref Autodesk.Revit.Proxy.DB.FailureResolutionProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertFailureResolution(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Reference-class writer with the pointer-to-pointer native slot, matching the other *ToNative
    /// helpers above.
    /// </summary>
    internal unsafe static void ExternalDefinitionCreationOptionsToNative(ref Autodesk.Revit.Proxy.DB.ExternalDefinitionCreationOptionsProxy managedObj, ExternalDefinitionCreationOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalDefinitionCreationOptionsToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Owner-tagged reader with the same zero test as PdfExportOptionsOwnerToManaged.
    /// ExternalDefinitionRefToManaged below reaches ConvertExternalDefinition for the same handle
    /// type with no test.
    /// </summary>
    internal unsafe static void ExternalDefinitionOwnerToManaged(ExternalDefinitionHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalDefinitionProxy managedObj, _api_proxytype_tag_owner tag)
    {
      if (*(long*)nativeObj == 0L)
      {
        managedObj = null;
      } else
      {
        ConvertExternalDefinition(nativeObj, ref managedObj);
      }
    }
    internal unsafe static void ExternalResourceMatchOptionsToNative(ref Autodesk.Revit.Proxy.DB.ExternalResourceMatchOptionsProxy managedObj, ExternalResourceMatchOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalResourceMatchOptionsToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void ExternalResourceMatchOptionsToManaged(ExternalResourceMatchOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceMatchOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalResourceMatchOptions(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Same int-cast pattern; ExternalResourceLoadStatusToNative below is its inverse.
    /// </summary>
    internal unsafe static void ExternalResourceLoadStatusToManaged(ExternalResourceLoadStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceLoadStatusProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.ExternalResourceLoadStatusProxy)(*(int*)nativeObj);
    }
    internal unsafe static void ExternalResourceLoadStatusToNative(ref global::Autodesk.Revit.Proxy.DB.ExternalResourceLoadStatusProxy managedObj, ExternalResourceLoadStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void ExternalResourceLoadContentToNative(ref Autodesk.Revit.Proxy.DB.ExternalResourceLoadContentProxy managedObj, ExternalResourceLoadContent** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalResourceLoadContentToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Only the native-to-managed direction exists here for this enum; the cast is the same
    /// unchecked int reinterpretation.
    /// </summary>
    internal unsafe static void LoadOperationTypeToManaged(LoadOperationType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LoadOperationTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.LoadOperationTypeProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Zero-test owner reader. A handle that DestroyEvaluatedParameterArray-style teardown has
    /// cleared to 0 reads back as null through a reader like this.
    /// </summary>
    internal unsafe static void ExternalResourceReferenceOwnerToManaged(ExternalResourceReferenceHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy managedObj, _api_proxytype_tag_owner tag)
    {
      if (*(long*)nativeObj == 0L)
      {
        managedObj = null;
      } else
      {
        ConvertExternalResourceReference(nativeObj, ref managedObj);
      }
    }
    internal unsafe static void ExternalResourceLoadDataToNative(ref Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy managedObj, ExternalResourceLoadData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalResourceLoadDataToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Guid-tagged reader. ExternalResourceTypeGuidToManaged further down has the same signature
    /// and calls the same helper, so the two produce the same result.
    /// </summary>
    internal unsafe static void ExternalResourceTypeToManaged(ExternalResourceType* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceTypeProxy managedObj, _api_proxytype_tag_guid tag)
    {
      ConvertExternalResourceType(nativeObj, ref managedObj);
    }
    internal unsafe static void ExternalResourceLoadContentToManaged(ExternalResourceLoadContent* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceLoadContentProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalResourceLoadContent(nativeObj, ref managedObj);
    }
    internal unsafe static void ExternalResourceLoadContextToManaged(ExternalResourceLoadContext* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceLoadContextProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalResourceLoadContext(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Only the managed-to-native direction exists here for PathType; it overwrites 4 bytes.
    /// </summary>
    internal unsafe static void PathTypeToNative(ref Autodesk.Revit.Proxy.DB.PathTypeProxy managedObj, PathType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void ResourceVersionStatusToManaged(ResourceVersionStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ResourceVersionStatusProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.ResourceVersionStatusProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Guid-tagged writer: unlike the reference-class writers, the native side is a single pointer,
    /// so the helper writes into storage the caller already provides instead of filling a pointer
    /// slot.
    /// </summary>
    internal unsafe static void FailureDefinitionIdToNative(ref Autodesk.Revit.Proxy.DB.FailureDefinitionIdProxy managedObj, FailureDefinitionId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_guid tag)
    {
      ConvertFailureDefinitionIdToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void RevitLinkOperationsToManaged(RevitLinkOperations* nativeObj, ref Autodesk.Revit.Proxy.DB.RevitLinkOperationsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertRevitLinkOperations(nativeObj, ref managedObj);
    }
    internal unsafe static void CadLinkOperationsToManaged(CADLinkOperations* nativeObj, ref Autodesk.Revit.Proxy.DB.CADLinkOperationsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertCadLinkOperations(nativeObj, ref managedObj);
    }
    internal unsafe static void ExternalServiceOptionsToManaged(ExternalServiceOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalServiceOptions(nativeObj, ref managedObj);
    }
    internal unsafe static void ExternalServerToManaged(IExternalServer* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalService.IExternalServerBase managedObj, _api_proxytype_tag_interface tag)
    {
      ConvertExternalServer(nativeObj, ref managedObj);
    }
    /// <summary>
    /// ExternalServiceOptions has both directions in this file: ExternalServiceOptionsToManaged
    /// reads from a native pointer, while this writer fills a pointer slot.
    /// </summary>
    internal unsafe static void ExternalServiceOptionsToNative(ref Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceOptionsProxy managedObj, ExternalServiceOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalServiceOptionsToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Only the managed-to-native direction exists here for ExecutionPolicy.
    /// </summary>
    internal unsafe static void ExecutionPolicyToNative(ref global::Autodesk.Revit.Proxy.DB.ExternalService.ExecutionPolicyProxy managedObj, ExecutionPolicy.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
      *(int*)nativeObj = (int)managedObj;
    }
    internal unsafe static void ExternalServiceToManaged(ExternalService* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalService(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Only the native-to-managed direction exists here for ExternalServiceResult.
    /// </summary>
    internal unsafe static void ExternalServiceResultToManaged(ExternalServiceResult.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceResultProxy managedObj, _api_proxytype_tag_enum tag)
    {
      managedObj = (global::Autodesk.Revit.Proxy.DB.ExternalService.ExternalServiceResultProxy)(*(int*)nativeObj);
    }
    /// <summary>
    /// Both parameters are ignored and the body is empty, so a call has no effect on value or data.
    /// </summary>
    internal unsafe static void IgnoreReleaseHandle(ulong value, void* data)
    {
    }
    internal unsafe static void IgnoreReleaseBuffer(ulong value, void* data)
    {
    }
    /// <summary>
    /// Reinterprets the typed link as the generic ProxyLink and casts whatever GetLinkedObject
    /// returns to the specific type. The cast is unchecked, so the link must have been filled
    /// through SetResourceServerExtensions or with an object of that type.
    /// </summary>
    internal unsafe static ExternalResourceServerExtensions* GetResourceServerExtensions(ResourceServerExtensionsLink* h)
    {
      return (ExternalResourceServerExtensions*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Stores ptr into the link and returns the same h it was given. The stored value is the
    /// ReferenceableClass* returned by AcquireReference, not ptr itself.
    /// </summary>
    internal unsafe static ResourceServerExtensionsLink* SetResourceServerExtensions(ResourceServerExtensionsLink* h, ExternalResourceServerExtensions* ptr)
    {
      ReferenceableClass* managedPtr;
      // A null ptr skips AcquireReference entirely, so SetLinkedObject is handed null.
      if (ptr != null)
      {
        managedPtr = AcquireReference((ReferenceableClass*)ptr);
      } else
      {
        managedPtr = null;
      }
      // The link is updated only after the acquire step has finished, so SetLinkedObject always
      // receives the acquired pointer or null.
      SetLinkedObject((ProxyLink*)h, managedPtr);
      return h;
    }
    /// <summary>
    /// Same unchecked cast over GetLinkedObject as GetResourceServerExtensions, for load-data
    /// links.
    /// </summary>
    internal unsafe static ExternalResourceLoadData* GetResourceLoadData(ResourceLoadDataLink* h)
    {
      return (ExternalResourceLoadData*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Same acquire-then-store shape as SetResourceServerExtensions. Passing null leaves the link
    /// holding null without calling AcquireReference.
    /// </summary>
    internal unsafe static ResourceLoadDataLink* SetResourceLoadData(ResourceLoadDataLink* h, ExternalResourceLoadData* ptr)
    {
      ReferenceableClass* managedPtr;
      if (ptr != null)
      {
        managedPtr = AcquireReference((ReferenceableClass*)ptr);
      } else
      {
        managedPtr = null;
      }
      SetLinkedObject((ProxyLink*)h, managedPtr);
      return h;
    }
    /// <summary>
    /// Same cast pattern over the generic link, for browser-data links.
    /// </summary>
    internal unsafe static ExternalResourceBrowserData* GetResourceBrowserData(ResourceBrowserDataLink* h)
    {
      return (ExternalResourceBrowserData*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Same acquire-then-store shape; the return value is always the h passed in.
    /// </summary>
    internal unsafe static ResourceBrowserDataLink* SetResourceBrowserData(ResourceBrowserDataLink* h, ExternalResourceBrowserData* ptr)
    {
      ReferenceableClass* managedPtr;
      if (ptr != null)
      {
        managedPtr = AcquireReference((ReferenceableClass*)ptr);
      } else
      {
        managedPtr = null;
      }
      SetLinkedObject((ProxyLink*)h, managedPtr);
      return h;
    }
    /// <summary>
    /// Same cast pattern, typed for definition-creation options.
    /// </summary>
    internal unsafe static ExternalDefinitionCreationOptions* GetDefinitionCreationOptions(DefinitionCreationOptionsLink* h)
    {
      return (ExternalDefinitionCreationOptions*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Same acquire-then-store shape; a non-null ptr is treated as a ReferenceableClass* before
    /// acquiring.
    /// </summary>
    internal unsafe static DefinitionCreationOptionsLink* SetDefinitionCreationOptions(DefinitionCreationOptionsLink* h, ExternalDefinitionCreationOptions* ptr)
    {
      ReferenceableClass* managedPtr;
      if (ptr != null)
      {
        managedPtr = AcquireReference((ReferenceableClass*)ptr);
      } else
      {
        managedPtr = null;
      }
      SetLinkedObject((ProxyLink*)h, managedPtr);
      return h;
    }
    /// <summary>
    /// Same cast pattern, typed for external parameters.
    /// </summary>
    internal unsafe static ExternalParam* GetExternalParam(ExternalParamLink* h)
    {
      return (ExternalParam*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Same acquire-then-store shape as the other Set functions.
    /// </summary>
    internal unsafe static ExternalParamLink* SetExternalParam(ExternalParamLink* h, ExternalParam* ptr)
    {
      ReferenceableClass* managedPtr;
      if (ptr != null)
      {
        managedPtr = AcquireReference((ReferenceableClass*)ptr);
      } else
      {
        managedPtr = null;
      }
      SetLinkedObject((ProxyLink*)h, managedPtr);
      return h;
    }
    /// <summary>
    /// Same cast pattern, typed for the data type manager.
    /// </summary>
    internal unsafe static ExternalDataTypeManager* GetDataTypeManager(DataTypeManagerLink* h)
    {
      return (ExternalDataTypeManager*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Same acquire-then-store shape as the other Set functions.
    /// </summary>
    internal unsafe static DataTypeManagerLink* SetDataTypeManager(DataTypeManagerLink* h, ExternalDataTypeManager* ptr)
    {
      ReferenceableClass* managedPtr;
      if (ptr != null)
      {
        managedPtr = AcquireReference((ReferenceableClass*)ptr);
      } else
      {
        managedPtr = null;
      }
      SetLinkedObject((ProxyLink*)h, managedPtr);
      return h;
    }
    /// <summary>
    /// Treats the first 8 bytes of h as a base address and steps 8 bytes per element. For example,
    /// base 0x1000 and n = 3 give 0x1000 + 24 = 0x1018. Because 8L is a long, n * 8L is computed in
    /// 64 bits. n is not range-checked, so callers must keep it within the array's element count.
    /// </summary>
    internal unsafe static SubelementHandle* GetArrayItemAddress(SubelementArray* h, int n)
    {
      return (SubelementHandle*)(n * 8L + *(long*)h);
    }
    /// <summary>
    /// Returns the pointer stored in the handle's first slot without touching any reference; a
    /// handle holding 0 yields null.
    /// </summary>
    internal unsafe static ExternalResourceReference* ReadResourceReferencePointer(ExternalResourceReferenceHandle* h)
    {
      return *(ExternalResourceReference**)h;
    }
    /// <summary>
    /// Same cast pattern over GetLinkedObject, typed for evaluated parameters.
    /// </summary>
    internal unsafe static EvaluatedParameter* GetEvaluatedParameter(EvaluatedParameterLink* h)
    {
      return (EvaluatedParameter*)GetLinkedObject((ProxyLink*)h);
    }
    /// <summary>
    /// Same acquire-then-store shape as the other Set functions.
    /// </summary>
    internal unsafe static EvaluatedParameterLink* SetEvaluatedParameter(EvaluatedParameterLink* h, EvaluatedParameter* ptr)
    {
      ReferenceableClass* managedPtr;
      if (ptr != null)
      {
        managedPtr = AcquireReference((ReferenceableClass*)ptr);
      } else
      {
        managedPtr = null;
      }
      SetLinkedObject((ProxyLink*)h, managedPtr);
      return h;
    }
    /// <summary>
    /// Empty body: both arguments are ignored and nothing happens.
    /// </summary>
    internal unsafe static void IgnoreReleaseTag(ulong value, void* data)
    {
    }
    /// <summary>
    /// Empty body: the span at h is left exactly as it was.
    /// </summary>
    internal unsafe static void ReleaseStdHandle(NativeLayouts.NativeSpan24* h)
    {
    }
    /// <summary>
    /// Calls ReleaseLink first, then frees the 8-byte cell itself only when bit 0 of flags is set.
    /// For example, flags = 1 releases and frees, while flags = 0 or 2 only releases, leaving the
    /// cell's memory to its owner. It returns h in both cases; after a free, that pointer must not
    /// be dereferenced.
    /// </summary>
    internal unsafe static void* DestroyProxyLinkAndFree(GenericProxyLink* h, uint flags)
    {
      // The release must come before the delete below, because ReleaseLink still reads the cell.
      ReleaseLink((ProxyLink*)h);
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Same release-then-optional-free pattern as DestroyProxyLinkAndFree, for
    /// resource-server-extension links.
    /// </summary>
    internal unsafe static void* DestroyReferenceLinkAndFree(ResourceServerExtensionsLink* h, uint flags)
    {
      ReleaseLink((ProxyLink*)h);
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Same release-then-optional-free pattern, for load-data links.
    /// </summary>
    internal unsafe static void* DestroyLoadLinkAndFree(ResourceLoadDataLink* h, uint flags)
    {
      ReleaseLink((ProxyLink*)h);
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Same release-then-optional-free pattern, for browser-data links.
    /// </summary>
    internal unsafe static void* DestroyBrowserLinkAndFree(ResourceBrowserDataLink* h, uint flags)
    {
      ReleaseLink((ProxyLink*)h);
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Same release-then-optional-free pattern, for data-type-manager links.
    /// </summary>
    internal unsafe static void* DestroyTypeLinkAndFree(DataTypeManagerLink* h, uint flags)
    {
      ReleaseLink((ProxyLink*)h);
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Same release-then-optional-free pattern, for ExternalDataPropertyInfoHandle cells.
    /// </summary>
    internal unsafe static void* DestroyServiceLinkAndFree(ExternalDataPropertyInfoHandle* h, uint flags)
    {
      ReleaseLink((ProxyLink*)h);
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Destroys and frees the 40-byte object the handle points to, then zeroes the handle. The
    /// 8-byte handle itself is freed only when bit 0 of flags is set. A handle that already holds
    /// null skips the destroy but is still zeroed.
    /// </summary>
    internal unsafe static void* DestroyEvaluatedParameterArray(EvaluatedParameterHandle* h, uint flags)
    {
      EvaluatedParameter* ptr = *(EvaluatedParameter**)h;
      if (ptr != null)
      {
        // DestroyEvaluatedParameter runs before the 40-byte block is freed, so the object is torn
        // down while its memory is still valid.
        DestroyEvaluatedParameter(ptr);
        delete((void*)ptr, 40ul);
      }
      *(long*)h = 0L;
      // Zeroing happens before the optional free. A handle that outlives this call reads as 0,
      // which EvaluatedParameterOwnerToManaged turns into a null proxy.
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Same destroy, zero, optional-free sequence as DestroyEvaluatedParameterArray, but the object
    /// is a 32-byte Subelement. Its handles are the 8-byte slots whose addresses
    /// GetArrayItemAddress computes.
    /// </summary>
    internal unsafe static void* DestroySubelementArray(SubelementHandle* h, uint flags)
    {
      Subelement* ptr = *(Subelement**)h;
      if (ptr != null)
      {
        DestroySubelement(ptr);
        delete((void*)ptr, 32ul);
      }
      *(long*)h = 0L;
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Same release-then-optional-free pattern, for record links.
    /// </summary>
    internal unsafe static void* DestroyRecordLinkAndFree(RecordProxyLink* h, uint flags)
    {
      ReleaseLink((ProxyLink*)h);
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Same release-then-optional-free pattern, for evaluated-parameter links.
    /// </summary>
    internal unsafe static void* DestroyParamLinkAndFree(EvaluatedParameterLink* h, uint flags)
    {
      ReleaseLink((ProxyLink*)h);
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Same release-then-optional-free pattern, for FailuresPreprocessorHandle cells.
    /// </summary>
    internal unsafe static void* DestroyNodeLinkAndFree(FailuresPreprocessorHandle* h, uint flags)
    {
      ReleaseLink((ProxyLink*)h);
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Same release-then-optional-free pattern, for marker links.
    /// </summary>
    internal unsafe static void* DestroyMarkerLinkAndFree(MarkerProxyLink* h, uint flags)
    {
      ReleaseLink((ProxyLink*)h);
      if ((flags & 1u) != 0u)
      {
        delete((void*)h, 8ul);
      }
      return h;
    }
    /// <summary>
    /// Equivalent to the matching Destroy function called with bit 0 of flags clear: the link is
    /// released, and the cell's memory stays with its owner.
    /// </summary>
    internal unsafe static void ReleaseProxyLink(GenericProxyLink* h)
    {
      ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Release-only counterpart of DestroyReferenceLinkAndFree.
    /// </summary>
    internal unsafe static void ReleaseReferenceLink(ResourceServerExtensionsLink* h)
    {
      ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Release-only counterpart of DestroyLoadLinkAndFree.
    /// </summary>
    internal unsafe static void ReleaseLoadLink(ResourceLoadDataLink* h)
    {
      ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Release-only counterpart of DestroyBrowserLinkAndFree.
    /// </summary>
    internal unsafe static void ReleaseBrowserLink(ResourceBrowserDataLink* h)
    {
      ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Release-only counterpart of DestroyTypeLinkAndFree.
    /// </summary>
    internal unsafe static void ReleaseTypeLink(DataTypeManagerLink* h)
    {
      ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Release-only counterpart of DestroyServiceLinkAndFree.
    /// </summary>
    internal unsafe static void ReleaseServiceLink(ExternalDataPropertyInfoHandle* h)
    {
      ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Release-only counterpart of DestroyRecordLinkAndFree.
    /// </summary>
    internal unsafe static void ReleaseRecordLink(RecordProxyLink* h)
    {
      ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Release-only counterpart of DestroyParamLinkAndFree.
    /// </summary>
    internal unsafe static void ReleaseParamLink(EvaluatedParameterLink* h)
    {
      ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Release-only counterpart of DestroyNodeLinkAndFree.
    /// </summary>
    internal unsafe static void ReleaseNodeLink(FailuresPreprocessorHandle* h)
    {
      ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Release-only counterpart of DestroyMarkerLinkAndFree.
    /// </summary>
    internal unsafe static void ReleaseMarkerLink(MarkerProxyLink* h)
    {
      ReleaseLink((ProxyLink*)h);
    }
    /// <summary>
    /// Interface-tagged writer: a managed Base interface object is handed to the helper along with
    /// a pointer slot for the native interface pointer.
    /// </summary>
    internal unsafe static void FailuresPreprocessorToNative(ref Autodesk.Revit.Proxy.DB.IFailuresPreprocessorBase managedObj, IFailuresPreprocessor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
      ConvertFailuresPreprocessorToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Zero-test owner reader, the same as the other *OwnerToManaged functions: 0 in the handle's
    /// first 8 bytes gives null.
    /// </summary>
    internal unsafe static void ElementFilterOwnerToManaged(ElementFilterHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ElementFilterProxy managedObj, _api_proxytype_tag_owner tag)
    {
      if (*(long*)nativeObj == 0L)
      {
        managedObj = null;
      } else
      {
        ConvertElementFilter(nativeObj, ref managedObj);
      }
    }
    /// <summary>
    /// Returns its argument unchanged; no conversion or null test takes place.
    /// </summary>
    internal unsafe static ElementFilter* AsElementFilterPointer(ElementFilter* t)
    {
      return t;
    }
    /// <summary>
    /// Reference-class reader whose native side is a handle type rather than a direct object
    /// pointer, and which has no zero test.
    /// </summary>
    internal unsafe static void ExternalFileReferenceToManaged(ExternalFileReferenceHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalFileReferenceProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalFileReference(nativeObj, ref managedObj);
    }
    internal unsafe static void ExternalResourceTypeGuidToManaged(ExternalResourceType* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceTypeProxy managedObj, _api_proxytype_tag_guid tag)
    {
      ConvertExternalResourceType(nativeObj, ref managedObj);
    }
    internal unsafe static void ExternalResourceReferenceToManaged(ExternalResourceReference* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalResourceReference(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Zero-test owner reader. Handles cleared by DestroyEvaluatedParameterArray read as 0 here and
    /// produce null.
    /// </summary>
    internal unsafe static void EvaluatedParameterOwnerToManaged(EvaluatedParameterHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.EvaluatedParameterProxy managedObj, _api_proxytype_tag_owner tag)
    {
      if (*(long*)nativeObj == 0L)
      {
        managedObj = null;
      } else
      {
        ConvertEvaluatedParameter(nativeObj, ref managedObj);
      }
    }
    /// <summary>
    /// Reference-class counterpart of PdfExportOptionsOwnerToManaged: same helper, with no zero
    /// test on the handle.
    /// </summary>
    internal unsafe static void PdfExportOptionsRefToManaged(PdfExportOptionsHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.PDFExportOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertPdfExportOptions(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Identity function: returns t as given.
    /// </summary>
    internal unsafe static ForgeTypeId* AsForgeTypeIdPointer(ForgeTypeId* t)
    {
      return t;
    }
    internal unsafe static void ExternalDataTypeRefToManaged(ExternalDataType* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalDataTypeProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalDataType(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Calls ConvertExternalDefinition directly; callers that may hold an empty handle should use
    /// ExternalDefinitionOwnerToManaged instead.
    /// </summary>
    internal unsafe static void ExternalDefinitionRefToManaged(ExternalDefinitionHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalDefinitionProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalDefinition(nativeObj, ref managedObj);
    }
    internal unsafe static void ExternalResourceSubFolderToManaged(ExternalResourceSubFolder* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceSubFolderProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalResourceSubFolder(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Same as ExternalResourceReferenceOwnerToManaged except that the zero test is omitted.
    /// </summary>
    internal unsafe static void ExternalResourceReferenceRefToManaged(ExternalResourceReferenceHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceReferenceProxy managedObj, _api_proxytype_tag_refclass tag)
    {
      ConvertExternalResourceReference(nativeObj, ref managedObj);
    }
    internal unsafe static void ExternalResourceServerToManaged(IExternalResourceServer* nativeObj, ref Autodesk.Revit.Proxy.DB.IExternalResourceServerBase managedObj, _api_proxytype_tag_interface tag)
    {
      ConvertExternalResourceServer(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Interface-tagged writer for single-server services; MultiServerServiceToNative below follows
    /// the same shape for the multi-server interface.
    /// </summary>
    internal unsafe static void SingleServerServiceToNative(ref Autodesk.Revit.Proxy.DB.ExternalService.ISingleServerServiceBase managedObj, ISingleServerService** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
      ConvertSingleServerServiceToNative(managedObj, nativeObj, convParam);
    }
    internal unsafe static void MultiServerServiceToNative(ref Autodesk.Revit.Proxy.DB.ExternalService.IMultiServerServiceBase managedObj, IMultiServerService** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
      ConvertMultiServerServiceToNative(managedObj, nativeObj, convParam);
    }
    /// <summary>
    /// Exchanges the two pointer slots through a temporary. No string is copied or freed, only the
    /// pointers swap places. Passing the same slot as both arguments leaves it unchanged.
    /// </summary>
    internal unsafe static void SwapStringPointers(AString** _Left, AString** _Right)
    {
      AString* ptr = *_Left;
      *_Left = *_Right;
      *_Right = ptr;
    }
}
