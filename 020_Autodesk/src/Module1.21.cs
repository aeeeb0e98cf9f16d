/*
 * Converts values between native memory and managed proxy objects, with one static reader and one
 * writer per pair of types. Readers take a native pointer and assign a ref managed variable, while
 * writers take a ref managed value, a native destination and a ManagedProxyToNativeParameter that
 * they pass on to a conversion helper. Enum-like values are copied as raw 32-bit integers, and
 * nullable handles are tested by reading their first 64 bits against zero before any helper runs.
 * Lists and maps go to helpers together with a newly created tag object, and native text is
 * fetched through GetStringBuffer and copied into a managed string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Imported with the Cdecl convention and SetLastError, so the runtime records the native error
    /// code after each call. ReadString depends on the returned pointer addressing a
    /// zero-terminated buffer of 16-bit characters, because a C# char is 16 bits wide.
    /// </summary>
    [DllImport("", EntryPoint = "", CallingConvention = CallingConvention.Cdecl, SetLastError = true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe char* GetStringBuffer(AString* p0);

    /// <summary>
    /// Hands the conversion to CoordinationModelLinkOptionsFromNative and does nothing else.
    /// Because managedObj goes to the helper by ref, whatever the helper assigns is what this
    /// method's caller sees afterwards.
    /// </summary>
    internal unsafe static void ReadCoordinationModelLinkOptions(CoordinationModelLinkOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkOptionsProxy managedObj)
    {
        CoordinationModelLinkOptionsFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the proxy enum's underlying integer into the first four bytes at nativeObj, and
    /// convParam goes unused for plain values like this. For example, a proxy member whose
    /// underlying number is 3 stores the int 3. The destination must be valid and writable for at
    /// least four bytes.
    /// </summary>
    internal unsafe static void WriteExternalDataTypeStatus(ref Autodesk.Revit.Proxy.DB.ExternalDataTypeStatusProxy managedObj, ExternalDataTypeStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// A new tag object is created on every call and passed to UVListFromNative with the list by
    /// ref, so the helper can assign a new list instead of filling an existing one.
    /// </summary>
    internal unsafe static void ReadUVList(NativeUVList* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.UVProxy> managedObj)
    {
        _api_proxytype_tag_arr _arrayParam = new _api_proxytype_tag_arr();
        UVListFromNative(nativeObj, ref managedObj, _arrayParam);
    }

    /// <summary>
    /// The native colour is a single unsigned 32-bit value, and this method passes it whole to the
    /// ColorProxy constructor without unpacking anything itself. nativeObj must point to at least
    /// four readable bytes.
    /// </summary>
    internal unsafe static void ReadColor(uint* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorProxy managedObj)
    {
        managedObj = new Autodesk.Revit.Proxy.DB.ColorProxy(*nativeObj);
    }

    /// <summary>
    /// The string(char*) constructor copies characters up to the first '\0', so the managed result
    /// is an independent copy and stays unaffected if the native buffer changes or is released
    /// later. A null buffer produces an empty string rather than null.
    /// </summary>
    internal unsafe static void ReadString(AString* nativeObj, ref string managedObj)
    {
        managedObj = (string)(new string(GetStringBuffer(nativeObj)));
    }

    /// <summary>
    /// The native block holds a nested structure, an outer list of inner XYZ lists.
    /// XYZListListFromNative builds both levels and receives the outer list by ref, so it can
    /// assign it.
    /// </summary>
    internal unsafe static void ReadXYZListList(NativeBlock03* nativeObj, ref IList<IList<Autodesk.Revit.Proxy.DB.XYZProxy>> managedObj)
    {
        _api_proxytype_tag_arr _arrayParam = new _api_proxytype_tag_arr();
        XYZListListFromNative(nativeObj, ref managedObj, _arrayParam);
    }

    /// <summary>
    /// Follows the plain list pattern: a fresh array tag, then
    /// ExternalDataPropertyInfoListFromNative receives managedObj by ref and produces the list.
    /// </summary>
    internal unsafe static void ReadExternalDataPropertyInfoList(ExternalDataPropertyInfoListHandle* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.ExternalDataPropertyInfoProxy> managedObj)
    {
        _api_proxytype_tag_arr _arrayParam = new _api_proxytype_tag_arr();
        ExternalDataPropertyInfoListFromNative(nativeObj, ref managedObj, _arrayParam);
    }

    /// <summary>
    /// Reads four bytes and casts them to the proxy enum. A C# enum cast does no range check, so a
    /// native number with no matching member still becomes a value; it simply fails an
    /// Enum.IsDefined test.
    /// </summary>
    internal unsafe static void ReadExternalDataTypeStatus(ExternalDataTypeStatus.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalDataTypeStatusProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.ExternalDataTypeStatusProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Returns the same handle pointer it was given. It makes no copy, does no null check and
    /// changes nothing about who owns the handle.
    /// </summary>
    internal unsafe static NativeHandle2* PassThroughHandle(NativeHandle2* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The managed list goes to UVListToNative by ref, together with convParam and a fresh array
    /// tag, and the helper fills the native list at nativeObj.
    /// </summary>
    internal unsafe static void WriteUVList(ref IList<Autodesk.Revit.Proxy.DB.UVProxy> managedObj, NativeUVList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr _arrayParam = new _api_proxytype_tag_arr();
        UVListToNative(ref managedObj, nativeObj, convParam, _arrayParam);
    }

    /// <summary>
    /// Counterpart of ReadXYZListList: the nested managed lists are flattened into the native block
    /// by XYZListListToNative, which receives convParam and a fresh array tag.
    /// </summary>
    internal unsafe static void WriteXYZListList(ref IList<IList<Autodesk.Revit.Proxy.DB.XYZProxy>> managedObj, NativeBlock03* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr _arrayParam = new _api_proxytype_tag_arr();
        XYZListListToNative(ref managedObj, nativeObj, convParam, _arrayParam);
    }

    /// <summary>
    /// Reinterprets the first eight bytes at x as a long and returns true only when all of them are
    /// zero. The bool is marshalled as a single byte, and reserved is ignored. x itself must not be
    /// null, because it is dereferenced without a check.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsZeroFlagSet(IfcPropertyPointer* x, void* reserved)
    {
        return (*(long*)x == 0L);
    }

    /// <summary>
    /// Delegates to ModelPathFromNative and adds no null handling of its own, so any null case is
    /// left to the helper.
    /// </summary>
    internal unsafe static void ReadModelPath(ModelPath* nativeObj, ref Autodesk.Revit.Proxy.DB.ModelPathProxy managedObj)
    {
        ModelPathFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// managedObj is taken by ref but passed to the helper by value, so the helper can read the
    /// proxy but cannot replace the caller's variable. nativeObj is a slot that receives a native
    /// pointer, not the object itself.
    /// </summary>
    internal unsafe static void WriteExternalResourceReferenceUpdatedData(ref Autodesk.Revit.Proxy.DB.ExternalResourceReferenceUpdatedDataForWorksharingProxy managedObj, ExternalResourceReferenceUpdatedDataForWorksharing** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ExternalResourceReferenceUpdatedDataToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Unlike the plain list readers, this one passes an owner-array tag
    /// (_api_proxytype_tag_ownerarr), and the conversion is done by LoadResourceLoadData.
    /// </summary>
    internal unsafe static void ReadExternalResourceLoadDataList(NativeExternalResourceLoadDataList* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy> managedObj)
    {
        _api_proxytype_tag_ownerarr _arrayParam = new _api_proxytype_tag_ownerarr();
        LoadResourceLoadData(nativeObj, ref managedObj, _arrayParam);
    }

    /// <summary>
    /// Forwards directly to ExternalResourceTypeFromNative; the helper alone decides what to assign
    /// to managedObj.
    /// </summary>
    internal unsafe static void ReadExternalResourceType(ExternalResourceType* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceTypeProxy managedObj)
    {
        ExternalResourceTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Stores the status as a 32-bit integer at nativeObj. The same raw int layout is used by every
    /// enum writer in this class.
    /// </summary>
    internal unsafe static void WriteResourceVersionStatus(ref Autodesk.Revit.Proxy.DB.ResourceVersionStatusProxy managedObj, ResourceVersionStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Tests the pointer itself, not the memory it points to, and yields a null proxy for a null
    /// pointer. Otherwise it wraps the same native address in a new proxy, passing false as the
    /// second constructor argument. Each call builds a new object, so reading one address twice
    /// gives two distinct managed instances.
    /// </summary>
    internal unsafe static void ReadExternalResourceBrowserData(ExternalResourceBrowserData* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceBrowserDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ExternalResourceBrowserDataProxy)(new Autodesk.Revit.Proxy.DB.ExternalResourceBrowserDataProxy(nativeObj, false));
        }
    }

    /// <summary>
    /// Same null-pointer-then-wrap pattern as ReadExternalResourceBrowserData: a null address gives
    /// null, and any other address gets a new proxy built with false as its second argument.
    /// </summary>
    internal unsafe static void ReadExternalResourceServerExtensions(ExternalResourceServerExtensions* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceServerExtensionsProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = (Autodesk.Revit.Proxy.DB.ExternalResourceServerExtensionsProxy)(new Autodesk.Revit.Proxy.DB.ExternalResourceServerExtensionsProxy(nativeObj, false));
        }
    }

    /// <summary>
    /// Forwards to ExternalResourceReferenceUpdatedDataFromNative, which pairs with the writer
    /// above that hands the same proxy type to native code.
    /// </summary>
    internal unsafe static void ReadExternalResourceReferenceUpdatedData(ExternalResourceReferenceUpdatedDataForWorksharing* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceReferenceUpdatedDataForWorksharingProxy managedObj)
    {
        ExternalResourceReferenceUpdatedDataFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Uses yet another tag type, _api_proxytype_tag_ownerarrref, which separates this
    /// reference-list writer from the owner-array reader of the same element type.
    /// </summary>
    internal unsafe static void WriteExternalResourceLoadDataRefList(ref IList<Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy> managedObj, NativeExternalResourceLoadDataRefList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_ownerarrref _arrayParam = new _api_proxytype_tag_ownerarrref();
        ExternalResourceLoadDataToNative(ref managedObj, nativeObj, convParam, _arrayParam);
    }

    /// <summary>
    /// Pointer-to-pointer handoff: ExternalResourceLoadContextToNative gets the proxy by value and
    /// a slot into which it can store a native pointer.
    /// </summary>
    internal unsafe static void WriteExternalResourceLoadContext(ref Autodesk.Revit.Proxy.DB.ExternalResourceLoadContextProxy managedObj, ExternalResourceLoadContext** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ExternalResourceLoadContextToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same handoff shape as the load-context writer. The helper is responsible for what ends up in
    /// *nativeObj, including the null-proxy case.
    /// </summary>
    internal unsafe static void WriteExternalResourceBrowserData(ref Autodesk.Revit.Proxy.DB.ExternalResourceBrowserDataProxy managedObj, ExternalResourceBrowserData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ExternalResourceBrowserDataToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Writer counterpart of ReadExternalResourceServerExtensions; the proxy is passed by value and
    /// the native result goes into the slot at nativeObj.
    /// </summary>
    internal unsafe static void WriteExternalResourceServerExtensions(ref Autodesk.Revit.Proxy.DB.ExternalResourceServerExtensionsProxy managedObj, ExternalResourceServerExtensions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ExternalResourceServerExtensionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The managed target is an interface type, not a concrete proxy, and ExternalDataFromNative
    /// decides what object, if any, to assign through the ref parameter.
    /// </summary>
    internal unsafe static void ReadExternalDataBase(IExternalData* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalService.IExternalDataBase managedObj)
    {
        ExternalDataFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the response as a raw 32-bit integer with no validation, so any value the proxy enum
    /// holds reaches native code unchanged.
    /// </summary>
    internal unsafe static void WriteDisparityResponse(ref Autodesk.Revit.Proxy.DB.ExternalService.DisparityResponseProxy managedObj, DisparityResponse.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the cause as four bytes and casts it, and out-of-range numbers pass through as
    /// undefined enum values.
    /// </summary>
    internal unsafe static void ReadServerChangeCause(ServerChangeCause.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalService.ServerChangeCauseProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.ExternalService.ServerChangeCauseProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The GUID goes through GuidFromNative instead of a raw memory copy, so any field-order
    /// handling stays in that helper.
    /// </summary>
    internal unsafe static void ReadGuid(GUIDvalue* nativeObj, ref Guid managedObj)
    {
        GuidFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts only the address. The memory it points to is never read, so a null pointer simply
    /// becomes IntPtr.Zero.
    /// </summary>
    internal unsafe static void ReadIntPtr(void* nativeObj, ref IntPtr managedObj)
    {
        IntPtr h = (IntPtr)(nativeObj);
        managedObj = h;
    }

    /// <summary>
    /// Stores the managed address into the pointer-sized slot at nativeObj, which is eight bytes in
    /// a 64-bit process. nativeObj must address writable memory, and convParam is ignored.
    /// </summary>
    internal unsafe static void WriteIntPtr(ref IntPtr managedObj, void** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *nativeObj = (void *)managedObj;
    }

    /// <summary>
    /// Same zero test as IsZeroFlagSet: the first eight bytes read as a long, true when they equal
    /// 0, and the result marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullNativeHandle(NativeSizeBlock* x, void* reserved)
    {
        return (*(long*)x == 0L);
    }

    /// <summary>
    /// Forwards to IFCCategoryTemplateFromNative with no extra checks.
    /// </summary>
    internal unsafe static void ReadIFCCategoryTemplate(IFCCategoryTemplate* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCCategoryTemplateProxy managedObj)
    {
        IFCCategoryTemplateFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Map reader: a fresh map tag (_api_proxytype_tag_map) goes to ExportCategoryMapFromNative,
    /// which builds the key/value dictionary and assigns it through the ref parameter.
    /// </summary>
    internal unsafe static void ReadExportCategoryMap(CoreRuntime.NativeExportCategoryMap* nativeObj, ref IDictionary<Autodesk.Revit.Proxy.DB.ExportIFCCategoryKeyProxy, Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy> managedObj)
    {
        _api_proxytype_tag_map h = new _api_proxytype_tag_map();
        ExportCategoryMapFromNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Converts a single category key for native use. The key goes to the helper by value, and the
    /// native result is placed through the slot at nativeObj.
    /// </summary>
    internal unsafe static void WriteExportIFCCategoryKey(ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryKeyProxy managedObj, ExportIFCCategoryKey** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ExportIFCCategoryKeyToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Plain forwarding reader. The nullable variant below reuses the same helper after its own
    /// zero check.
    /// </summary>
    internal unsafe static void ReadExportIFCCategoryInfo(ExportIFCCategoryInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy managedObj)
    {
        ExportIFCCategoryInfoFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Raw 32-bit store of the sub-category id's underlying number, matching the int read by
    /// ReadCustomSubCategoryId.
    /// </summary>
    internal unsafe static void WriteCustomSubCategoryId(ref Autodesk.Revit.Proxy.DB.CustomSubCategoryIdProxy managedObj, CustomSubCategoryId.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Looks inside the block instead of testing the pointer. A block whose first eight bytes are 0
    /// yields null without calling the helper, and any nonzero first long leads to a full
    /// conversion. nativeObj itself must be valid, because it is always dereferenced.
    /// </summary>
    internal unsafe static void ReadNullableExportIFCCategoryInfo(NativeSizeBlock* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            ExportIFCCategoryInfoFromNative(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Map writer: ExportCategoryMapToNative receives the dictionary by ref along with convParam
    /// and a fresh map tag.
    /// </summary>
    internal unsafe static void WriteExportCategoryMap(ref IDictionary<Autodesk.Revit.Proxy.DB.ExportIFCCategoryKeyProxy, Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy> managedObj, CoreRuntime.NativeExportCategoryMap* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_map h = new _api_proxytype_tag_map();
        ExportCategoryMapToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Returns the map pointer unchanged, without copying the map or checking for null.
    /// </summary>
    internal unsafe static CoreRuntime.NativeExportCategoryMap* PassThroughExportCategoryMap(CoreRuntime.NativeExportCategoryMap* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Writes category info through a pointer slot, with the proxy passed by value to
    /// ExportIFCCategoryInfoToNative.
    /// </summary>
    internal unsafe static void WriteExportIFCCategoryInfo(ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy managedObj, ExportIFCCategoryInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ExportIFCCategoryInfoToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Four-byte read cast to the proxy enum, the inverse of WriteCustomSubCategoryId.
    /// </summary>
    internal unsafe static void ReadCustomSubCategoryId(CustomSubCategoryId.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.CustomSubCategoryIdProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.CustomSubCategoryIdProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Version numbers cross the boundary as raw ints in both directions, so the native and managed
    /// enums must keep the same numeric values.
    /// </summary>
    internal unsafe static void ReadIFCVersion(IFCVersion.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCVersionProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.IFCVersionProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteIFCVersion(ref Autodesk.Revit.Proxy.DB.IFCVersionProxy managedObj, IFCVersion.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Returns true when the handle's first eight bytes are zero. ReadLinkConversionData applies
    /// the same test before converting.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullLinkConversionDataHandle(LinkConversionDataHandle* x, void* reserved)
    {
        return (*(long*)x == 0L);
    }

    /// <summary>
    /// The IFC import enums that follow all use the same four-byte read and write, with no
    /// translation table between the native and proxy numbers.
    /// </summary>
    internal unsafe static void ReadIFCImportIntent(IFCImportIntent.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFC.IFCImportIntentProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.IFC.IFCImportIntentProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteIFCImportIntent(ref Autodesk.Revit.Proxy.DB.IFC.IFCImportIntentProxy managedObj, IFCImportIntent.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadIFCImportAction(IFCImportAction.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFC.IFCImportActionProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.IFC.IFCImportActionProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteIFCImportAction(ref Autodesk.Revit.Proxy.DB.IFC.IFCImportActionProxy managedObj, IFCImportAction.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Orientation is read as a raw int, so a native value of 0 becomes the proxy member whose
    /// underlying value is 0.
    /// </summary>
    internal unsafe static void ReadIFCLinkOrientation(IFCLinkOrientation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFC.IFCLinkOrientationProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.IFC.IFCLinkOrientationProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteIFCLinkOrientation(ref Autodesk.Revit.Proxy.DB.IFC.IFCLinkOrientationProxy managedObj, IFCLinkOrientation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Position uses the same raw int read as orientation, and out-of-range numbers are kept rather
    /// than rejected.
    /// </summary>
    internal unsafe static void ReadIFCLinkPosition(IFCLinkPosition.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFC.IFCLinkPositionProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.IFC.IFCLinkPositionProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteIFCLinkPosition(ref Autodesk.Revit.Proxy.DB.IFC.IFCLinkPositionProxy managedObj, IFCLinkPosition.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The zero test runs before TakeLinkConversionData, so the helper only ever sees a handle
    /// whose first long is nonzero, and an empty handle becomes a null proxy.
    /// </summary>
    internal unsafe static void ReadLinkConversionData(LinkConversionDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkConversionDataProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeLinkConversionData(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Zero test for the property-mapping handle block. ReadIFCPropertyMappingInfo performs the
    /// same check inline.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullIFCPropertyMappingInfoHandle(NativeLongBlock12* x, void* reserved)
    {
        return (*(long*)x == 0L);
    }

    /// <summary>
    /// Forwards to IFCParameterTemplateFromNative.
    /// </summary>
    internal unsafe static void ReadIFCParameterTemplate(IFCParameterTemplate* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCParameterTemplateProxy managedObj)
    {
        IFCParameterTemplateFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Raw 32-bit store of the setup type, with convParam unused.
    /// </summary>
    internal unsafe static void WritePropertySetupType(ref Autodesk.Revit.Proxy.DB.PropertySetupTypeProxy managedObj, PropertySetupType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void WritePropertySelectionType(ref Autodesk.Revit.Proxy.DB.PropertySelectionTypeProxy managedObj, PropertySelectionType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Owner-array tag again, here for the list of property-mapping entries, converted by
    /// ConvertIFCPropertyMappingInfoFromNative.
    /// </summary>
    internal unsafe static void ReadIFCPropertyMappingInfoList(OpaqueSlotD* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.IFCPropertyMappingInfoProxy> managedObj)
    {
        _api_proxytype_tag_ownerarr _arrayParam = new _api_proxytype_tag_ownerarr();
        ConvertIFCPropertyMappingInfoFromNative(nativeObj, ref managedObj, _arrayParam);
    }

    /// <summary>
    /// The same block type as IsNullIFCPropertyMappingInfoHandle. A zero first long yields null,
    /// and otherwise TakeIfcPropertyMappingInfo produces the proxy.
    /// </summary>
    internal unsafe static void ReadIFCPropertyMappingInfo(NativeLongBlock12* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCPropertyMappingInfoProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeIfcPropertyMappingInfo(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Passes the proxy by value and a pointer slot to ToNativeIfcPropertyMappingInfo.
    /// </summary>
    internal unsafe static void WriteIFCPropertyMappingInfo(ref Autodesk.Revit.Proxy.DB.IFCPropertyMappingInfoProxy managedObj, IFCPropertyMappingInfo** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeIfcPropertyMappingInfo(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Zero test for the user-defined-property handle, used in the same way as the other IsNull
    /// checks.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullIFCUserDefinedPropertyHandle(NativeLongBlock14* x, void* reserved)
    {
        return (*(long*)x == 0L);
    }

    /// <summary>
    /// Raw int read of the property set type, mirrored by the writer below.
    /// </summary>
    internal unsafe static void ReadIFCUserDefinedPropertySetType(IFCUserDefinedPropertySetType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteIFCUserDefinedPropertySetType(ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetTypeProxy managedObj, IFCUserDefinedPropertySetType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Converts one property set. The list reader below handles whole lists of these with an array
    /// tag.
    /// </summary>
    internal unsafe static void ReadIFCUserDefinedPropertySet(IFCUserDefinedPropertySet* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetProxy managedObj)
    {
        IFCUserDefinedPropertySetFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Plain array tag (_api_proxytype_tag_arr), unlike the owner-array tag used for the individual
    /// properties list.
    /// </summary>
    internal unsafe static void ReadIFCUserDefinedPropertySetList(NativeBlock09* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertySetProxy> managedObj)
    {
        _api_proxytype_tag_arr _arrayParam = new _api_proxytype_tag_arr();
        IFCUserDefinedPropertySetListFromNative(nativeObj, ref managedObj, _arrayParam);
    }

    /// <summary>
    /// Hands the proxy to ToNativeIfcUserDefinedProperty by value, so reassigning inside the helper
    /// cannot change the caller's variable.
    /// </summary>
    internal unsafe static void WriteIFCUserDefinedProperty(ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyProxy managedObj, IFCUserDefinedProperty** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeIfcUserDefinedProperty(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A zero first long means no property and gives null. Otherwise TakeIfcUserDefinedProperty
    /// fills managedObj.
    /// </summary>
    internal unsafe static void ReadIFCUserDefinedProperty(NativeLongBlock14* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            TakeIfcUserDefinedProperty(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Reads the list of individual properties with an owner-array tag, through
    /// ConvertIFCUserDefinedPropertyFromNative.
    /// </summary>
    internal unsafe static void ReadIFCUserDefinedPropertyList(OpaqueSlotE* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyProxy> managedObj)
    {
        _api_proxytype_tag_ownerarr _arrayParam = new _api_proxytype_tag_ownerarr();
        ConvertIFCUserDefinedPropertyFromNative(nativeObj, ref managedObj, _arrayParam);
    }

    /// <summary>
    /// Four-byte integer store of the property type.
    /// </summary>
    internal unsafe static void WriteIFCUserDefinedPropertyType(ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyTypeProxy managedObj, IFCUserDefinedPropertyType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadIFCUserDefinedPropertyType(IFCUserDefinedPropertyType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The managed proxy type (ExternallyTaggedNonBRepsProxy) is named differently from the native
    /// type it is written to. The helper receives it by value.
    /// </summary>
    internal unsafe static void WriteExternallyTaggedGeometryObjects(ref Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy managedObj, ExternallyTaggedGeometryObjects** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeExternallyTaggedGeometryObjects(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The ForgeTypeId list goes to ToNativeForgeTypeId by ref with a fresh array tag.
    /// </summary>
    internal unsafe static void WriteForgeTypeIdList(ref IList<Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy> managedObj, BldNativeHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr _arrayParam = new _api_proxytype_tag_arr();
        ToNativeForgeTypeId(ref managedObj, nativeObj, convParam, _arrayParam);
    }

    /// <summary>
    /// External geometry ids are written as a list through ExternalGeometryIdListToNative with a
    /// fresh array tag.
    /// </summary>
    internal unsafe static void WriteExternalGeometryIdList(ref IList<Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy> managedObj, FqbNativeHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr _arrayParam = new _api_proxytype_tag_arr();
        ExternalGeometryIdListToNative(ref managedObj, nativeObj, convParam, _arrayParam);
    }

    /// <summary>
    /// A null pointer gives a null proxy. Otherwise a new proxy wraps the native address, with
    /// false as its second argument.
    /// </summary>
    internal unsafe static void ReadMoveConstraintSettings(MoveConstraintSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = (Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy)(new Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy(nativeObj, false));
        }
    }

    /// <summary>
    /// Inverse of WriteExternallyTaggedGeometryObjects, using the same mismatched proxy name.
    /// </summary>
    internal unsafe static void ReadExternallyTaggedGeometryObjects(ExternallyTaggedGeometryObjects* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternallyTaggedNonBRepsProxy managedObj)
    {
        ExternallyTaggedGeometryObjectsFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Reads ForgeTypeId values into a list through FromNativeForgeTypeId, with the list passed by
    /// ref.
    /// </summary>
    internal unsafe static void ReadForgeTypeIdList(BldNativeHandle* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy> managedObj)
    {
        _api_proxytype_tag_arr _arrayParam = new _api_proxytype_tag_arr();
        FromNativeForgeTypeId(nativeObj, ref managedObj, _arrayParam);
    }

    /// <summary>
    /// Array-tag reader for external geometry ids, the counterpart of the writer above.
    /// </summary>
    internal unsafe static void ReadExternalGeometryIdList(FqbNativeHandle* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy> managedObj)
    {
        _api_proxytype_tag_arr _arrayParam = new _api_proxytype_tag_arr();
        ExternalGeometryIdListFromNative(nativeObj, ref managedObj, _arrayParam);
    }

    /// <summary>
    /// Hands the settings to ToNativeMoveConstraintSettings together with the pointer slot that
    /// receives the native object.
    /// </summary>
    internal unsafe static void WriteMoveConstraintSettings(ref Autodesk.Revit.Proxy.DB.MoveConstraintSettingsProxy managedObj, MoveConstraintSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeMoveConstraintSettings(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Null pointer gives null. Otherwise a fresh proxy wraps the address, with false passed to its
    /// constructor.
    /// </summary>
    internal unsafe static void ReadIFCConfigurationUpgradeData(IFCConfigurationUpgradeData* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = (Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy)(new Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy(nativeObj, false));
        }
    }

    /// <summary>
    /// Writer counterpart of the upgrade-data reader, passing the proxy by value.
    /// </summary>
    internal unsafe static void WriteIFCConfigurationUpgradeData(ref Autodesk.Revit.Proxy.DB.IFCConfigurationUpgradeDataProxy managedObj, IFCConfigurationUpgradeData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        IFCConfigurationUpgradeDataToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Export options are converted entirely by NavisworksExportOptionsFromNative, with no null
    /// test here.
    /// </summary>
    internal unsafe static void ReadNavisworksExportOptions(NavisworksExportOptions* nativeObj, ref Autodesk.Revit.Proxy.DB.NavisworksExportOptionsProxy managedObj)
    {
        NavisworksExportOptionsFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Scenario and result values below are exchanged as raw 32-bit integers in both directions.
    /// </summary>
    internal unsafe static void ReadOpenConflictScenario(OpenConflictScenario.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OpenConflictScenarioProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.OpenConflictScenarioProxy)(*(int*)nativeObj);
    }

    internal unsafe static void WriteOpenConflictResult(ref Autodesk.Revit.Proxy.DB.OpenConflictResultProxy managedObj, OpenConflictResult.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void WriteOpenConflictScenario(ref Autodesk.Revit.Proxy.DB.OpenConflictScenarioProxy managedObj, OpenConflictScenario.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadOpenConflictResult(OpenConflictResult.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OpenConflictResultProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.OpenConflictResultProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// The PDF parameter dictionary is written through a pointer slot by
    /// ToNativePdfParameterDictionary.
    /// </summary>
    internal unsafe static void WritePDFParameterDictionary(ref Autodesk.Revit.Proxy.DB.PDFParameterDictionaryProxy managedObj, PDFParameterDictionary** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativePdfParameterDictionary(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same wrap-or-null pattern: the proxy refers to the native dictionary's address and is not a
    /// copy made in this method.
    /// </summary>
    internal unsafe static void ReadPDFParameterDictionary(PDFParameterDictionary* nativeObj, ref Autodesk.Revit.Proxy.DB.PDFParameterDictionaryProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = (Autodesk.Revit.Proxy.DB.PDFParameterDictionaryProxy)(new Autodesk.Revit.Proxy.DB.PDFParameterDictionaryProxy(nativeObj, false));
        }
    }

    /// <summary>
    /// Writes a single PDF parameter through the pointer slot.
    /// </summary>
    internal unsafe static void WritePDFParameter(ref Autodesk.Revit.Proxy.DB.PDFParameterProxy managedObj, PDFParameter** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativePdfParameter(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A null pointer gives a null proxy. Otherwise a new proxy wraps the parameter's address.
    /// </summary>
    internal unsafe static void ReadPDFParameter(PDFParameter* nativeObj, ref Autodesk.Revit.Proxy.DB.PDFParameterProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = (Autodesk.Revit.Proxy.DB.PDFParameterProxy)(new Autodesk.Revit.Proxy.DB.PDFParameterProxy(nativeObj, false));
        }
    }

    /// <summary>
    /// Link types are read from a native symbol pointer by RevitLinkTypeFromNative, which also owns
    /// the null handling.
    /// </summary>
    internal unsafe static void ReadRevitLinkType(RvtLinkSymbol* nativeObj, ref Autodesk.Revit.Proxy.DB.RevitLinkTypeProxy managedObj)
    {
        RevitLinkTypeFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Raw int store of the unload-locally option, matching the raw int reader below.
    /// </summary>
    internal unsafe static void WriteSaveModifiedLinksOptionsForUnloadLocally(ref Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsForUnloadLocallyProxy managedObj, SaveModifiedLinksOptionsForUnloadLocally.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Link type proxy passed by value to ToNativeRevitLinkType, which writes into the pointer
    /// slot.
    /// </summary>
    internal unsafe static void WriteRevitLinkType(ref Autodesk.Revit.Proxy.DB.RevitLinkTypeProxy managedObj, RvtLinkSymbol** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeRevitLinkType(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ReadSaveModifiedLinksOptionsForUnloadLocally(SaveModifiedLinksOptionsForUnloadLocally.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsForUnloadLocallyProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsForUnloadLocallyProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Raw int store of the save option, the inverse of ReadSaveModifiedLinksOptions.
    /// </summary>
    internal unsafe static void WriteSaveModifiedLinksOptions(ref Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsProxy managedObj, SaveModifiedLinksOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ReadSaveModifiedLinksOptions(SaveModifiedLinksOptions.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.SaveModifiedLinksOptionsProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Steel geometry data is converted by SteelElementGeometryDataFromNative, and the writer below
    /// uses the matching ToNative helper.
    /// </summary>
    internal unsafe static void ReadSteelElementGeometryData(SteelElementGeometryData* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryDataProxy managedObj)
    {
        SteelElementGeometryDataFromNative(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The curve loop goes to ToNativeCurveLoop by value, and the native loop is returned through
    /// the slot at nativeObj.
    /// </summary>
    internal unsafe static void WriteCurveLoop(ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj, CurveLoop** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeCurveLoop(managedObj, nativeObj, convParam);
    }

    internal unsafe static void WriteGeomObjectType(ref Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy managedObj, GeomObjectType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The dictionary keyed by Guid goes to GuidXYZMapToNative by ref with a fresh map tag.
    /// </summary>
    internal unsafe static void WriteGuidXYZMap(ref IDictionary<Guid, Autodesk.Revit.Proxy.DB.XYZProxy> managedObj, CoreRuntime.NativeHandleD* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_map h = new _api_proxytype_tag_map();
        GuidXYZMapToNative(ref managedObj, nativeObj, convParam, h);
    }

    internal unsafe static void WriteSteelElementGeometryData(ref Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryDataProxy managedObj, SteelElementGeometryData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ToNativeSteelElementGeometryData(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ReadCurveLoop(CurveLoop* nativeObj, ref Autodesk.Revit.Proxy.DB.CurveLoopProxy managedObj)
    {
        CurveLoopFromNative(nativeObj, ref managedObj);
    }

    internal unsafe static void ReadGeomObjectType(GeomObjectType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.Steel.GeomObjectTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Map reader counterpart: GuidXYZMapFromNative builds the dictionary and assigns it through
    /// the ref parameter.
    /// </summary>
    internal unsafe static void ReadGuidXYZMap(CoreRuntime.NativeHandleD* nativeObj, ref IDictionary<Guid, Autodesk.Revit.Proxy.DB.XYZProxy> managedObj)
    {
        _api_proxytype_tag_map h = new _api_proxytype_tag_map();
        GuidXYZMapFromNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Zero test on the handle's first eight bytes, with the result marshalled as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullEmptyHandle(NativeEmptyHandle* x, void* reserved)
    {
        return (*(long*)x == 0L);
    }

    /// <summary>
    /// The managed side is an interface (ISteelElementBase), and SteelElementToNative receives it
    /// by value with the pointer slot.
    /// </summary>
    internal unsafe static void WriteSteelElementBase(ref Autodesk.Revit.Proxy.DB.Steel.ISteelElementBase managedObj, ISteelElement** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        SteelElementToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reads an ElementId-to-Guid map with a fresh map tag, mirrored by the writer below.
    /// </summary>
    internal unsafe static void ReadElementIdGuidMap(CoreRuntime.NativeHandleG* nativeObj, ref IDictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, Guid> managedObj)
    {
        _api_proxytype_tag_map h = new _api_proxytype_tag_map();
        ElementIdGuidMapFromNative(nativeObj, ref managedObj, h);
    }

    internal unsafe static void WriteElementIdGuidMap(ref IDictionary<Autodesk.Revit.Proxy.DB.ElementIdProxy, Guid> managedObj, CoreRuntime.NativeHandleG* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_map h = new _api_proxytype_tag_map();
        ElementIdGuidMapToNative(ref managedObj, nativeObj, convParam, h);
    }

    /// <summary>
    /// Guid-to-Guid map reader. The native type is NativeGuidMap and the tag is the usual map tag.
    /// </summary>
    internal unsafe static void ReadGuidGuidMap(CoreRuntime.NativeGuidMap* nativeObj, ref IDictionary<Guid, Guid> managedObj)
    {
        _api_proxytype_tag_map h = new _api_proxytype_tag_map();
        GuidGuidMapFromNative(nativeObj, ref managedObj, h);
    }

    /// <summary>
    /// Writes a list of planes through PlaneListToNative, passing the list by ref, convParam and a
    /// fresh array tag.
    /// </summary>
    internal unsafe static void WritePlaneList(ref IList<Autodesk.Revit.Proxy.DB.PlaneProxy> managedObj, NativePlaneList* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr _arrayParam = new _api_proxytype_tag_arr();
        PlaneListToNative(ref managedObj, nativeObj, convParam, _arrayParam);
    }
}
