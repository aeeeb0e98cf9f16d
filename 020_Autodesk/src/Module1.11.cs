/*
 * Bridges native objects and the managed proxy types through small static helpers on the partial
 * Module1. Wrap helpers build a proxy from a native pointer by forwarding to a matching routine
 * and return it through the ref parameter. Convert helpers go the other way through the
 * Marshal...ToNative methods, and enum Read/Write helpers copy the integer value across unchanged.
 * Handle helpers come in Release, Reset and Assign groups that hand over, destroy or replace the
 * pointer a handle holds, while Delete and Destruct helpers tear down link objects according to
 * flag bits. Iterator helpers walk native arrays by fixed byte strides and compare positions by
 * address.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Internal;
using Autodesk.Revit.Proxy.Internal;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;

#pragma warning disable CS0612
#pragma warning disable CS3021

internal unsafe partial class Module1
{
    /// <summary>
    /// Builds the proxy for a native FormatOptions by forwarding to awcl, which fills managedObj
    /// through the ref; the overload that also takes a refclass tag does the same.
    /// </summary>
    internal static unsafe void WrapFormatOptions(FormatOptions* nativeObj, ref FormatOptionsProxy managedObj)
        => awcl(nativeObj, ref managedObj);

    /// <summary>
    /// Opposite direction to WrapFormatOptions: MarshalFormatOptionsToNative writes the native
    /// pointer for managedObj into *nativeObj, and convParam is passed through unchanged.
    /// </summary>
    internal static unsafe void ConvertFormatOptionsToNative(ref FormatOptionsProxy managedObj, FormatOptions** nativeObj, ManagedProxyToNativeParameter convParam)
        => MarshalFormatOptionsToNative(managedObj, nativeObj, convParam);

    /// <summary>
    /// The default tag value carries no data; its type selects the list form of asgo, as the set
    /// tag does for WrapElementIdSet.
    /// </summary>
    internal static unsafe void WrapElementIdList(NativeElementHandle* nativeObj, ref IList<ElementIdProxy> managedObj)
        => asgo(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));

    /// <summary>
    /// Reads four bytes at nativeObj as an int and casts it, so the native enum must be int-sized
    /// and its numbers must match the proxy enum; a native 3 becomes proxy value 3 with no range
    /// check.
    /// </summary>
    internal static unsafe void ReadEntryAndSchemeConsistency(EntryAndSchemeConsistency.Enum* nativeObj, ref EntryAndSchemeConsistencyProxy managedObj)
        => managedObj = (EntryAndSchemeConsistencyProxy)Unsafe.Read<int>(nativeObj);

    /// <summary>
    /// Forwards to awcs; the proxy comes back through managedObj, not as a return value.
    /// </summary>
    internal static unsafe void WrapConnector(Connector* nativeObj, ref ConnectorProxy managedObj)
        => awcs(nativeObj, ref managedObj);

    /// <summary>
    /// Same int read and cast as the other enum readers, so an out-of-range native value is carried
    /// over as is.
    /// </summary>
    internal static unsafe void ReadFlowDirectionType(FlowDirectionType.Enum* nativeObj, ref FlowDirectionTypeProxy managedObj)
        => managedObj = (FlowDirectionTypeProxy)Unsafe.Read<int>(nativeObj);

    internal static unsafe void WrapFabricationConnectorInfo(FabricationConnectorInfo* nativeObj, ref FabricationConnectorInfoProxy managedObj)
        => awcv(nativeObj, ref managedObj);

    internal static unsafe void WrapMEPConnectorInfo(MEPConnectorDataModifier* nativeObj, ref MEPConnectorInfoProxy managedObj)
        => awcw(nativeObj, ref managedObj);

    /// <summary>
    /// Each Read/Write pair for one enum is symmetric: Write stores (int)managedObj and Read casts
    /// the int back, so a round trip keeps the value.
    /// </summary>
    internal static unsafe void ReadCoordinationModelPositioning(CoordinationModelPositioning.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelPositioningProxy managedObj)
        => managedObj = (Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelPositioningProxy)Unsafe.Read<int>(nativeObj);

    /// <summary>
    /// Writes the proxy's integer value into the native slot; convParam is not consulted for enums.
    /// </summary>
    internal static unsafe void WriteCoordinationModelPositioning(ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelPositioningProxy managedObj, CoordinationModelPositioning.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
        => Unsafe.Write(nativeObj, (int)managedObj);

    internal static unsafe void ReadCoordinationModelLinkPathType(CoordinationModelLinkPathType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkPathTypeProxy managedObj)
        => managedObj = (Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkPathTypeProxy)Unsafe.Read<int>(nativeObj);

    internal static unsafe void ConvertCoordinationModelLinkOptionsToNative(ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkOptionsProxy managedObj, CoordinationModelLinkOptions** nativeObj, ManagedProxyToNativeParameter convParam)
        => MarshalCoordinationModelLinkOptionsToNative(managedObj, nativeObj, convParam);

    internal static unsafe void ConvertElementTypeToNative(ref ElementTypeProxy managedObj, ElementType** nativeObj, ManagedProxyToNativeParameter convParam)
        => MarshalElementTypeToNative(managedObj, nativeObj, convParam);

    internal static unsafe void ConvertViewToNative(ref ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
        => MarshalViewToNative(managedObj, nativeObj, convParam);

    internal static unsafe void ConvertReferenceToNative(ref ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
        => MarshalReferenceToNative(managedObj, nativeObj, convParam);

    internal static unsafe void WrapCoordinationModelLinkData(CoordinationModelLinkData* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkDataProxy managedObj)
        => awde(nativeObj, ref managedObj);

    /// <summary>
    /// awim builds the managed list from the NativeBlock05, with the array tag choosing its list
    /// form.
    /// </summary>
    internal static unsafe void WrapCoordinationModelElementPropertyList(NativeBlock05* nativeObj, ref IList<Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelElementPropertyProxy> managedObj)
        => awim(nativeObj, ref managedObj, default(_api_proxytype_tag_arr));

    /// <summary>
    /// Set counterpart to WrapElementIdList; the tag_set default picks the set form of avks.
    /// </summary>
    internal static unsafe void WrapElementIdSet(crs_impl.NativeElementIdSet* nativeObj, ref ISet<ElementIdProxy> managedObj)
        => avks(nativeObj, ref managedObj, default(_api_proxytype_tag_set));

    /// <summary>
    /// The handler is converted both ways: awdn wraps a native handler as
    /// IDuplicateTypeNamesHandlerBase, and awdo in the next helper produces a native handler for a
    /// managed one.
    /// </summary>
    internal static unsafe void WrapDuplicateTypeNamesHandler(IDuplicateTypeNamesHandler* nativeObj, ref IDuplicateTypeNamesHandlerBase managedObj)
        => awdn(nativeObj, ref managedObj);

    internal static unsafe void ConvertDuplicateTypeNamesHandlerToNative(ref IDuplicateTypeNamesHandlerBase managedObj, IDuplicateTypeNamesHandler** nativeObj, ManagedProxyToNativeParameter convParam)
        => awdo(managedObj, nativeObj, convParam);

    /// <summary>
    /// Moves the held pointer out to the caller and leaves the handle empty, so the caller now owns
    /// the object and a later ResetCoordinationModelLinkData on this handle does nothing. The
    /// assert runs only in debug builds; in a release build nothing checks h.
    /// </summary>
    internal static unsafe CoordinationModelLinkData* ReleaseCoordinationModelLinkData(NativeRecordBlock* h)
    {
        System.Diagnostics.Debug.Assert(h != null);
        var n = h->@object;
        h->@object = default;
        return n;
    }

    /// <summary>
    /// Destroys the held object, if any, by calling bisd and then delete with a byte count of 80,
    /// then clears the handle; on an empty handle only the clearing happens, so a second call is
    /// harmless.
    /// </summary>
    internal static unsafe void ResetCoordinationModelLinkData(NativeRecordBlock* h)
    {
        var n = h->@object;
        if (n != null)
        {
            bisd(n);
            delete((void*)n, 80ul);
        }
        h->@object = default;
    }

    /// <summary>
    /// Stores p without touching what the handle held before, so an existing object must be
    /// released or reset first if it is to be freed; returns h so calls can chain.
    /// </summary>
    internal static unsafe NativeRecordBlock* AssignCoordinationModelLinkData(NativeRecordBlock* h, CoordinationModelLinkData* p)
    {
        h->@object = p;
        return h;
    }

    /// <summary>
    /// Same release pattern for element properties: the pointer moves out and the handle is zeroed.
    /// </summary>
    internal static unsafe CoordinationModelElementProperty* ReleaseCoordinationModelElementProperty(NativeHandleBlock* h)
    {
        System.Diagnostics.Debug.Assert(h != null);
        var n = h->@object;
        h->@object = default;
        return n;
    }

    /// <summary>
    /// The byte count 24 passed to delete is the same step AdvanceCoordinationIterator uses for
    /// this type.
    /// </summary>
    internal static unsafe void ResetCoordinationModelElementProperty(NativeHandleBlock* h)
    {
        var n = h->@object;
        if (n != null)
        {
            bise(n);
            delete((void*)n, 24ul);
        }
        h->@object = default;
    }

    /// <summary>
    /// Like the other Assign helpers, overwrites the stored pointer without freeing the previous
    /// one.
    /// </summary>
    internal static unsafe NativeHandleBlock* AssignCoordinationModelElementProperty(NativeHandleBlock* h, CoordinationModelElementProperty* p)
    {
        h->@object = p;
        return h;
    }

    internal static unsafe ColorFillData* ReleaseColorFillData(NativeColorFillHandle* h)
    {
        System.Diagnostics.Debug.Assert(h != null);
        var n = h->@object;
        h->@object = default;
        return n;
    }

    /// <summary>
    /// Unlike most resets there is no delete call: the object is torn down by biwp followed by
    /// birw, in that order, then the handle is cleared.
    /// </summary>
    internal static unsafe void ResetColorFillData(NativeColorFillHandle* h)
    {
        var n = h->@object;
        if (n != null)
        {
            biwp(n);
            birw(n);
        }
        h->@object = default;
    }

    internal static unsafe CloudModel* ReleaseCloudModel(NativeCloudModelHandle* h)
    {
        System.Diagnostics.Debug.Assert(h != null);
        var n = h->@object;
        h->@object = default;
        return n;
    }

    /// <summary>
    /// bixm runs first, then delete with 112, the same byte count AdvanceCloudModelIterator steps
    /// by.
    /// </summary>
    internal static unsafe void ResetCloudModel(NativeCloudModelHandle* h)
    {
        var n = h->@object;
        if (n != null)
        {
            bixm(n);
            delete((void*)n, 112ul);
        }
        h->@object = default;
    }

    internal static unsafe NativeCloudModelHandle* AssignCloudModel(NativeCloudModelHandle* h, CloudModel* p)
    {
        h->@object = p;
        return h;
    }

    internal static unsafe CloudFolder* ReleaseCloudFolder(NativeCloudFolderHandle* h)
    {
        System.Diagnostics.Debug.Assert(h != null);
        var n = h->@object;
        h->@object = default;
        return n;
    }

    /// <summary>
    /// Teardown is biyc followed by delete with a byte count of 72; an empty handle skips both.
    /// </summary>
    internal static unsafe void ResetCloudFolder(NativeCloudFolderHandle* h)
    {
        var n = h->@object;
        if (n != null)
        {
            biyc(n);
            delete((void*)n, 72ul);
        }
        h->@object = default;
    }

    internal static unsafe NativeCloudFolderHandle* AssignCloudFolder(NativeCloudFolderHandle* h, CloudFolder* p)
    {
        h->@object = p;
        return h;
    }

    internal static unsafe CloudProject* ReleaseCloudProject(NativeCloudProjectHandle* h)
    {
        System.Diagnostics.Debug.Assert(h != null);
        var n = h->@object;
        h->@object = default;
        return n;
    }

    /// <summary>
    /// bixx then delete with 56, matching the 56-byte step of AdvanceCloudProjectIterator.
    /// </summary>
    internal static unsafe void ResetCloudProject(NativeCloudProjectHandle* h)
    {
        var n = h->@object;
        if (n != null)
        {
            bixx(n);
            delete((void*)n, 56ul);
        }
        h->@object = default;
    }

    internal static unsafe NativeCloudProjectHandle* AssignCloudProject(NativeCloudProjectHandle* h, CloudProject* p)
    {
        h->@object = p;
        return h;
    }

    internal static unsafe CloudHub* ReleaseCloudHub(NativeCloudHubHandle* h)
    {
        System.Diagnostics.Debug.Assert(h != null);
        var n = h->@object;
        h->@object = default;
        return n;
    }

    /// <summary>
    /// bixv then delete with 24, matching the 24-byte step of AdvanceCloudHubIterator.
    /// </summary>
    internal static unsafe void ResetCloudHub(NativeCloudHubHandle* h)
    {
        var n = h->@object;
        if (n != null)
        {
            bixv(n);
            delete((void*)n, 24ul);
        }
        h->@object = default;
    }

    internal static unsafe NativeCloudHubHandle* AssignCloudHub(NativeCloudHubHandle* h, CloudHub* p)
    {
        h->@object = p;
        return h;
    }

    /// <summary>
    /// No assert here, unlike the other Release helpers, so a null h is not checked even in debug
    /// builds.
    /// </summary>
    internal static unsafe ChangeType* ReleaseChangeType(DutValue* h)
    {
        var n = h->@object;
        h->@object = default;
        return n;
    }

    /// <summary>
    /// Reads the pointer without detaching it, so ownership stays with the handle.
    /// </summary>
    internal static unsafe ChangeType* GetChangeType(DutValue* h)
        => h->@object;

    internal static unsafe FormatOptions* ReleaseFormatOptions(NativeFormatOptionsHandle* h)
    {
        System.Diagnostics.Debug.Assert(h != null);
        var n = h->@object;
        h->@object = default;
        return n;
    }

    /// <summary>
    /// Makes the same two calls, bhtp then birn, that DeleteFormatOptions makes for flags 1, then
    /// clears the handle.
    /// </summary>
    internal static unsafe void ResetFormatOptions(NativeFormatOptionsHandle* h)
    {
        var n = h->@object;
        if (n != null)
        {
            bhtp(n);
            birn(n);
        }
        h->@object = default;
    }

    /// <summary>
    /// Same detach-and-return as ReleaseChangeType, also without an assert.
    /// </summary>
    internal static unsafe ModelPath* ReleaseModelPath(CnoValue* h)
    {
        var n = h->@object;
        h->@object = default;
        return n;
    }

    internal static unsafe ModelPath* GetModelPath(CnoValue* h)
        => h->@object;

    /// <summary>
    /// Worked flags: 0 runs only bhtp and keeps the memory; 1 runs bhtp then birn; 5 (bits 1 and 4)
    /// runs bhtp then delete with 40; 4 alone does nothing beyond bhtp, because bit 4 is tested
    /// only inside the bit-1 branch. h is returned in every case, so when bit 1 was set the result
    /// must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteFormatOptions(FormatOptions* h, uint flags)
    {
        bhtp(h);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
            {
                birn(h);
            }
            else
            {
                delete((void*)h, 40ul);
            }
        }

        return h;
    }

    /// <summary>
    /// The handle is treated as a ProxyLink at the same address and torn down by bhui; no memory is
    /// handed to delete.
    /// </summary>
    internal static unsafe void DestructProxyLinkHandle(NativeProxyLinkHandle* h)
        => bhui((ProxyLink*)h);

    /// <summary>
    /// The refclass tag only selects this overload; the work is done by
    /// MarshalCADLinkOptionsToNative.
    /// </summary>
    internal static unsafe void ConvertCADLinkOptionsToNative(ref CADLinkOptionsProxy managedObj, CADLinkOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalCADLinkOptionsToNative(managedObj, nativeObj, convParam);

    internal static unsafe void ConvertChangeTypeToNative(ref ChangeTypeProxy managedObj, ChangeType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalChangeTypeToNative(managedObj, nativeObj, convParam);

    /// <summary>
    /// Reads the first eight bytes of the DutValue as a long; zero means no native ChangeType, so
    /// managedObj becomes null and awap is not called. Any non-zero value is wrapped by awap.
    /// </summary>
    internal static unsafe void WrapOwnedChangeType(DutValue* nativeObj, ref ChangeTypeProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            awap(nativeObj, ref managedObj);
        }
    }

    internal static unsafe void ConvertKeyBasedTreeLoadContentToNative(ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntriesLoadContentProxy managedObj, KeyBasedTreeEntriesLoadContent** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalKeyBasedTreeLoadContentToNative(managedObj, nativeObj, convParam);

    internal static unsafe void ConvertCloudFolderToNative(ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudFolderProxy managedObj, CloudFolder** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalCloudFolderToNative(managedObj, nativeObj, convParam);

    internal static unsafe void ConvertCloudProjectToNative(ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy managedObj, CloudProject** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalCloudProjectToNative(managedObj, nativeObj, convParam);

    /// <summary>
    /// This and WrapCloudProject both forward to awbj, so they produce the same result.
    /// </summary>
    internal static unsafe void WrapCloudProjectRef(CloudProject* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy managedObj, _api_proxytype_tag_refclass tag)
        => awbj(nativeObj, ref managedObj);

    internal static unsafe void WrapCloudHubRef(CloudHub* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy managedObj, _api_proxytype_tag_refclass tag)
        => awbd(nativeObj, ref managedObj);

    internal static unsafe void ConvertCloudHubToNative(ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy managedObj, CloudHub** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalCloudHubToNative(managedObj, nativeObj, convParam);

    internal static unsafe void ConvertCloudModelToNative(ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudModelProxy managedObj, CloudModel** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalCloudModelToNative(managedObj, nativeObj, convParam);

    internal static unsafe void WrapCloudFolderRef(CloudFolder* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudFolderProxy managedObj, _api_proxytype_tag_refclass tag)
        => awba(nativeObj, ref managedObj);

    /// <summary>
    /// Same empty check as WrapOwnedChangeType: a zero first word gives a null ModelPathProxy,
    /// otherwise awbu wraps it.
    /// </summary>
    internal static unsafe void WrapOwnedModelPath(CnoValue* nativeObj, ref ModelPathProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            awbu(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// StorageType uses the same int layout as the other enum helpers: Write stores the int, Read
    /// casts it back.
    /// </summary>
    internal static unsafe void WriteStorageType(ref Autodesk.Revit.Proxy.DB.StorageTypeProxy managedObj, StorageType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
        => Unsafe.Write(nativeObj, (int)managedObj);

    internal static unsafe void ReadStorageType(StorageType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.StorageTypeProxy managedObj, _api_proxytype_tag_enum tag)
        => managedObj = (Autodesk.Revit.Proxy.DB.StorageTypeProxy)Unsafe.Read<int>(nativeObj);

    /// <summary>
    /// The managed side is ColorFillSchemeEntryProxy while the native side is ColorFillData;
    /// MarshalColorFillDataToNative does the mapping.
    /// </summary>
    internal static unsafe void ConvertColorFillDataToNative(ref Autodesk.Revit.Proxy.DB.ColorFillSchemeEntryProxy managedObj, ColorFillData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalColorFillDataToNative(managedObj, nativeObj, convParam);

    /// <summary>
    /// From here through ConvertDuplicateTypeNamesHandlerToNative, each helper repeats an untagged
    /// one above with the same body; the extra tag parameter only selects the overload.
    /// </summary>
    internal static unsafe void WrapFormatOptions(FormatOptions* nativeObj, ref FormatOptionsProxy managedObj, _api_proxytype_tag_refclass tag)
        => awcl(nativeObj, ref managedObj);

    internal static unsafe void ConvertFormatOptionsToNative(ref FormatOptionsProxy managedObj, FormatOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalFormatOptionsToNative(managedObj, nativeObj, convParam);

    internal static unsafe void ReadEntryAndSchemeConsistency(EntryAndSchemeConsistency.Enum* nativeObj, ref EntryAndSchemeConsistencyProxy managedObj, _api_proxytype_tag_enum tag)
        => managedObj = (EntryAndSchemeConsistencyProxy)Unsafe.Read<int>(nativeObj);

    internal static unsafe void WrapConnector(Connector* nativeObj, ref ConnectorProxy managedObj, _api_proxytype_tag_refclass tag)
        => awcs(nativeObj, ref managedObj);

    internal static unsafe void ReadFlowDirectionType(FlowDirectionType.Enum* nativeObj, ref FlowDirectionTypeProxy managedObj, _api_proxytype_tag_enum tag)
        => managedObj = (FlowDirectionTypeProxy)Unsafe.Read<int>(nativeObj);

    internal static unsafe void WrapFabricationConnectorInfo(FabricationConnectorInfo* nativeObj, ref FabricationConnectorInfoProxy managedObj, _api_proxytype_tag_refclass tag)
        => awcv(nativeObj, ref managedObj);

    internal static unsafe void WrapMEPConnectorInfo(MEPConnectorDataModifier* nativeObj, ref MEPConnectorInfoProxy managedObj, _api_proxytype_tag_refclass tag)
        => awcw(nativeObj, ref managedObj);

    internal static unsafe void ReadCoordinationModelPositioning(CoordinationModelPositioning.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelPositioningProxy managedObj, _api_proxytype_tag_enum tag)
        => managedObj = (Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelPositioningProxy)Unsafe.Read<int>(nativeObj);

    internal static unsafe void WriteCoordinationModelPositioning(ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelPositioningProxy managedObj, CoordinationModelPositioning.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
        => Unsafe.Write(nativeObj, (int)managedObj);

    internal static unsafe void ReadCoordinationModelLinkPathType(CoordinationModelLinkPathType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkPathTypeProxy managedObj, _api_proxytype_tag_enum tag)
        => managedObj = (Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkPathTypeProxy)Unsafe.Read<int>(nativeObj);

    internal static unsafe void ConvertCoordinationModelLinkOptionsToNative(ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkOptionsProxy managedObj, CoordinationModelLinkOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalCoordinationModelLinkOptionsToNative(managedObj, nativeObj, convParam);

    internal static unsafe void ConvertElementTypeToNative(ref ElementTypeProxy managedObj, ElementType** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalElementTypeToNative(managedObj, nativeObj, convParam);

    internal static unsafe void ConvertViewToNative(ref ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalViewToNative(managedObj, nativeObj, convParam);

    internal static unsafe void ConvertReferenceToNative(ref ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
        => MarshalReferenceToNative(managedObj, nativeObj, convParam);

    internal static unsafe void WrapCoordinationModelLinkData(CoordinationModelLinkData* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelLinkDataProxy managedObj, _api_proxytype_tag_refclass tag)
        => awde(nativeObj, ref managedObj);

    internal static unsafe void WrapDuplicateTypeNamesHandler(IDuplicateTypeNamesHandler* nativeObj, ref IDuplicateTypeNamesHandlerBase managedObj, _api_proxytype_tag_interface tag)
        => awdn(nativeObj, ref managedObj);

    internal static unsafe void ConvertDuplicateTypeNamesHandlerToNative(ref IDuplicateTypeNamesHandlerBase managedObj, IDuplicateTypeNamesHandler** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
        => awdo(managedObj, nativeObj, convParam);

    /// <summary>
    /// Reads the linked pointer through bhmf on the ProxyLink view of the handle and casts it back
    /// to CopyPasteOptions.
    /// </summary>
    internal static unsafe CopyPasteOptions* GetCopyPasteOptions(CopyPasteOptionsLink* h)
        => (CopyPasteOptions*)bhmf((ProxyLink*)h);

    /// <summary>
    /// A null ptr leaves r null, so bhmx receives null and the link is cleared; a non-null ptr is
    /// first passed through bhmw and that result is stored. Returns h for chaining.
    /// </summary>
    internal static unsafe CopyPasteOptionsLink* SetCopyPasteOptions(CopyPasteOptionsLink* h, CopyPasteOptions* ptr)
    {
        Autodesk.Revit.Proxy.Internal.ReferenceableClass* r = default;
        if (ptr != null)
        {
            r = bhmw((ReferenceableClass*)ptr);
        }
        bhmx((ProxyLink*)h, r);
        return h;
    }

    internal static unsafe void ResetCoreBlock(CoreRuntime2.CoreBlock15* h)
    {
    }

    /// <summary>
    /// Same link read as GetCopyPasteOptions, applied to a cancellation listener handle.
    /// </summary>
    internal static unsafe CancellationListener* GetCancellationListener(NativeCancellationListenerHandle* h)
        => (CancellationListener*)bhmf((ProxyLink*)h);

    /// <summary>
    /// Mirrors SetCopyPasteOptions: null clears the link, anything else goes through bhmw before
    /// bhmx.
    /// </summary>
    internal static unsafe NativeCancellationListenerHandle* SetCancellationListener(NativeCancellationListenerHandle* h, CancellationListener* ptr)
    {
        Autodesk.Revit.Proxy.Internal.ReferenceableClass* r = default;
        if (ptr != null)
        {
            r = bhmw((ReferenceableClass*)ptr);
        }
        bhmx((ProxyLink*)h, r);
        return h;
    }

    /// <summary>
    /// count is in eight-byte slots, not bytes, so a count of 3 moves 24 bytes; memmove gives the
    /// right result even when the two ranges overlap.
    /// </summary>
    internal static unsafe void CopyPointers(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool flag)
    {
        memmove(toObj, fromObj, count * 8);
    }

    /// <summary>
    /// Shape shared by each Delete helper from here to DeleteReferenceLink: bhui tears down the
    /// link, and only when bit 1 of flags is set is the 8-byte block handed to delete. flags 0 does
    /// the same as the matching Destruct helper, and h is returned either way.
    /// </summary>
    internal static unsafe void* DeleteDuplicateTypeNamesHandler(DuplicateTypeNamesHandlerNative* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    internal static unsafe void* DeleteDuplicateTypeNamesHandlerArgs(DuplicateTypeNamesHandlerArgsLink* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    /// <summary>
    /// Bits other than 1 have no effect here, so flags 3 behaves like flags 1.
    /// </summary>
    internal static unsafe void* DeleteCopyPasteOptionsLink(CopyPasteOptionsLink* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    internal static unsafe void* DeleteMEPConnectorLink(MEPConnectorLink* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    internal static unsafe void* DeleteFabricationConnectorLink(FabricationConnectorLink* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    internal static unsafe void* DeleteWeakResource(NativeWeakResource* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    internal static unsafe void* DeleteProxyLinkHandle(NativeProxyLinkHandle* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    internal static unsafe void* DeleteKeyBasedTreeEntry(NativeKeyBasedTreeEntry* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    /// <summary>
    /// Frees the 8-byte link block only; any ChangeType the link refers to is left to bhui.
    /// </summary>
    internal static unsafe void* DeleteChangeTypeLink(NativeChangeType* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    internal static unsafe void* DeleteTableData(NativeTableData* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    internal static unsafe void* DeleteTableSectionData(NativeTableSectionData* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    internal static unsafe void* DeleteCalculatedValueData(NativeCalculatedValueData* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    internal static unsafe void* DeleteCellStyleHelperLink(CellStyleHelperLink* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    internal static unsafe void* DeleteCancellationListenerHandle(NativeCancellationListenerHandle* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    /// <summary>
    /// Same teardown for the dtr link as for the other link types, with the same 8-byte block.
    /// </summary>
    internal static unsafe void* DeleteReferenceLink(dtr* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1) != 0)
        {
            delete((void*)h, 8ul);
        }
        return h;
    }

    /// <summary>
    /// Each Destruct helper makes the same bhui call as a Delete helper with flags 0 and leaves the
    /// memory block in place.
    /// </summary>
    internal static unsafe void DestructDuplicateTypeNamesHandler(DuplicateTypeNamesHandlerNative* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructDuplicateTypeNamesHandlerArgs(DuplicateTypeNamesHandlerArgsLink* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructCopyPasteOptionsLink(CopyPasteOptionsLink* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructMEPConnectorLink(MEPConnectorLink* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructFabricationConnectorLink(FabricationConnectorLink* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructWeakResource(NativeWeakResource* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructKeyBasedTreeEntry(NativeKeyBasedTreeEntry* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructChangeTypeLink(NativeChangeType* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructTableData(NativeTableData* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructTableSectionData(NativeTableSectionData* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructCalculatedValueData(NativeCalculatedValueData* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructCellStyleHelperLink(CellStyleHelperLink* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructCancellationListenerHandle(NativeCancellationListenerHandle* h)
        => bhui((ProxyLink*)h);

    internal static unsafe void DestructReferenceLink(dtr* h)
        => bhui((ProxyLink*)h);

    /// <summary>
    /// Unlike WrapOwnedChangeType, this calls awap with no check for an empty DutValue.
    /// </summary>
    internal static unsafe void WrapChangeType(DutValue* nativeObj, ref ChangeTypeProxy managedObj, _api_proxytype_tag_refclass tag)
        => awap(nativeObj, ref managedObj);

    /// <summary>
    /// Same forwarding to awba as WrapCloudFolderRef.
    /// </summary>
    internal static unsafe void WrapCloudFolder(CloudFolder* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudFolderProxy managedObj, _api_proxytype_tag_refclass tag)
        => awba(nativeObj, ref managedObj);

    internal static unsafe void WrapCloudModel(CloudModel* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudModelProxy managedObj, _api_proxytype_tag_refclass tag)
        => awbg(nativeObj, ref managedObj);

    internal static unsafe void WrapCloudHub(CloudHub* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudHubProxy managedObj, _api_proxytype_tag_refclass tag)
        => awbd(nativeObj, ref managedObj);

    internal static unsafe void WrapCloudProject(CloudProject* nativeObj, ref Autodesk.Revit.Proxy.DB.ForgeDM.CloudProjectProxy managedObj, _api_proxytype_tag_refclass tag)
        => awbj(nativeObj, ref managedObj);

    /// <summary>
    /// No empty check here; WrapOwnedModelPath is the form that maps an empty CnoValue to null.
    /// </summary>
    internal static unsafe void WrapModelPath(CnoValue* nativeObj, ref ModelPathProxy managedObj, _api_proxytype_tag_refclass tag)
        => awbu(nativeObj, ref managedObj);

    internal static unsafe void WrapColorFillData(ColorFillData* nativeObj, ref Autodesk.Revit.Proxy.DB.ColorFillSchemeEntryProxy managedObj, _api_proxytype_tag_refclass tag)
        => awci(nativeObj, ref managedObj);

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    internal static unsafe ColorFillData* PassColorFillData(ColorFillData* t)
        => t;

    internal static unsafe void WrapCoordinationModelElementProperty(CoordinationModelElementProperty* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalData.CoordinationModelElementPropertyProxy managedObj, _api_proxytype_tag_refclass tag)
        => awcz(nativeObj, ref managedObj);

    /// <summary>
    /// Two positions are unequal exactly when they hold different addresses; this is the loop test
    /// against the end position.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CoordinationIteratorNotEqual(NativeRuntimeCompat70.NativeCoordinationPointer* h, NativeRuntimeCompat70.NativeCoordinationPointer* _Right)
        => h->@object != _Right->@object;

    /// <summary>
    /// Steps by 24 bytes per element, the same byte count ResetCoordinationModelElementProperty
    /// passes to delete; from address A, two steps reach A+48.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeCoordinationPointer* AdvanceCoordinationIterator(NativeRuntimeCompat70.NativeCoordinationPointer* h)
    {
        h->@object = (CoordinationModelElementProperty*)((byte*)h->@object + 24);
        return h;
    }

    internal static unsafe CoordinationModelElementProperty* GetCoordinationIteratorValue(NativeRuntimeCompat70.NativeCoordinationPointer* h)
        => h->@object;

    /// <summary>
    /// The start position is bhmt applied to the block's stored pointer, whereas
    /// GetCoordinationFirstRaw copies the stored pointer as is.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeCoordinationPointer* GetCoordinationFirst(NativeBlock05* h, NativeRuntimeCompat70.NativeCoordinationPointer* n)
    {
        n->@object = bhmt(h->@object);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.NativeCoordinationPointer* GetCoordinationFirstRaw(NativeBlock05* h, NativeRuntimeCompat70.NativeCoordinationPointer* n)
    {
        n->@object = h->@object;
        return n;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ColorFillIteratorNotEqual(NativeRuntimeCompat70.NativeColorFillPointer* h, NativeRuntimeCompat70.NativeColorFillPointer* _Right)
        => h->@object != _Right->@object;

    /// <summary>
    /// Steps by 64 bytes, so three steps from address A reach A+192.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeColorFillPointer* AdvanceColorFillIterator(NativeRuntimeCompat70.NativeColorFillPointer* h)
    {
        h->@object = (ColorFillData*)((byte*)h->@object + 64);
        return h;
    }

    internal static unsafe ColorFillData* GetColorFillIteratorValue(NativeRuntimeCompat70.NativeColorFillPointer* h)
        => h->@object;

    /// <summary>
    /// Same start logic as GetCoordinationFirst: bhmt on the stored pointer, while the Raw variant
    /// copies it directly.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeColorFillPointer* GetColorFillFirst(DveValue* h, NativeRuntimeCompat70.NativeColorFillPointer* n)
    {
        n->@object = bhmt(h->@object);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.NativeColorFillPointer* GetColorFillFirstRaw(DveValue* h, NativeRuntimeCompat70.NativeColorFillPointer* n)
    {
        n->@object = h->@object;
        return n;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CloudProjectIteratorNotEqual(NativeRuntimeCompat70.NativeIteratorC* h, NativeRuntimeCompat70.NativeIteratorC* _Right)
        => h->@object != _Right->@object;

    /// <summary>
    /// Steps by 56 bytes, the byte count ResetCloudProject passes to delete.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIteratorC* AdvanceCloudProjectIterator(NativeRuntimeCompat70.NativeIteratorC* h)
    {
        h->@object = (CloudProject*)((byte*)h->@object + 56);
        return h;
    }

    internal static unsafe CloudProject* GetCloudProjectIteratorValue(NativeRuntimeCompat70.NativeIteratorC* h)
        => h->@object;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CloudHubIteratorNotEqual(NativeRuntimeCompat70.NativeHubPointer* h, NativeRuntimeCompat70.NativeHubPointer* _Right)
        => h->@object != _Right->@object;

    /// <summary>
    /// Steps by 24 bytes, matching ResetCloudHub's delete count.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeHubPointer* AdvanceCloudHubIterator(NativeRuntimeCompat70.NativeHubPointer* h)
    {
        h->@object = (CloudHub*)((byte*)h->@object + 24);
        return h;
    }

    internal static unsafe CloudHub* GetCloudHubIteratorValue(NativeRuntimeCompat70.NativeHubPointer* h)
        => h->@object;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CloudModelIteratorNotEqual(NativeRuntimeCompat70.NativeIteratorE* h, NativeRuntimeCompat70.NativeIteratorE* _Right)
        => h->@object != _Right->@object;

    /// <summary>
    /// Steps by 112 bytes, so two steps from address A reach A+224; ResetCloudModel passes the same
    /// 112 to delete.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIteratorE* AdvanceCloudModelIterator(NativeRuntimeCompat70.NativeIteratorE* h)
    {
        h->@object = (CloudModel*)((byte*)h->@object + 112);
        return h;
    }

    internal static unsafe CloudModel* GetCloudModelIteratorValue(NativeRuntimeCompat70.NativeIteratorE* h)
        => h->@object;

    /// <summary>
    /// Plain address comparison, the same test the typed iterators above use.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqual(NativeRuntimeCompat70.NativeIterator* h, NativeRuntimeCompat70.NativeIterator* _Right)
        => h->@object != _Right->@object;
}
