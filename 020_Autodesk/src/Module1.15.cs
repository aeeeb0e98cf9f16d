internal partial class Module1
{
    /// <summary>
    /// Hands the native pointer and the caller's managedObj by reference to awuc, so awuc decides
    /// the resulting proxy and may replace the caller's variable outright.
    /// </summary>
    internal unsafe static void DirectShapeReferenceOptionsFromNative(DirectShapeRefOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.DirectShapeReferenceOptionsProxy managedObj)
    {
        awuc(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Uses the same forwarding shape as DirectShapeReferenceOptionsFromNative: awug receives
    /// managedObj by reference and fills or replaces it from the ExternalGeometryId at nativeObj.
    /// </summary>
    internal unsafe static void ExternalGeometryIdFromNative(ExternalGeometryId* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy managedObj)
    {
        awug(nativeObj, ref managedObj);
    }

    /// <summary>
    /// This is the managed-to-native direction. nativeObj is the address of a pointer slot, so awuw
    /// can write a native pointer there. managedObj is passed on by value, so awuw cannot reassign
    /// the caller's variable.
    /// </summary>
    internal unsafe static void DirectShapeTypeOptionsToNative(ref Autodesk.Revit.Proxy.DB.DirectShapeTypeOptionsProxy managedObj, DirectShapeTypeOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awuw(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads the native enum's storage as a 32-bit int and casts it to the proxy enum. C# does not
    /// range-check this cast, so a number with no matching proxy member still arrives as that raw
    /// value. The proxy member chosen is whichever has the same number, e.g. native 2 becomes proxy
    /// value 2.
    /// </summary>
    internal unsafe static void DirectShapeTypeUserAssignabilityFromNative(DirectShapeTypeUserAssignability.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DirectShapeTypeUserAssignabilityProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.DirectShapeTypeUserAssignabilityProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Inverse of DirectShapeTypeUserAssignabilityFromNative: writes the proxy value's integer into
    /// the four bytes at nativeObj, and convParam is not read. A round trip through both methods
    /// gives back the same number.
    /// </summary>
    internal unsafe static void DirectShapeTypeUserAssignabilityToNative(ref Autodesk.Revit.Proxy.DB.DirectShapeTypeUserAssignabilityProxy managedObj, DirectShapeTypeUserAssignability.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// awuz gets managedObj by reference and produces the DirectShapeType proxy; this wrapper
    /// performs no null test of its own.
    /// </summary>
    internal unsafe static void DirectShapeTypeFromNative(DirectShapeType* nativeObj, ref Autodesk.Revit.Proxy.DB.DirectShapeTypeProxy managedObj)
    {
        awuz(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Read-side counterpart of DirectShapeTypeOptionsToNative, delegating to awuv with managedObj
    /// by reference.
    /// </summary>
    internal unsafe static void DirectShapeTypeOptionsFromNative(DirectShapeTypeOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.DirectShapeTypeOptionsProxy managedObj)
    {
        awuv(nativeObj, ref managedObj);
    }

    /// <summary>
    /// awvd may write through the DisplacementElement** slot; as in the other ToNative forwarders,
    /// managedObj is passed on by value.
    /// </summary>
    internal unsafe static void DisplacementElementToNative(ref Autodesk.Revit.Proxy.DB.DisplacementElementProxy managedObj, DisplacementElement** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awvd(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// awvc fills managedObj by reference from the native DisplacementElement at nativeObj.
    /// </summary>
    internal unsafe static void DisplacementElementFromNative(DisplacementElement* nativeObj, ref Autodesk.Revit.Proxy.DB.DisplacementElementProxy managedObj)
    {
        awvc(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Returns its argument unchanged, so a caller expecting a conversion step gets the same
    /// NativeElementIdSet pointer back, null included.
    /// </summary>
    internal unsafe static NativeElementIdSet* PassThroughElementIdSet(NativeElementIdSet* _Arg) { return _Arg; }

    /// <summary>
    /// Converts a native list handle into an IList of DisplacementElement proxies; axrx receives
    /// managedObj by reference and so may create or replace the list.
    /// </summary>
    internal unsafe static void DisplacementElementListFromNative(DisplacementElementListHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.DisplacementElementProxy> managedObj)
    {
        // h holds only the default value of its type and nothing in it is read here. Any effect it
        // has on the axrx call therefore comes from its type, not its contents.
        _api_proxytype_tag_arr h = default;
        axrx(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Same unchecked int reinterpretation as the other enum readers, applied to
    /// DisplacementPathStyle.
    /// </summary>
    internal unsafe static void DisplacementPathStyleFromNative(DisplacementPathStyle.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DisplacementPathStyleProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.DisplacementPathStyleProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the proxy's integer straight into the native enum storage; convParam is ignored.
    /// </summary>
    internal unsafe static void DisplacementPathStyleToNative(ref Autodesk.Revit.Proxy.DB.DisplacementPathStyleProxy managedObj, DisplacementPathStyle.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The native side of a ReferenceProxy is a Pick. cafl may write the converted pointer into the
    /// Pick** slot.
    /// </summary>
    internal unsafe static void ReferenceToNative(ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        cafl(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// UndoOperation sits under the Events proxy namespace but converts with the same unchecked int
    /// cast as the other enums.
    /// </summary>
    internal unsafe static void UndoOperationFromNative(UndoOperation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Events.UndoOperationProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Events.UndoOperationProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// awvj gets the ElementFilter proxy by value and the ElementFilter** slot to fill.
    /// </summary>
    internal unsafe static void ElementFilterToNative(ref Autodesk.Revit.Proxy.DB.ElementFilterProxy managedObj, ElementFilter** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awvj(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// DocumentType values pass through as their plain integer; no validation against defined proxy
    /// members.
    /// </summary>
    internal unsafe static void DocumentTypeFromNative(DocumentType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DocumentTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.DocumentTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The attribute makes the bool cross the native boundary as one byte. The method reads the
    /// pointer-sized word at the start of the handle and returns true when it is zero. The second
    /// parameter is never read.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsDocumentDifferenceHandleNull(DocumentDifferenceHandle* x, void* unused)
    {
        return *(nuint*)x == 0;
    }

    /// <summary>
    /// Same zero test as IsDocumentDifferenceHandleNull, applied to a FailureMessageHandle.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsFailureMessageHandleNull(FailureMessageHandle* x, void* unused)
    {
        return *(nuint*)x == 0;
    }

    /// <summary>
    /// Same zero test, on a SubelementHandle; SubelementFromNative performs the equivalent check
    /// inline before converting.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static bool IsSubelementHandleNull(SubelementHandle* x, void* unused)
    {
        return *(nuint*)x == 0;
    }

    /// <summary>
    /// MassDisplayTemporaryOverrideType maps by integer value in both directions through this pair
    /// of methods.
    /// </summary>
    internal unsafe static void MassDisplayTemporaryOverrideTypeFromNative(MassDisplayTemporaryOverrideType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.MassDisplayTemporaryOverrideTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.MassDisplayTemporaryOverrideTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Writes the proxy value's integer into nativeObj; convParam is not consulted.
    /// </summary>
    internal unsafe static void MassDisplayTemporaryOverrideTypeToNative(ref Autodesk.Revit.Proxy.DB.MassDisplayTemporaryOverrideTypeProxy managedObj, MassDisplayTemporaryOverrideType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The native type behind the WorksetTable proxy is PartitionTableInterface; awxi fills
    /// managedObj by reference from it.
    /// </summary>
    internal unsafe static void WorksetTableFromNative(PartitionTableInterface* nativeObj, ref Autodesk.Revit.Proxy.DB.WorksetTableProxy managedObj)
    {
        awxi(nativeObj, ref managedObj);
    }

    /// <summary>
    /// awwn reads an AUnits into the Units proxy. ReleaseUnits and DeleteUnits below manage handles
    /// holding the same native AUnits type.
    /// </summary>
    internal unsafe static void UnitsFromNative(AUnits* nativeObj, ref Autodesk.Revit.Proxy.DB.UnitsProxy managedObj)
    {
        awwn(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Write side of the Units pair: awwo may write into the AUnits** slot, with managedObj passed
    /// by value.
    /// </summary>
    internal unsafe static void UnitsToNative(ref Autodesk.Revit.Proxy.DB.UnitsProxy managedObj, AUnits** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awwo(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// From here the Marshal-named helpers each take the same three arguments in the same order as
    /// the wrapper receives them; only the first loses its ref.
    /// </summary>
    internal unsafe static void SaveOptionsToNative(ref Autodesk.Revit.Proxy.DB.SaveOptionsProxy managedObj, SaveOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalSaveOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void SaveAsOptionsToNative(ref Autodesk.Revit.Proxy.DB.SaveAsOptionsProxy managedObj, SaveAsOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalSaveAsOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Image export options follow the same forwarding shape as the save options above.
    /// </summary>
    internal unsafe static void ImageExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.ImageExportOptionsProxy managedObj, ImageExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalImageExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// IFC export options are forwarded unchanged to MarshalIFCExportOptionsToNative.
    /// </summary>
    internal unsafe static void IFCExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.IFCExportOptionsProxy managedObj, IFCExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalIFCExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void OBJExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.OBJExportOptionsProxy managedObj, OBJExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalOBJExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void STEPExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.STEPExportOptionsProxy managedObj, STEPExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalSTEPExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// STL export options go through their own Marshal helper with the identical argument order.
    /// </summary>
    internal unsafe static void STLExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.STLExportOptionsProxy managedObj, STLExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalSTLExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void NavisworksExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.NavisworksExportOptionsProxy managedObj, NavisworksExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalNavisworksExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// PDF export options forward to MarshalPDFExportOptionsToNative; nothing is checked before the
    /// call.
    /// </summary>
    internal unsafe static void PDFExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.PDFExportOptionsProxy managedObj, PDFExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalPDFExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// FailureMessageKey converts out through a Marshal helper but back in through awwt, so the two
    /// directions use differently named helpers.
    /// </summary>
    internal unsafe static void FailureMessageKeyToNative(ref Autodesk.Revit.Proxy.DB.FailureMessageKeyProxy managedObj, FailureMessageKey** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalFailureMessageKeyToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// asfy may write the converted FailureMessage pointer into the FailureMessage** slot.
    /// </summary>
    internal unsafe static void FailureMessageToNative(ref Autodesk.Revit.Proxy.DB.FailureMessageProxy managedObj, FailureMessage** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        asfy(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// awwt fills the FailureMessageKey proxy by reference.
    /// </summary>
    internal unsafe static void FailureMessageKeyFromNative(FailureMessageKey* nativeObj, ref Autodesk.Revit.Proxy.DB.FailureMessageKeyProxy managedObj)
    {
        awwt(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Builds an IList of FailureMessage proxies from a native list handle, with axsq free to
    /// create or replace the list.
    /// </summary>
    internal unsafe static void FailureMessageListFromNative(FailureMessageListHandle* nativeObj, ref System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.FailureMessageProxy> managedObj)
    {
        // The tag here is of type _api_proxytype_tag_ownerarr, not the _api_proxytype_tag_arr used
        // by DisplacementElementListFromNative. The tag type is the only difference in how the two
        // list converters call their helpers.
        _api_proxytype_tag_ownerarr h = default;
        axsq(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// gbXML export options use the same Marshal-helper forwarding as the other export option
    /// types.
    /// </summary>
    internal unsafe static void GBXMLExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.GBXMLExportOptionsProxy managedObj, GBXMLExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalGBXMLExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Only an integer store: the ElementTypeGroup proxy's number becomes the native enum's number.
    /// </summary>
    internal unsafe static void ElementTypeGroupToNative(ref Autodesk.Revit.Proxy.DB.ElementTypeGroupProxy managedObj, ElementTypeGroup.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// awwb fills the DocumentPreviewSettings proxy by reference.
    /// </summary>
    internal unsafe static void DocumentPreviewSettingsFromNative(DocumentPreviewSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.DocumentPreviewSettingsProxy managedObj)
    {
        awwb(nativeObj, ref managedObj);
    }

    /// <summary>
    /// managedObj is typed as the ITransientElementMakerBase interface, so any implementing proxy
    /// can be passed to awxf.
    /// </summary>
    internal unsafe static void TransientElementMakerToNative(ref Autodesk.Revit.Proxy.DB.ITransientElementMakerBase managedObj, ITransientElementMaker** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awxf(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Zero in the handle's first pointer-sized word yields a null proxy without calling
    /// MarshalSubelementFromNative. That helper therefore only sees handles holding a non-zero
    /// pointer.
    /// </summary>
    internal unsafe static void SubelementFromNative(SubelementHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.SubelementProxy managedObj)
    {
        if (*(nint*)nativeObj == 0)
            managedObj = null;
        else
            MarshalSubelementFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reload-latest options go to their Marshal helper unchanged.
    /// </summary>
    internal unsafe static void ReloadLatestOptionsToNative(ref Autodesk.Revit.Proxy.DB.ReloadLatestOptionsProxy managedObj, ReloadLatestOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalReloadLatestOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void TransactWithCentralOptionsToNative(ref Autodesk.Revit.Proxy.DB.TransactWithCentralOptionsProxy managedObj, TransactWithCentralOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalTransactWithCentralOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Synchronize options follow the same path as the transact options just above.
    /// </summary>
    internal unsafe static void SynchronizeWithCentralOptionsToNative(ref Autodesk.Revit.Proxy.DB.SynchronizeWithCentralOptionsProxy managedObj, SynchronizeWithCentralOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalSynchronizeWithCentralOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The native type for a Face proxy is GFace; MarshalFaceToNative may write into the GFace**
    /// slot.
    /// </summary>
    internal unsafe static void FaceToNative(ref Autodesk.Revit.Proxy.DB.FaceProxy managedObj, GFace** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalFaceToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// awwq fills the DocumentVersion proxy by reference.
    /// </summary>
    internal unsafe static void DocumentVersionFromNative(DocumentVersion* nativeObj, ref Autodesk.Revit.Proxy.DB.DocumentVersionProxy managedObj)
    {
        awwq(nativeObj, ref managedObj);
    }

    internal unsafe static void DocumentDifferenceFromNative(DocumentDifferenceHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.DocumentDifferenceProxy managedObj)
    {
        // This is the same guard as in SubelementFromNative, but it reads the word as unsigned;
        // for a test against zero the signedness makes no difference.
        if (*(nuint*)nativeObj == 0)
            managedObj = null;
        else
            awvv(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Unlike most ToNative converters here, nativeObj is a single pointer to HostOrLinkElementId
    /// storage. awxc writes into storage the caller already has, and no pointer slot is handed
    /// over.
    /// </summary>
    internal unsafe static void LinkElementIdToNative(ref Autodesk.Revit.Proxy.DB.LinkElementIdProxy managedObj, HostOrLinkElementId* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awxc(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// awws may write into the ESSchema** slot from the ExtensibleStorage schema proxy.
    /// </summary>
    internal unsafe static void SchemaToNative(ref Autodesk.Revit.Proxy.DB.ExtensibleStorage.SchemaProxy managedObj, ESSchema** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awws(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Takes a plain EditModeType* rather than an .Enum* but reads it the same way, as a 32-bit int
    /// cast to the proxy enum.
    /// </summary>
    internal unsafe static void EditModeTypeFromNative(EditModeType* nativeObj, ref Autodesk.Revit.Proxy.DB.EditModeTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.EditModeTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The ATF option converters route through awwl, awwj, awwi, awwm and awwk rather than
    /// Marshal-named helpers; the call shape is the same.
    /// </summary>
    internal unsafe static void ATFXMLExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.ATFXMLExportOptionsProxy managedObj, ATFXMLExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awwl(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ATFXExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.ATFXExportOptionsProxy managedObj, ATFXExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awwj(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// FDX export options use a Marshal helper; the JSON variant below uses its own.
    /// </summary>
    internal unsafe static void FDXExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.FDXExportOptionsProxy managedObj, FDXExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalFDXExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void FDXJSONExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.FDXJSONExportOptionsProxy managedObj, FDXJSONExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalFDXJSONExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ATFGBXMLExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.ATFGBXMLExportOptionsProxy managedObj, ATFGBXMLExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awwi(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// USD export options are forwarded to MarshalUSDExportOptionsToNative.
    /// </summary>
    internal unsafe static void USDExportOptionsToNative(ref Autodesk.Revit.Proxy.DB.USDExportOptionsProxy managedObj, USDExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalUSDExportOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ATFXMLImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.ATFXMLImportOptionsProxy managedObj, ATFXMLImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awwm(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// FDX import options mirror the export wrappers, forwarding to a Marshal helper.
    /// </summary>
    internal unsafe static void FDXImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.FDXImportOptionsProxy managedObj, FDXImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalFDXImportOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ATFXImportOptionsToNative(ref Autodesk.Revit.Proxy.DB.ATFXImportOptionsProxy managedObj, ATFXImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        awwk(managedObj, nativeObj, convParam);
    }

    internal unsafe static void DuplicateTypeNamesHandlerArgsFromNative(DuplicateTypeNamesHandlerArgs* nativeObj, ref Autodesk.Revit.Proxy.DB.DuplicateTypeNamesHandlerArgsProxy managedObj)
    {
        // A null nativeObj gives a null proxy. Otherwise a new proxy wraps the raw address, with
        // false as the second constructor argument. Each call constructs a fresh object, so two
        // conversions of one pointer produce two distinct proxies.
        if (nativeObj is null)
            managedObj = null;
        else
            managedObj = new Autodesk.Revit.Proxy.DB.DuplicateTypeNamesHandlerArgsProxy((System.IntPtr)nativeObj, false);
    }

    /// <summary>
    /// The DuplicateTypeAction proxy's integer is written into the native enum storage.
    /// </summary>
    internal unsafe static void DuplicateTypeActionToNative(ref Autodesk.Revit.Proxy.DB.DuplicateTypeActionProxy managedObj, DuplicateTypeAction.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void DuplicateTypeNamesHandlerArgsToNative(ref Autodesk.Revit.Proxy.DB.DuplicateTypeNamesHandlerArgsProxy managedObj, DuplicateTypeNamesHandlerArgs** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalDuplicateTypeNamesHandlerArgsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The reverse of DuplicateTypeActionToNative, using the same integer cast.
    /// </summary>
    internal unsafe static void DuplicateTypeActionFromNative(DuplicateTypeAction.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DuplicateTypeActionProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.DuplicateTypeActionProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Takes the pointer out of the handle, clears the handle's slot and returns the pointer.
    /// Afterwards the handle no longer refers to the object, and the caller holds the only copy
    /// returned here.
    /// </summary>
    internal unsafe static DocumentVersion* ReleaseDocumentVersion(DocumentVersionHandle* h)
    {
        // The pointer must be read before the slot is zeroed; swapping the two steps would always
        // return zero.
        var ret = *(DocumentVersion**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static void DeleteDocumentVersion(DocumentVersionHandle* h)
    {
        // The stored pointer goes to bizw without a null test, so an empty handle still reaches
        // bizw with zero. The slot is then cleared so the handle does not keep the old address.
        bizw(*(DocumentVersion**)h);
        *(long*)h = 0;
    }

    /// <summary>
    /// Stores p and returns h so calls can be chained. Any pointer already in the slot is
    /// overwritten with no teardown, so an owning handle should go through DeleteDocumentVersion or
    /// ReleaseDocumentVersion first.
    /// </summary>
    internal unsafe static DocumentVersionHandle* AssignDocumentVersion(DocumentVersionHandle* h, DocumentVersion* p)
    {
        *(DocumentVersion**)h = p;
        return h;
    }

    /// <summary>
    /// Same release pattern as ReleaseDocumentVersion: read, zero eight bytes at the handle,
    /// return.
    /// </summary>
    internal unsafe static DirectShapeTypeOptions* ReleaseDirectShapeTypeOptions(DirectShapeTypeOptionsHandle* h)
    {
        var ret = *(DirectShapeTypeOptions**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// bjcx receives the stored pointer unconditionally before the slot is cleared.
    /// </summary>
    internal unsafe static void DeleteDirectShapeTypeOptions(DirectShapeTypeOptionsHandle* h)
    {
        bjcx(*(DirectShapeTypeOptions**)h);
        *(long*)h = 0;
    }

    internal unsafe static DirectShapeTypeOptionsHandle* AssignDirectShapeTypeOptions(DirectShapeTypeOptionsHandle* h, DirectShapeTypeOptions* p)
    {
        *(DirectShapeTypeOptions**)h = p;
        return h;
    }

    internal unsafe static DirectShapeRefOptions* ReleaseDirectShapeRefOptions(DirectShapeRefOptionsHandle* h)
    {
        var ret = *(DirectShapeRefOptions**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// Teardown runs only for a non-null pointer: bjcv first, then delete with 24. The slot is
    /// zeroed either way, so a second call finds zero and skips both steps.
    /// </summary>
    internal unsafe static void DeleteDirectShapeRefOptions(DirectShapeRefOptionsHandle* h)
    {
        DirectShapeRefOptions* ptr = *(DirectShapeRefOptions**)h;
        if (ptr is not null)
        {
            bjcv(ptr);
            delete(ptr, 24);
        }
        *(long*)h = 0;
    }

    internal unsafe static ExternalGeometryId* ReleaseExternalGeometryId(ExternalGeometryIdHandle* h)
    {
        var ret = *(ExternalGeometryId**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// bjdm then bjcs is the same sequence DestroyExternalGeometryId runs when flags is exactly
    /// 0x1.
    /// </summary>
    internal unsafe static void DeleteExternalGeometryId(ExternalGeometryIdHandle* h)
    {
        ExternalGeometryId* ptr = *(ExternalGeometryId**)h;
        if (ptr is not null)
        {
            bjdm(ptr);
            bjcs(ptr);
        }
        *(long*)h = 0;
    }

    /// <summary>
    /// Release for DirectShapeOptions: the handle is emptied and the raw pointer handed back.
    /// </summary>
    internal unsafe static DirectShapeOptions* ReleaseDirectShapeOptions(DirectShapeOptionsHandle* h)
    {
        var ret = *(DirectShapeOptions**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// bjce is called even when the slot already holds zero.
    /// </summary>
    internal unsafe static void DeleteDirectShapeOptions(DirectShapeOptionsHandle* h)
    {
        bjce(*(DirectShapeOptions**)h);
        *(long*)h = 0;
    }

    internal unsafe static DirectShapeOptionsHandle* AssignDirectShapeOptions(DirectShapeOptionsHandle* h, DirectShapeOptions* p)
    {
        *(DirectShapeOptions**)h = p;
        return h;
    }

    /// <summary>
    /// The handle parameter is typed NativeOffsetBlock, but its first eight bytes are read and
    /// written as a DirectContext3DGraphicsSettings pointer slot.
    /// </summary>
    internal unsafe static DirectContext3DGraphicsSettings* ReleaseDirectContext3DGraphicsSettings(NativeOffsetBlock* h)
    {
        var ret = *(DirectContext3DGraphicsSettings**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static void DeleteDirectContext3DGraphicsSettings(NativeOffsetBlock* h)
    {
        bizp(*(DirectContext3DGraphicsSettings**)h);
        *(long*)h = 0;
    }

    /// <summary>
    /// Overwrites the slot with no teardown of any earlier pointer, like the other Assign methods.
    /// </summary>
    internal unsafe static NativeOffsetBlock* AssignDirectContext3DGraphicsSettings(NativeOffsetBlock* h, DirectContext3DGraphicsSettings* p)
    {
        *(DirectContext3DGraphicsSettings**)h = p;
        return h;
    }

    /// <summary>
    /// As with the graphics settings above, a NativeCounterBlock is used here as a pointer slot,
    /// this time for DirectContext3DGraphicsData.
    /// </summary>
    internal unsafe static DirectContext3DGraphicsData* ReleaseDirectContext3DGraphicsData(NativeCounterBlock* h)
    {
        var ret = *(DirectContext3DGraphicsData**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// A null pointer skips bjca and bizm; a non-null one goes through both, in that order.
    /// </summary>
    internal unsafe static void DeleteDirectContext3DGraphicsData(NativeCounterBlock* h)
    {
        DirectContext3DGraphicsData* ptr = *(DirectContext3DGraphicsData**)h;
        if (ptr is not null)
        {
            bjca(ptr);
            bizm(ptr);
        }
        *(long*)h = 0;
    }

    internal unsafe static NativeCounterBlock* AssignDirectContext3DGraphicsData(NativeCounterBlock* h, DirectContext3DGraphicsData* p)
    {
        *(DirectContext3DGraphicsData**)h = p;
        return h;
    }

    internal unsafe static DGNExportOptions* ReleaseDGNExportOptions(DGNExportOptionsHandle* h)
    {
        var ret = *(DGNExportOptions**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// Get returns the stored pointer without clearing the slot, so the handle keeps ownership;
    /// ReleaseDGNExportOptions is the variant that hands it over.
    /// </summary>
    internal unsafe static DGNExportOptions* GetDGNExportOptions(DGNExportOptionsHandle* h)
    {
        return *(DGNExportOptions**)h;
    }

    internal unsafe static ExportLineweightTable* ReleaseExportLineweightTable(ExportLineweightTableHandle* h)
    {
        var ret = *(ExportLineweightTable**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static ExportLineweightTable* GetExportLineweightTable(ExportLineweightTableHandle* h)
    {
        return *(ExportLineweightTable**)h;
    }

    /// <summary>
    /// bjra then bjaf matches DestroyExportLineweightTable called with flags 0x1.
    /// </summary>
    internal unsafe static void DeleteExportLineweightTable(ExportLineweightTableHandle* h)
    {
        ExportLineweightTable* ptr = *(ExportLineweightTable**)h;
        if (ptr is not null)
        {
            bjra(ptr);
            bjaf(ptr);
        }
        *(long*)h = 0;
    }

    internal unsafe static DXFExportOptions* ReleaseDXFExportOptions(DXFExportOptionsHandle* h)
    {
        var ret = *(DXFExportOptions**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// Reads the DXF pointer but leaves the slot as it is.
    /// </summary>
    internal unsafe static DXFExportOptions* GetDXFExportOptions(DXFExportOptionsHandle* h)
    {
        return *(DXFExportOptions**)h;
    }

    internal unsafe static DWGExportOptions* ReleaseDWGExportOptions(DWGExportOptionsHandle* h)
    {
        var ret = *(DWGExportOptions**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// Reads the DWG pointer but leaves the slot as it is.
    /// </summary>
    internal unsafe static DWGExportOptions* GetDWGExportOptions(DWGExportOptionsHandle* h)
    {
        return *(DWGExportOptions**)h;
    }

    internal unsafe static ExportFontTable* ReleaseExportFontTable(ExportFontTableHandle* h)
    {
        var ret = *(ExportFontTable**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static ExportFontTable* GetExportFontTable(ExportFontTableHandle* h)
    {
        return *(ExportFontTable**)h;
    }

    /// <summary>
    /// bjdt then bjac, the same pair DestroyExportFontTable runs when only bit 0x1 is set.
    /// </summary>
    internal unsafe static void DeleteExportFontTable(ExportFontTableHandle* h)
    {
        ExportFontTable* ptr = *(ExportFontTable**)h;
        if (ptr is not null)
        {
            bjdt(ptr);
            bjac(ptr);
        }
        *(long*)h = 0;
    }

    internal unsafe static ExportPatternTable* ReleaseExportPatternTable(ExportPatternTableHandle* h)
    {
        var ret = *(ExportPatternTable**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static ExportPatternTable* GetExportPatternTable(ExportPatternTableHandle* h)
    {
        return *(ExportPatternTable**)h;
    }

    /// <summary>
    /// bjds then bjag, guarded by the null test; matches DestroyExportPatternTable with flags 0x1.
    /// </summary>
    internal unsafe static void DeleteExportPatternTable(ExportPatternTableHandle* h)
    {
        ExportPatternTable* ptr = *(ExportPatternTable**)h;
        if (ptr is not null)
        {
            bjds(ptr);
            bjag(ptr);
        }
        *(long*)h = 0;
    }

    internal unsafe static ExportLinetypeTable* ReleaseExportLinetypeTable(ExportLinetypeTableHandle* h)
    {
        var ret = *(ExportLinetypeTable**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static ExportLinetypeTable* GetExportLinetypeTable(ExportLinetypeTableHandle* h)
    {
        return *(ExportLinetypeTable**)h;
    }

    /// <summary>
    /// bjdr then bjae, matching DestroyExportLinetypeTable with flags 0x1.
    /// </summary>
    internal unsafe static void DeleteExportLinetypeTable(ExportLinetypeTableHandle* h)
    {
        ExportLinetypeTable* ptr = *(ExportLinetypeTable**)h;
        if (ptr is not null)
        {
            bjdr(ptr);
            bjae(ptr);
        }
        *(long*)h = 0;
    }

    internal unsafe static ExportLayerTable* ReleaseExportLayerTable(ExportLayerTableHandle* h)
    {
        var ret = *(ExportLayerTable**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// bjdn then bjad, matching DestroyExportLayerTable with flags 0x1.
    /// </summary>
    internal unsafe static void DeleteExportLayerTable(ExportLayerTableHandle* h)
    {
        ExportLayerTable* ptr = *(ExportLayerTable**)h;
        if (ptr is not null)
        {
            bjdn(ptr);
            bjad(ptr);
        }
        *(long*)h = 0;
    }

    internal unsafe static ViewDisplaySketchyLines* ReleaseViewDisplaySketchyLines(ViewDisplaySketchyLinesHandle* h)
    {
        var ret = *(ViewDisplaySketchyLines**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// bjab runs on the stored pointer with no null test, then the slot is cleared.
    /// </summary>
    internal unsafe static void DeleteViewDisplaySketchyLines(ViewDisplaySketchyLinesHandle* h)
    {
        bjab(*(ViewDisplaySketchyLines**)h);
        *(long*)h = 0;
    }

    internal unsafe static ViewDisplaySketchyLinesHandle* AssignViewDisplaySketchyLines(ViewDisplaySketchyLinesHandle* h, ViewDisplaySketchyLines* p)
    {
        *(ViewDisplaySketchyLines**)h = p;
        return h;
    }

    internal unsafe static ViewDisplayModel* ReleaseViewDisplayModel(ViewDisplayModelHandle* h)
    {
        var ret = *(ViewDisplayModel**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// bizj runs on the stored pointer with no null test, then the slot is cleared.
    /// </summary>
    internal unsafe static void DeleteViewDisplayModel(ViewDisplayModelHandle* h)
    {
        bizj(*(ViewDisplayModel**)h);
        *(long*)h = 0;
    }

    internal unsafe static ViewDisplayModelHandle* AssignViewDisplayModel(ViewDisplayModelHandle* h, ViewDisplayModel* p)
    {
        *(ViewDisplayModel**)h = p;
        return h;
    }

    internal unsafe static ViewDisplayDepthCueing* ReleaseViewDisplayDepthCueing(ViewDisplayDepthCueingHandle* h)
    {
        var ret = *(ViewDisplayDepthCueing**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static void DeleteViewDisplayDepthCueing(ViewDisplayDepthCueingHandle* h)
    {
        // The only step is delete with 16 on the stored pointer; there is no separate teardown
        // call and no null test.
        delete(*(ViewDisplayDepthCueing**)h, 16);
        *(long*)h = 0;
    }

    internal unsafe static ViewDisplayDepthCueingHandle* AssignViewDisplayDepthCueing(ViewDisplayDepthCueingHandle* h, ViewDisplayDepthCueing* p)
    {
        *(ViewDisplayDepthCueing**)h = p;
        return h;
    }

    internal unsafe static ViewDisplayBackground* ReleaseViewDisplayBackground(ViewDisplayBackgroundHandle* h)
    {
        var ret = *(ViewDisplayBackground**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static void DeleteViewDisplayBackground(ViewDisplayBackgroundHandle* h)
    {
        // A non-null pointer goes through bjaa then bizz, the sequence
        // DestroyViewDisplayBackground runs with flags 0x1.
        ViewDisplayBackground* ptr = *(ViewDisplayBackground**)h;
        if (ptr is not null)
        {
            bjaa(ptr);
            bizz(ptr);
        }
        *(long*)h = 0;
    }

    internal unsafe static ViewDisplayBackgroundHandle* AssignViewDisplayBackground(ViewDisplayBackgroundHandle* h, ViewDisplayBackground* p)
    {
        *(ViewDisplayBackground**)h = p;
        return h;
    }

    internal unsafe static ViewCropRegionShapeManager* ReleaseViewCropRegionShapeManager(ViewCropRegionShapeManagerHandle* h)
    {
        var ret = *(ViewCropRegionShapeManager**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static void DeleteViewCropRegionShapeManager(ViewCropRegionShapeManagerHandle* h)
    {
        // bjwh then delete with 16, identical to DestroyViewCropRegionShapeManager with bit 0x1
        // set.
        ViewCropRegionShapeManager* ptr = *(ViewCropRegionShapeManager**)h;
        if (ptr is not null)
        {
            bjwh(ptr);
            delete(ptr, 16);
        }
        *(long*)h = 0;
    }

    internal unsafe static ViewCropRegionShapeManagerHandle* AssignViewCropRegionShapeManager(ViewCropRegionShapeManagerHandle* h, ViewCropRegionShapeManager* p)
    {
        *(ViewCropRegionShapeManager**)h = p;
        return h;
    }

    internal unsafe static TransformWithBoundary* ReleaseTransformWithBoundary(TransformWithBoundaryHandle* h)
    {
        var ret = *(TransformWithBoundary**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static void DeleteTransformWithBoundary(TransformWithBoundaryHandle* h)
    {
        // bjdo then delete with 104, matching DestroyTransformWithBoundary with bit 0x1 set.
        TransformWithBoundary* ptr = *(TransformWithBoundary**)h;
        if (ptr is not null)
        {
            bjdo(ptr);
            delete(ptr, 104);
        }
        *(long*)h = 0;
    }

    internal unsafe static DirectContext3DHandleSettings* ReleaseDirectContext3DHandleSettings(DirectContext3DHandleSettingsHandle* h)
    {
        var ret = *(DirectContext3DHandleSettings**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static void DeleteDirectContext3DHandleSettings(DirectContext3DHandleSettingsHandle* h)
    {
        // bjcb then bizt for a non-null pointer; the slot is cleared in both cases.
        DirectContext3DHandleSettings* ptr = *(DirectContext3DHandleSettings**)h;
        if (ptr is not null)
        {
            bjcb(ptr);
            bizt(ptr);
        }
        *(long*)h = 0;
    }

    internal unsafe static OverrideGraphicSettings* ReleaseOverrideGraphicSettings(OverrideGraphicSettingsHandle* h)
    {
        var ret = *(OverrideGraphicSettings**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static void DeleteOverrideGraphicSettings(OverrideGraphicSettingsHandle* h)
    {
        // bizk then bizg matches DestroyOverrideGraphicSettings with flags 0x1.
        OverrideGraphicSettings* ptr = *(OverrideGraphicSettings**)h;
        if (ptr is not null)
        {
            bizk(ptr);
            bizg(ptr);
        }
        *(long*)h = 0;
    }

    internal unsafe static OverrideGraphicSettingsHandle* AssignOverrideGraphicSettings(OverrideGraphicSettingsHandle* h, OverrideGraphicSettings* p)
    {
        *(OverrideGraphicSettings**)h = p;
        return h;
    }

    /// <summary>
    /// The handle is typed NativeLinkSettingsHandle and holds an RvtLinkDisplaySettings pointer.
    /// </summary>
    internal unsafe static RvtLinkDisplaySettings* ReleaseLinkDisplaySettings(NativeLinkSettingsHandle* h)
    {
        var ret = *(RvtLinkDisplaySettings**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// bjdq then bizx run only when the slot is non-zero.
    /// </summary>
    internal unsafe static void DeleteLinkDisplaySettings(NativeLinkSettingsHandle* h)
    {
        RvtLinkDisplaySettings* ptr = *(RvtLinkDisplaySettings**)h;
        if (ptr is not null)
        {
            bjdq(ptr);
            bizx(ptr);
        }
        *(long*)h = 0;
    }

    internal unsafe static GNode* ReleaseGNode(GNodeHandle* h)
    {
        var ret = *(GNode**)h;
        *(long*)h = 0;
        return ret;
    }

    /// <summary>
    /// Returns the GNode pointer and leaves it owned by the handle.
    /// </summary>
    internal unsafe static GNode* GetGNode(GNodeHandle* h)
    {
        return *(GNode**)h;
    }

    /// <summary>
    /// Returns the FailureMessage pointer without clearing the slot.
    /// </summary>
    internal unsafe static FailureMessage* GetFailureMessage(FailureMessageHandle* h)
    {
        return *(FailureMessage**)h;
    }

    internal unsafe static DocumentDifference* ReleaseDocumentDifference(DocumentDifferenceHandle* h)
    {
        var ret = *(DocumentDifference**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static DocumentDifference* GetDocumentDifference(DocumentDifferenceHandle* h)
    {
        return *(DocumentDifference**)h;
    }

    internal unsafe static void DeleteDocumentDifference(DocumentDifferenceHandle* h)
    {
        // A non-null pointer goes to bjdh, then to delete with 48; a repeat call sees zero and
        // does nothing but rewrite the zero.
        DocumentDifference* ptr = *(DocumentDifference**)h;
        if (ptr is not null)
        {
            bjdh(ptr);
            delete(ptr, 48);
        }
        *(long*)h = 0;
    }

    internal unsafe static Subelement* ReleaseSubelement(SubelementHandle* h)
    {
        var ret = *(Subelement**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static void DeleteSubelement(SubelementHandle* h)
    {
        // bjdp then delete with 32, skipped when the slot is already zero.
        Subelement* ptr = *(Subelement**)h;
        if (ptr is not null)
        {
            bjdp(ptr);
            delete(ptr, 32);
        }
        *(long*)h = 0;
    }

    internal unsafe static AUnits* ReleaseUnits(AUnitsHandle* h)
    {
        var ret = *(AUnits**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static void DeleteUnits(AUnitsHandle* h)
    {
        // bjsi then bjah tear down the AUnits object when the slot is non-zero.
        AUnits* ptr = *(AUnits**)h;
        if (ptr is not null)
        {
            bjsi(ptr);
            bjah(ptr);
        }
        *(long*)h = 0;
    }

    internal unsafe static FailureMessageKey* ReleaseFailureMessageKey(FailureMessageKeyHandle* h)
    {
        var ret = *(FailureMessageKey**)h;
        *(long*)h = 0;
        return ret;
    }

    internal unsafe static void DeleteFailureMessageKey(FailureMessageKeyHandle* h)
    {
        // biza receives the stored pointer with no null test, then the slot is cleared.
        biza(*(FailureMessageKey**)h);
        *(long*)h = 0;
    }

    /// <summary>
    /// bjdm always runs. Bit 0x1 decides whether a second step follows, and bit 0x4 picks which
    /// one. Flags 0 or 4 run only bjdm, flags 1 adds bjcs, and flags 5 adds delete with 8. The
    /// input address is returned unchanged.
    /// </summary>
    internal unsafe static void* DestroyExternalGeometryId(ExternalGeometryId* h, uint flags)
    {
        bjdm(h);
        if ((flags & 0x1) != 0)
        {
            // Bit 0x4 is examined only inside the 0x1 branch, so on its own it has no effect.
            if ((flags & 0x4) == 0)
                bjcs(h);
            else
                delete(h, 8);
        }
        return h;
    }

    /// <summary>
    /// Same flag logic: bjra always; with 0x1, bjaf, or delete with 64 when 0x4 is also set.
    /// </summary>
    internal unsafe static void* DestroyExportLineweightTable(ExportLineweightTable* h, uint flags)
    {
        bjra(h);
        if ((flags & 0x1) != 0)
        {
            if ((flags & 0x4) == 0)
                bjaf(h);
            else
                delete(h, 64);
        }
        return h;
    }

    /// <summary>
    /// bjdt always; with 0x1, bjac, or delete with 64 when 0x4 is also set.
    /// </summary>
    internal unsafe static void* DestroyExportFontTable(ExportFontTable* h, uint flags)
    {
        bjdt(h);
        if ((flags & 0x1) != 0)
        {
            if ((flags & 0x4) == 0)
                bjac(h);
            else
                delete(h, 64);
        }
        return h;
    }

    /// <summary>
    /// bjds always; with 0x1, bjag, or delete with 88 when 0x4 is also set.
    /// </summary>
    internal unsafe static void* DestroyExportPatternTable(ExportPatternTable* h, uint flags)
    {
        bjds(h);
        if ((flags & 0x1) != 0)
        {
            if ((flags & 0x4) == 0)
                bjag(h);
            else
                delete(h, 88);
        }
        return h;
    }

    /// <summary>
    /// bjdr always; with 0x1, bjae, or delete with 88 when 0x4 is also set.
    /// </summary>
    internal unsafe static void* DestroyExportLinetypeTable(ExportLinetypeTable* h, uint flags)
    {
        bjdr(h);
        if ((flags & 0x1) != 0)
        {
            if ((flags & 0x4) == 0)
                bjae(h);
            else
                delete(h, 88);
        }
        return h;
    }

    /// <summary>
    /// bjdn always; with 0x1, bjad, or delete with 32 when 0x4 is also set.
    /// </summary>
    internal unsafe static void* DestroyExportLayerTable(ExportLayerTable* h, uint flags)
    {
        bjdn(h);
        if ((flags & 0x1) != 0)
        {
            if ((flags & 0x4) == 0)
                bjad(h);
            else
                delete(h, 32);
        }
        return h;
    }

    /// <summary>
    /// bjaa always; with 0x1, bizz, or delete with 64 when 0x4 is also set.
    /// </summary>
    internal unsafe static void* DestroyViewDisplayBackground(ViewDisplayBackground* h, uint flags)
    {
        bjaa(h);
        if ((flags & 0x1) != 0)
        {
            if ((flags & 0x4) == 0)
                bizz(h);
            else
                delete(h, 64);
        }
        return h;
    }

    /// <summary>
    /// Only bit 0x1 is tested, so flags 1 and 5 behave alike: bjwh, then delete with 16.
    /// </summary>
    internal unsafe static void* DestroyViewCropRegionShapeManager(ViewCropRegionShapeManager* h, uint flags)
    {
        bjwh(h);
        if ((flags & 0x1) != 0)
            delete(h, 16);
        return h;
    }

    /// <summary>
    /// Only bit 0x1 is tested: bjdo always, then delete with 104 when that bit is set.
    /// </summary>
    internal unsafe static void* DestroyTransformWithBoundary(TransformWithBoundary* h, uint flags)
    {
        bjdo(h);
        if ((flags & 0x1) != 0)
            delete(h, 104);
        return h;
    }

    /// <summary>
    /// bizk always; with 0x1, bizg, or delete with 152 when 0x4 is also set.
    /// </summary>
    internal unsafe static void* DestroyOverrideGraphicSettings(OverrideGraphicSettings* h, uint flags)
    {
        bizk(h);
        if ((flags & 0x1) != 0)
        {
            if ((flags & 0x4) == 0)
                bizg(h);
            else
                delete(h, 152);
        }
        return h;
    }
}
