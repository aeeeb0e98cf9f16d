/*
 * Bridges native memory and managed proxy objects through raw pointer arithmetic on 8-byte cells.
 * Release and Clear helpers read an owned object pointer from the first 8 bytes of a holder, tear
 * the object down, zero the slot, and optionally free the holder itself. DisposeProxyLink
 * overloads reinterpret many handle types as a ProxyLink and pass it to bhui. Convert and
 * PassThrough helpers forward native pointers to conversion routines, mapping empty input to null
 * in some cases. Iterator helpers treat an 8-byte cell as a cursor that is created from a holder,
 * compared, dereferenced and advanced by a fixed element stride.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Releases the object owned by a one-pointer holder and, if asked, the holder too. With flags
    /// = 1 the object is torn down, the slot zeroed and the 8-byte holder freed. With flags = 0 the
    /// holder stays allocated but empty, so it can be reused or released again without touching the
    /// old object.
    /// </summary>
    internal static unsafe void* ReleaseElementGeometryHistory(NativeEmptyHandle* h, uint flags)
    {
        // The holder's first 8 bytes are read as the address of the owned object, so the holder
        // must be at least one pointer wide.
        SteelElementGeometryHistoryData* n = (SteelElementGeometryHistoryData*)(*(long*)h);
        // An empty slot skips teardown entirely, which makes a second release of an already-zeroed
        // holder do nothing to the old object.
        if (n != null)
        {

            // blqm is applied to the object before its address is handed to blpe, and the pointer
            // is not used after blpe returns.
            blqm(n);
            blpe((void*)n);

        }

        *(long*)h = 0L;
        // Only bit 0 of flags is tested, so flags = 3 frees the holder exactly as flags = 1 does,
        // and flags = 2 leaves it in place.
        if ((flags & 1u) != 0u)
        {

            // A sized delete of 8 bytes, matching the single pointer slot the holder consists of.
            delete((void*)h, 8ul);

        }


        // The holder address is returned even after it has been freed; when bit 0 was set the
        // caller may compare it but must not dereference it.
        return (void*)h;
    }


    /// <summary>
    /// Same release pattern as ReleaseElementGeometryHistory, but the owned object is a Pick torn
    /// down by bhyr and then bhxr.
    /// </summary>
    internal static unsafe void* ReleasePick(NativeReferenceHandle* h, uint flags)
    {
        // Reads the stored Pick address from the first 8 bytes of the reference handle.
        Pick* n = (Pick*)(*(long*)h);
        if (n != null)
        {

            bhyr(n);
            bhxr((void*)n);

        }

        *(long*)h = 0L;
        // Bit 0 of flags decides whether the handle's own 8 bytes are freed after its slot has
        // been cleared.
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    /// <summary>
    /// Reinterprets the handle as a ProxyLink, runs bhui on it, then frees the handle's 8 bytes
    /// when bit 0 of flags is set. Unlike the Release helpers, no slot is read or zeroed here; the
    /// handle address itself is what bhui receives.
    /// </summary>
    internal static unsafe void* DisposeProxyLink(fnm* h, uint flags)
    {

        // bhui runs before any delete, so the handle is still allocated while bhui works on it.
        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    /// <summary>
    /// The same dispose sequence for another handle type; only the parameter type differs, so the
    /// handle must share the ProxyLink layout for the cast to hold.
    /// </summary>
    internal static unsafe void* DisposeProxyLink(PackedLongD* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(SteelModelCallbackHandle* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(fnh* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(SteelElementHandle* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    /// <summary>
    /// Dispose overload for a save-shared-coordinates callback handle; when bit 0 of flags is set
    /// the 8-byte block is released after bhui.
    /// </summary>
    internal static unsafe void* DisposeProxyLink(SaveSharedCoordinatesCallbackHandle* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(SaveSharedCoordinatesCallbackForUnloadLocallyHandle* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(fnd* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(OffsetBlock* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(PdfParametersProviderHandle* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(PdfParameterHandle* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(PdfParameterDictionaryHandle* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(LocalLinkSharedCoordinatesSavedCallbackHandle* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }



    /// <summary>
    /// Dispose overload for a modeless UI handle; the returned address is that of the handle, valid
    /// only when bit 0 of flags was clear.
    /// </summary>
    internal static unsafe void* DisposeProxyLink(ModelessUIHandle* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(LightboxClientCallbackHandle* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(LocalPathForOpenCallbackHandle* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(PackedLongA* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(GenericRepoHelperLink* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(LightboxClientManagerLink* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    /// <summary>
    /// Tears down an owned IFCUserDefinedProperty through blob and then blnz, zeros the holder
    /// slot, and frees the holder only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* ReleaseIFCUserDefinedProperty(NativeLongBlock14* h, uint flags)
    {
        // The first 8 bytes of the block hold the property's address; zero means nothing is owned.
        IFCUserDefinedProperty* n = (IFCUserDefinedProperty*)(*(long*)h);
        if (n != null)
        {

            blob(n);
            blnz((void*)n);

        }

        *(long*)h = 0L;
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    /// <summary>
    /// Release for an owned IFCPropertyMappingInfo, using blnw followed by blns; the slot is zeroed
    /// whether or not an object was present.
    /// </summary>
    internal static unsafe void* ReleaseIFCPropertyMappingInfo(NativeLongBlock12* h, uint flags)
    {
        IFCPropertyMappingInfo* n = (IFCPropertyMappingInfo*)(*(long*)h);
        if (n != null)
        {

            blnw(n);
            blns((void*)n);

        }

        *(long*)h = 0L;
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(NativeConversionLink* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(LengthBlock* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    /// <summary>
    /// Tears down an owned ExternalResourceLoadData and frees its 40 bytes, then clears the slot
    /// and optionally frees the 8-byte holder.
    /// </summary>
    internal static unsafe void* ReleaseExternalResourceLoadData(IfcPropertyPointer* h, uint flags)
    {
        ExternalResourceLoadData* n = (ExternalResourceLoadData*)(*(long*)h);
        if (n != null)
        {

            bkeu(n);
            // The object is released with a sized delete of 40 bytes after bkeu, so it must have
            // come from an allocation of exactly that size.
            delete((void*)n, 40ul);

        }

        *(long*)h = 0L;
        // As elsewhere, flags = 1 frees the holder and flags = 0 keeps it, now holding zero.
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    internal static unsafe void* DisposeProxyLink(CentralLockedCallbackHandle* h, uint flags)
    {

        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {

            delete((void*)h, 8ul);

        }


        return (void*)h;
    }


    /// <summary>
    /// Runs bhui on the handle without freeing it and returns nothing; the caller keeps ownership
    /// of the handle's memory.
    /// </summary>
    internal static unsafe void DisposeProxyLinkInPlace(DisposableHandle* h)
    {

        // The handle is passed to bhui as a ProxyLink; the same in-place form is repeated below
        // for each handle type.
        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(SteelModelLibraryHandle* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(fnm* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(PackedLongD* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(SteelModelCallbackHandle* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(fnh* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(SteelElementHandle* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(SaveSharedCoordinatesCallbackHandle* h)
    {

        bhui((ProxyLink*)h);
    }



    internal static unsafe void DisposeProxyLinkInPlace(SaveSharedCoordinatesCallbackForUnloadLocallyHandle* h)
    {
        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(fnd* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(OffsetBlock* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(PdfParametersProviderHandle* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(PdfParameterHandle* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(PdfParameterDictionaryHandle* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(LocalLinkSharedCoordinatesSavedCallbackHandle* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(ModelessUIHandle* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(LightboxClientCallbackHandle* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(LocalPathForOpenCallbackHandle* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(PackedLongA* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(GenericRepoHelperLink* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(LightboxClientManagerLink* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(NativeConversionLink* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(LengthBlock* h)
    {

        bhui((ProxyLink*)h);
    }


    internal static unsafe void DisposeProxyLinkInPlace(CentralLockedCallbackHandle* h)
    {

        bhui((ProxyLink*)h);
    }


    /// <summary>
    /// Forwards to baud; the managed object is passed by value, so the ref argument itself is never
    /// reassigned here.
    /// </summary>
    internal static unsafe void ConvertExternalDataPropertyInfoToNative(ref Autodesk.Revit.Proxy.DB.ExternalDataPropertyInfoProxy managedObj, ExternalDataPropertyInfo** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        baud(managedObj, nativeObj, convParam);
    }


    /// <summary>
    /// Returns its argument unchanged, null included, so it can sit where a conversion step is
    /// expected.
    /// </summary>
    internal static unsafe ExternalDataPropertyInfo* PassThroughExternalDataPropertyInfo(ExternalDataPropertyInfo* t)
    {
        return t;
    }


    internal static unsafe void ConvertExternalDataPropertyInfoFromNative(ExternalDataPropertyInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalDataPropertyInfoProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        // Checks the native pointer itself, not a slot inside it, so any non-zero address yields a
        // new proxy.
        if ((nint)nativeObj == 0)
        {
            managedObj = null;
        }
        else
        {
            // The proxy wraps the native address directly, with false as its second argument.
            managedObj = new Autodesk.Revit.Proxy.DB.ExternalDataPropertyInfoProxy(nativeObj, false);
        }
    }


    /// <summary>
    /// Forwards the UV proxy and target pointer to bauf together with the conversion parameter.
    /// </summary>
    internal static unsafe void ConvertUVToNative(Autodesk.Revit.Proxy.DB.UVProxy managedObj, UVUtils.UV* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_uv tag)
    {
        bauf(managedObj, nativeObj, convParam);
    }


    internal static unsafe UVUtils.UV* PassThroughUV(UVUtils.UV* t)
    {
        return t;
    }


    internal static unsafe AetNativeHandle* PassThroughAet(AetNativeHandle* t)
    {
        return t;
    }


    /// <summary>
    /// Unlike the pointer check above, this tests the 8-byte slot inside the holder: a holder whose
    /// slot is zero gives null, even though the holder pointer is not null.
    /// </summary>
    internal static unsafe void ConvertExternalResourceLoadDataFromNative(IfcPropertyPointer* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            bawh(nativeObj, ref managedObj);
        }
    }


    /// <summary>
    /// Hands the category key straight to bbao with no null handling of its own.
    /// </summary>
    internal static unsafe void ConvertExportIFCCategoryKeyFromNative(ExportIFCCategoryKey* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryKeyProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bbao(nativeObj, ref managedObj);
    }


    internal static unsafe void ConvertExportIFCCategoryInfoFromNative(ExportIFCCategoryInfo* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bbal(nativeObj, ref managedObj);
    }


    /// <summary>
    /// A second overload that feeds a NativeSizeBlock to the same bbal routine used for
    /// ExportIFCCategoryInfo.
    /// </summary>
    internal static unsafe void ConvertExportIFCCategoryInfoFromNative(NativeSizeBlock* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryInfoProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bbal(nativeObj, ref managedObj);
    }


    internal static unsafe ExportIFCCategoryKey* PassThroughExportIFCCategoryKey(ExportIFCCategoryKey* t)
    {
        return t;
    }


    internal static unsafe ExportIFCCategoryInfo* PassThroughExportIFCCategoryInfo(ExportIFCCategoryInfo* t)
    {
        return t;
    }


    /// <summary>
    /// Defers to TakeLinkConversionData; any null handling is left to that routine.
    /// </summary>
    internal static unsafe void ConvertLinkConversionDataFromNative(LinkConversionDataHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkConversionDataProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        TakeLinkConversionData(nativeObj, ref managedObj);
    }


    internal static unsafe void ConvertIFCPropertyMappingInfoFromNative(NativeLongBlock12* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCPropertyMappingInfoProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        TakeIfcPropertyMappingInfo(nativeObj, ref managedObj);
    }


    internal static unsafe void ConvertIFCUserDefinedPropertyFromNative(NativeLongBlock14* nativeObj, ref Autodesk.Revit.Proxy.DB.IFCUserDefinedPropertyProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        TakeIfcUserDefinedProperty(nativeObj, ref managedObj);
    }


    internal static unsafe ExternalGeometryId* PassThroughExternalGeometryId(ExternalGeometryId* t)
    {
        return t;
    }


    internal static unsafe void ConvertForgeTypeIdFromNative(ForgeTypeId* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeTypeIdProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        aveu(nativeObj, ref managedObj);
    }


    internal static unsafe void ConvertExternalGeometryIdFromNative(ExternalGeometryId* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalGeometryIdProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        awug(nativeObj, ref managedObj);
    }


    internal static unsafe XYZUtils.XYZ* PassThroughXYZ(XYZUtils.XYZ* t)
    {
        return t;
    }



    internal static unsafe Plane* PassThroughPlane(Plane* t)
    {
        return t;
    }


    internal static unsafe void ConvertSteelBeamVoidIntervalToNative(ref Autodesk.Revit.Proxy.DB.Steel.SteelBeamVoidIntervalProxy managedObj, SteelBeamVoidInterval** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativeSteelBeamVoidInterval(managedObj, nativeObj, convParam);
    }


    internal static unsafe SteelBeamVoidInterval* PassThroughSteelBeamVoidInterval(SteelBeamVoidInterval* t)
    {
        return t;
    }


    /// <summary>
    /// A reference holder with a zero slot maps to null; otherwise caef builds the managed
    /// reference from the holder.
    /// </summary>
    internal static unsafe void ConvertReferenceFromNative(NativeReferenceHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            caef(nativeObj, ref managedObj);
        }
    }


    /// <summary>
    /// Same slot-based null test as the reference conversion; a non-empty holder goes to bblw.
    /// </summary>
    internal static unsafe void ConvertSteelElementGeometryHistoryDataFromNative(NativeEmptyHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryHistoryDataProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            bblw(nativeObj, ref managedObj);
        }
    }


    internal static unsafe void ConvertPlaneFromNative(Plane* nativeObj, ref Autodesk.Revit.Proxy.DB.PlaneProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bblr(nativeObj, ref managedObj);
    }


    internal static unsafe void ConvertSteelBeamVoidIntervalFromNative(SteelBeamVoidInterval* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelBeamVoidIntervalProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        cahg(nativeObj, ref managedObj);
    }


    internal static unsafe CurveLoop* PassThroughCurveLoop(CurveLoop* t)
    {
        return t;
    }


    /// <summary>
    /// Passes the managed object by value to ToNativeSteelElementGeometryHistoryData, which writes
    /// through the pointer-to-pointer.
    /// </summary>
    internal static unsafe void ConvertSteelElementGeometryHistoryDataToNative(ref Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryHistoryDataProxy managedObj, SteelElementGeometryHistoryData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ToNativeSteelElementGeometryHistoryData(managedObj, nativeObj, convParam);
    }


    /// <summary>
    /// Exchanges two pointer slots through a temporary. If both arguments are the same address the
    /// value is left as it was.
    /// </summary>
    internal static unsafe void SwapExternalGeometryIds(ExternalGeometryId** _Left, ExternalGeometryId** _Right)
    {
        ExternalGeometryId* hd = *_Left;
        *_Left = *_Right;
        *_Right = hd;
    }



    /// <summary>
    /// Swaps two pointer-to-pointer slots; only the outer slots change, never the pointed-to
    /// arrays.
    /// </summary>
    internal static unsafe void SwapExternalDataPropertyInfoPointers(ExternalDataPropertyInfo*** _Left, ExternalDataPropertyInfo*** _Right)
    {
        ExternalDataPropertyInfo** hd = *_Left;
        *_Left = *_Right;
        *_Right = hd;
    }


    internal static unsafe void SwapForgeTypeIdPointers(ForgeTypeId** _Left, ForgeTypeId** _Right)
    {
        ForgeTypeId* hd = *_Left;
        *_Left = *_Right;
        *_Right = hd;
    }


    internal static unsafe void SwapGuidValuePointers(GUIDvalue** _Left, GUIDvalue** _Right)
    {
        GUIDvalue* hd = *_Left;
        *_Left = *_Right;
        *_Right = hd;
    }


    /// <summary>
    /// Plain swap of two int pointers; the ints themselves are untouched.
    /// </summary>
    internal static unsafe void SwapIntPointers(int** _Left, int** _Right)
    {
        int* hd = *_Left;
        *_Left = *_Right;
        *_Right = hd;
    }


    /// <summary>
    /// Inverts bcxg, so the result is true exactly when bcxg reports false for the pair. The return
    /// is marshalled as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(CoreRuntime.YewRecord* h, CoreRuntime.fvj* x)
    {
        return !bcxg(h, x);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(CoreRuntime.BirchRecord* h, CoreRuntime.EmberRecord* x)
    {
        return !bcxk(h, x);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(CoreRuntime.AlderRecord* h, CoreRuntime.fvp* x)
    {
        return !bcxo(h, x);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(CoreRuntime.GroveRecord* h, CoreRuntime.FjordRecord* x)
    {
        return !bcxs(h, x);
    }


    /// <summary>
    /// Cursors of this type are compared by their stored 64-bit address only, so two cursors at the
    /// same position are equal whatever their origin.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fvg* h, NativeRuntimeCompat70.fvg* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    /// <summary>
    /// Advances the stored address by a 72-byte element stride: a cursor at 0x1000 moves to 0x1048,
    /// and three steps cover 216 bytes.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fvg* AdvanceIterator(NativeRuntimeCompat70.fvg* h)
    {

        *(long*)h += 72L;

        return h;
    }


    /// <summary>
    /// Reinterprets the current cursor address as the element; the caller must first check with
    /// IsDifferent that the cursor has not reached the end.
    /// </summary>
    internal static unsafe SteelBeamVoidInterval* GetSteelBeamVoidInterval(NativeRuntimeCompat70.fvg* h)
    {
        return (SteelBeamVoidInterval*)(*(long*)h);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fvf* h, NativeRuntimeCompat70.fvf* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    /// <summary>
    /// Steps this cursor by 216 bytes, one Plane-sized element, so from 0x2000 the next element
    /// starts at 0x20D8.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fvf* AdvanceIterator(NativeRuntimeCompat70.fvf* h)
    {

        *(long*)h += 216L;

        return h;
    }


    /// <summary>
    /// Returns the element at the cursor position without any range check.
    /// </summary>
    internal static unsafe Plane* GetPlane(NativeRuntimeCompat70.fvf* h)
    {
        return (Plane*)(*(long*)h);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fvc* h, NativeRuntimeCompat70.fvc* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    /// <summary>
    /// An 8-byte stride means each element is a single pointer-sized value.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fvc* AdvanceIterator(NativeRuntimeCompat70.fvc* h)
    {

        *(long*)h += 8L;

        return h;
    }


    /// <summary>
    /// The cursor's address is returned as a geometry history holder, so each element is itself
    /// such a holder.
    /// </summary>
    internal static unsafe NativeEmptyHandle* GetElementGeometryHistory(NativeRuntimeCompat70.fvc* h)
    {
        return (NativeEmptyHandle*)(*(long*)h);
    }


    /// <summary>
    /// Reads the first 8 bytes of the holder as a geometry history handle, exactly as the cursor
    /// form does.
    /// </summary>
    internal static unsafe NativeEmptyHandle* GetElementGeometryHistoryHandle(FqoNativeHandle* h)
    {
        return (NativeEmptyHandle*)(*(long*)h);
    }


    /// <summary>
    /// The holder's stored value is passed through bhmt and the result becomes the new cursor,
    /// written into n, which is also returned.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fvc* CreateIteratorFromHandle(FqoNativeHandle* h, NativeRuntimeCompat70.fvc* n)
    {
        *(long*)n = bhmt(*(long*)h);
        return n;

    }



    /// <summary>
    /// Copies the holder's raw value into the cursor without going through bhmt, so the result can
    /// differ from CreateIteratorFromHolder for the same holder.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fvc* CopyIteratorFromHandle(FqoNativeHandle* h, NativeRuntimeCompat70.fvc* n)
    {

        *(long*)n = *(long*)h;

        return n;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fvb* h, NativeRuntimeCompat70.fvb* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    internal static unsafe NativeRuntimeCompat70.fvb* AdvanceIterator(NativeRuntimeCompat70.fvb* h)
    {

        *(long*)h += 8L;

        return h;
    }


    /// <summary>
    /// Yields the reference holder at the current cursor position.
    /// </summary>
    internal static unsafe NativeReferenceHandle* GetRi(NativeRuntimeCompat70.fvb* h)
    {
        return (NativeReferenceHandle*)(*(long*)h);
    }



    internal static unsafe NativeReferenceHandle* GetRiFromHolder(DwsNativeHandle* h)
    {
        return (NativeReferenceHandle*)(*(long*)h);
    }


    /// <summary>
    /// Builds a reference cursor by storing bhmt of the holder's value into n.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fvb* CreateIteratorFromHolder(DwsNativeHandle* h, NativeRuntimeCompat70.fvb* n)
    {
        *(long*)n = bhmt(*(long*)h);

        return n;
    }


    /// <summary>
    /// Copies the holder value verbatim into the cursor.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fvb* CopyIteratorFromHolder(DwsNativeHandle* h, NativeRuntimeCompat70.fvb* n)
    {

        *(long*)n = *(long*)h;

        return n;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fva* h, NativeRuntimeCompat70.fva* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    internal static unsafe NativeRuntimeCompat70.fva* AdvanceIterator(NativeRuntimeCompat70.fva* h)
    {

        *(long*)h += 8L;

        return h;
    }


    /// <summary>
    /// The cursor value is returned as a pointer into an array of CurveLoop pointers, consistent
    /// with the 8-byte stride above.
    /// </summary>
    internal static unsafe CurveLoop** GetCurveLoopArray(NativeRuntimeCompat70.fva* h)
    {
        return (CurveLoop**)(*(long*)h);
    }


    /// <summary>
    /// Does nothing; the cursor is left exactly as it was.
    /// </summary>
    internal static unsafe void DestroyIterator(CoreRuntime.fvu* h)
    {
    }




    /// <summary>
    /// Zeros the cursor's 8 bytes and returns it, so a later IsDifferent against another zeroed
    /// cursor reports equal.
    /// </summary>
    internal static unsafe CoreRuntime.fvu* ClearIterator(CoreRuntime.fvu* h)
    {

        *(long*)h = 0L;
        return h;
    }


    internal static unsafe void DestroyIterator(CoreRuntime.fvj* h)
    {
    }



    internal static unsafe void DestroyIterator(CoreRuntime.fuy* h)
    {
    }


    /// <summary>
    /// Frees a buffer whose address sits in the handle's first 8 bytes. A zero value skips
    /// everything, and because the slot is zeroed afterwards a second call is a no-op.
    /// </summary>
    internal static unsafe void ReleaseBuffer(CoreRuntime.ResettableHandleA* h)
    {
        if ((ulong)(*(long*)h) != 0L)
        {

            // bdhm receives the buffer address first; bhuf follows with the same address, so the
            // order of these two calls is fixed.
            bdhm((long)(ulong)(*(long*)h));


            // After bhuf the slot is cleared, leaving the handle empty rather than pointing at
            // released memory.
            bhuf(*(long*)h);

            *(long*)h = 0L;
        }

    }


    internal static unsafe void DestroyIterator(CoreRuntime.fvv* h)
    {
    }




    internal static unsafe CoreRuntime.fvv* ClearIterator(CoreRuntime.fvv* h)
    {

        *(long*)h = 0L;
        return h;
    }


    internal static unsafe void DestroyIterator(CoreRuntime.EmberRecord* h)
    {
    }



    internal static unsafe void DestroyIterator(CoreRuntime.fuw* h)
    {
    }


    /// <summary>
    /// Same guarded release as the previous ReleaseBuffer, but bdht runs before bhuf.
    /// </summary>
    internal static unsafe void ReleaseBuffer(CoreRuntime.ResettableHandleB* h)
    {
        if ((ulong)(*(long*)h) != 0L)
        {

            bdht((long)(ulong)(*(long*)h));


            bhuf(*(long*)h);

            *(long*)h = 0L;
        }

    }


    /// <summary>
    /// Does the object teardown of ReleaseElementGeometryHistory but never frees the holder and
    /// returns nothing; the holder ends with a zero slot.
    /// </summary>
    internal static unsafe void ClearElementGeometryHistory(NativeEmptyHandle* h)
    {
        SteelElementGeometryHistoryData* n = (SteelElementGeometryHistoryData*)(*(long*)h);
        if (n != null)
        {

            blqm(n);
            blpe((void*)n);

        }

        *(long*)h = 0L;
    }


    /// <summary>
    /// Curve-loop cursor creation: bhmt of the holder value is stored in n and n is returned.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fva* CreateIteratorFromHolder(FqkNativeHandle* h, NativeRuntimeCompat70.fva* n)
    {
        *(long*)n = bhmt(*(long*)h);

        return n;
    }


    internal static unsafe NativeRuntimeCompat70.fva* CopyIteratorFromHolder(FqkNativeHandle* h, NativeRuntimeCompat70.fva* n)
    {

        *(long*)n = *(long*)h;

        return n;
    }


    /// <summary>
    /// Creates a 72-byte-stride cursor from the holder through bhmt.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fvg* CreateIteratorFromHolder(NativeBlock15* h, NativeRuntimeCompat70.fvg* n)
    {
        *(long*)n = bhmt(*(long*)h);

        return n;
    }


    internal static unsafe NativeRuntimeCompat70.fvg* CopyIteratorFromHolder(NativeBlock15* h, NativeRuntimeCompat70.fvg* n)
    {

        *(long*)n = *(long*)h;

        return n;
    }


    /// <summary>
    /// Creates a 216-byte-stride Plane cursor from the holder through bhmt.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fvf* CreateIteratorFromHolder(NativePlaneList* h, NativeRuntimeCompat70.fvf* n)
    {
        *(long*)n = bhmt(*(long*)h);

        return n;
    }


    internal static unsafe NativeRuntimeCompat70.fvf* CopyIteratorFromHolder(NativePlaneList* h, NativeRuntimeCompat70.fvf* n)
    {

        *(long*)n = *(long*)h;

        return n;
    }


    /// <summary>
    /// Leaves the cursor unchanged; ClearIterator below is the form that zeros it.
    /// </summary>
    internal static unsafe void DestroyIterator(CoreRuntime.fvw* h)
    {
    }




    internal static unsafe CoreRuntime.fvw* ClearIterator(CoreRuntime.fvw* h)
    {

        *(long*)h = 0L;
        return h;
    }


    internal static unsafe void DestroyIterator(CoreRuntime.fvp* h)
    {
    }



    internal static unsafe void DestroyIterator(CoreRuntime.fuv* h)
    {
    }


    /// <summary>
    /// Guarded release with bdia then bhuf; a zero slot causes no calls at all.
    /// </summary>
    internal static unsafe void ReleaseBuffer(CoreRuntime.ResettableHandleC* h)
    {
        if ((ulong)(*(long*)h) != 0L)
        {

            bdia((long)(ulong)(*(long*)h));


            bhuf(*(long*)h);

            *(long*)h = 0L;
        }

    }


    /// <summary>
    /// Compares two 8-byte-stride ExternalGeometryId cursors by stored address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fut* h, NativeRuntimeCompat70.fut* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    internal static unsafe NativeRuntimeCompat70.fut* AdvanceIterator(NativeRuntimeCompat70.fut* h)
    {

        *(long*)h += 8L;

        return h;
    }


    /// <summary>
    /// The cursor address is reinterpreted as the current ExternalGeometryId.
    /// </summary>
    internal static unsafe ExternalGeometryId* GetExternalGeometryId(NativeRuntimeCompat70.fut* h)
    {
        return (ExternalGeometryId*)(*(long*)h);
    }



    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fus* h, NativeRuntimeCompat70.fus* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    internal static unsafe NativeRuntimeCompat70.fus* AdvanceIterator(NativeRuntimeCompat70.fus* h)
    {

        *(long*)h += 8L;

        return h;
    }


    /// <summary>
    /// Returns the ForgeTypeId at the cursor; valid only while the cursor differs from the end.
    /// </summary>
    internal static unsafe ForgeTypeId* GetForgeTypeId(NativeRuntimeCompat70.fus* h)
    {
        return (ForgeTypeId*)(*(long*)h);
    }



    /// <summary>
    /// Initialises a geometry id cursor from bhmt of the holder's value.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fut* CreateIteratorFromHolder(FqbNativeHandle* h, NativeRuntimeCompat70.fut* n)
    {
        *(long*)n = bhmt(*(long*)h);

        return n;
    }


    internal static unsafe NativeRuntimeCompat70.fut* CopyIteratorFromHolder(FqbNativeHandle* h, NativeRuntimeCompat70.fut* n)
    {

        *(long*)n = *(long*)h;

        return n;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fur* h, NativeRuntimeCompat70.fur* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    internal static unsafe NativeRuntimeCompat70.fur* AdvanceIterator(NativeRuntimeCompat70.fur* h)
    {

        *(long*)h += 8L;

        return h;
    }


    /// <summary>
    /// Each 8-byte step lands on one block, returned here as a NativeLongBlock14, the type consumed
    /// by ReleaseIFCUserDefinedProperty.
    /// </summary>
    internal static unsafe NativeLongBlock14* GetFpw(NativeRuntimeCompat70.fur* h)
    {
        return (NativeLongBlock14*)(*(long*)h);
    }



    internal static unsafe NativeRuntimeCompat70.fur* CreateIteratorFromHolder(NativeBlock13* h, NativeRuntimeCompat70.fur* n)
    {
        *(long*)n = bhmt(*(long*)h);

        return n;
    }


    internal static unsafe NativeRuntimeCompat70.fur* CopyIteratorFromHolder(NativeBlock13* h, NativeRuntimeCompat70.fur* n)
    {

        *(long*)n = *(long*)h;

        return n;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fuq* h, NativeRuntimeCompat70.fuq* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    internal static unsafe NativeRuntimeCompat70.fuq* AdvanceIterator(NativeRuntimeCompat70.fuq* h)
    {

        *(long*)h += 8L;

        return h;
    }


    /// <summary>
    /// The 8-byte stride makes each element one pointer, so the cursor is returned as an array of
    /// property set pointers.
    /// </summary>
    internal static unsafe IFCUserDefinedPropertySet** GetIFCUserDefinedPropertySetArray(NativeRuntimeCompat70.fuq* h)
    {
        return (IFCUserDefinedPropertySet**)(*(long*)h);
    }


    internal static unsafe NativeRuntimeCompat70.fuq* CreateIteratorFromHolder(NativeBlock09* h, NativeRuntimeCompat70.fuq* n)
    {
        *(long*)n = bhmt(*(long*)h);

        return n;
    }


    internal static unsafe NativeRuntimeCompat70.fuq* CopyIteratorFromHolder(NativeBlock09* h, NativeRuntimeCompat70.fuq* n)
    {

        *(long*)n = *(long*)h;

        return n;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fup* h, NativeRuntimeCompat70.fup* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    internal static unsafe NativeRuntimeCompat70.fup* AdvanceIterator(NativeRuntimeCompat70.fup* h)
    {

        *(long*)h += 8L;

        return h;
    }


    /// <summary>
    /// The element is returned as a NativeLongBlock12, the holder type used by
    /// ReleaseIFCPropertyMappingInfo.
    /// </summary>
    internal static unsafe NativeLongBlock12* GetFpu(NativeRuntimeCompat70.fup* h)
    {
        return (NativeLongBlock12*)(*(long*)h);
    }


    internal static unsafe NativeRuntimeCompat70.fup* CreateIteratorFromHolder(NativeBlock12* h, NativeRuntimeCompat70.fup* n)
    {
        *(long*)n = bhmt(*(long*)h);

        return n;
    }


    internal static unsafe NativeRuntimeCompat70.fup* CopyIteratorFromHolder(NativeBlock12* h, NativeRuntimeCompat70.fup* n)
    {

        *(long*)n = *(long*)h;

        return n;
    }


    /// <summary>
    /// Leaves the record unchanged.
    /// </summary>
    internal static unsafe void DestroyIterator(CoreRuntime.EightByteRecord20* h)
    {
    }




    /// <summary>
    /// Writes zero into the record's first 8 bytes and returns it.
    /// </summary>
    internal static unsafe CoreRuntime.EightByteRecord20* ClearIterator(CoreRuntime.EightByteRecord20* h)
    {

        *(long*)h = 0L;
        return h;
    }


    internal static unsafe void DestroyIterator(CoreRuntime.FjordRecord* h)
    {
    }



    internal static unsafe void DestroyIterator(CoreRuntime.IvoryRecord* h)
    {
    }


    /// <summary>
    /// Guarded release through bdih then bhuf, zeroing the slot afterwards so repeated calls do
    /// nothing.
    /// </summary>
    internal static unsafe void ReleaseBuffer(CoreRuntime.EightByteRecord01* h)
    {
        if ((ulong)(*(long*)h) != 0L)
        {

            bdih((long)(ulong)(*(long*)h));


            bhuf(*(long*)h);

            *(long*)h = 0L;
        }

    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fum* h, NativeRuntimeCompat70.fum* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    internal static unsafe NativeRuntimeCompat70.fum* AdvanceIterator(NativeRuntimeCompat70.fum* h)
    {

        *(long*)h += 8L;

        return h;
    }


    /// <summary>
    /// Yields the property pointer holder at the current cursor, the type
    /// ReleaseExternalResourceLoadDataContents takes.
    /// </summary>
    internal static unsafe IfcPropertyPointer* GetErp(NativeRuntimeCompat70.fum* h)
    {
        return (IfcPropertyPointer*)(*(long*)h);
    }


    /// <summary>
    /// Reads the holder's first 8 bytes as an IfcPropertyPointer, the same value
    /// CopyIteratorFromHolder stores for this holder.
    /// </summary>
    internal static unsafe IfcPropertyPointer* GetErp(IfcPropertyArrayHandle* h)
    {
        return (IfcPropertyPointer*)(*(long*)h);
    }



    /// <summary>
    /// Stores bhmt of the holder's value as the starting cursor.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.fum* CreateIteratorFromHolder(IfcPropertyArrayHandle* h, NativeRuntimeCompat70.fum* n)
    {
        *(long*)n = bhmt(*(long*)h);

        return n;
    }


    internal static unsafe NativeRuntimeCompat70.fum* CopyIteratorFromHolder(IfcPropertyArrayHandle* h, NativeRuntimeCompat70.fum* n)
    {

        *(long*)n = *(long*)h;

        return n;
    }


    /// <summary>
    /// Tears down the ExternalResourceLoadData through bkeu and a 40-byte delete, then zeros the
    /// slot; the holder itself is never freed.
    /// </summary>
    internal static unsafe void ReleaseExternalResourceLoadDataContents(IfcPropertyPointer* h)
    {
        ExternalResourceLoadData* n = (ExternalResourceLoadData*)(*(long*)h);
        if (n != null)
        {

            bkeu(n);
            delete((void*)n, 40ul);

        }

        *(long*)h = 0L;
    }


    /// <summary>
    /// Cursor equality by stored address for the 8-byte-stride Aet sequence.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.fuk* h, NativeRuntimeCompat70.fuk* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    internal static unsafe NativeRuntimeCompat70.fuk* AdvanceIterator(NativeRuntimeCompat70.fuk* h)
    {

        *(long*)h += 8L;

        return h;
    }


    /// <summary>
    /// Returns the Aet handle at the cursor without range checking.
    /// </summary>
    internal static unsafe AetNativeHandle* GetAet(NativeRuntimeCompat70.fuk* h)
    {
        return (AetNativeHandle*)(*(long*)h);
    }



    /// <summary>
    /// Two cursors are equal when their stored 64-bit addresses match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDifferent(NativeRuntimeCompat70.ful* h, NativeRuntimeCompat70.ful* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }


    /// <summary>
    /// One step moves the cursor by 8 bytes: from 0x3000 to 0x3008.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.ful* AdvanceIterator(NativeRuntimeCompat70.ful* h)
    {

        *(long*)h += 8L;

        return h;
    }


}
