/*
 * Marshals workset and worksharing values between managed proxy objects and native pointers. The
 * Convert...ToNative methods turn a proxy into the native pointer it wraps, and a null proxy is
 * handled according to the conversion parameter. Enum values are copied as raw 32-bit integers in
 * both directions. Most Read... methods and list or set conversions hand their work to helper
 * routines together with a tag instance. The remaining methods manage single-pointer handles: Take
 * reads and clears, Set overwrites, Reset zeroes, Destroy disposes and clears, and Release runs a
 * cleanup call and frees the block when bit 0 of flags is set.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Internal;
using CoreRuntime;
using NativeLayouts;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using static CoreRuntime.Module;
using static crs_impl.Module;
using static NativeLayouts.detail.Module;
using static NativeLayouts.Module;

internal partial class Module1
{
  /// <summary>
  /// Writes the native DeleteWorksetSettings pointer wrapped by a proxy through nativeObj. A
  /// non-null proxy supplies the pointer from its getter. A null proxy is resolved only by
  /// convParam, and the later event-args and graphic-settings converters follow this same three-way
  /// scheme.
  /// </summary>
  internal static unsafe void ConvertDeleteWorksetSettingsToNative(DeleteWorksetSettingsProxy managedObj, DeleteWorksetSettings** nativeObj, ManagedProxyToNativeParameter convParam)
  {
    // For null input the outcome depends only on convParam, never on what nativeObj already holds.
    if (managedObj is null)
    {
      // With no conversion parameter the method returns without writing, so *nativeObj keeps
      // whatever the caller stored there beforehand.
      if ((object) convParam == null)
        return;
      // Option Nullptr accepts the null and writes a zero 64-bit value. Any other option throws
      // ArgumentNullExceptionProxy carrying convParam.ArgName, convParam's string form and a
      // function identifier naming this converter.
      if (convParam.Option == ManagedProxyToNativeOption.Nullptr)
        *(long*) nativeObj = 0;
      else
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDeleteWorksetSettingsProxyTypeConverter.h", 75, "APIDeleteWorksetSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *nativeObj = managedObj.getNativeObjectAsDeleteWorksetSettings();
  }

  /// <summary>
  /// Release routine for a native DeleteWorksetSettings, following the same shape as the other
  /// Release methods. bonx receives the object first, then bit 0 of flags decides whether its
  /// 24-byte block is freed. Example: flags 1 or 3 give flags &amp; 1 = 1, so delete runs; flags 0
  /// or 2 give 0, so only bonx runs.
  /// </summary>
  internal static unsafe void* ReleaseDeleteWorksetSettings(DeleteWorksetSettings* h, uint flags)
  {
    // Called before the free, so bonx receives the object while its memory is still allocated.
    bonx(h);
    if (((int) flags & 1) != 0)
    {
      delete((void*) h, 24UL);
      // Both paths return the same h that was passed in, so the result does not tell the caller
      // whether the memory was freed.
      return (void*) h;
    }
    return (void*) h;
  }

  /// <summary>
  /// Factory that wraps a native WorksetVisibilitySettingsElem in a
  /// WorksetDefaultVisibilitySettingsProxy. The one-byte bool owned is handed straight to the proxy
  /// constructor along with the pointer.
  /// </summary>
  internal static unsafe object WorksetDefaultVisibilitySettingsProxy_WorksetVisibilitySettingsElem_Creator(
    WorksetVisibilitySettingsElem* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new WorksetDefaultVisibilitySettingsProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Same null policy as ConvertDeleteWorksetSettingsToNative, applied to create-related-file
  /// progress event args. A non-null proxy supplies its native event-args pointer.
  /// </summary>
  internal static unsafe void ConvertCreateRelatedFileArgsToNative(
    CreateRelatedFileProgressChangedEventArgsProxy managedObj,
    CreateRelatedFileProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      // No convParam means a silent return with *nativeObj untouched.
      if ((object) convParam == null)
        return;
      // Only the Nullptr option tolerates the null; every other option raises
      // ArgumentNullExceptionProxy.
      if (convParam.Option == ManagedProxyToNativeOption.Nullptr)
        *(long*) nativeObj = 0;
      else
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APICreateRelatedFileProgressChangedEventArgsProxyTypeConverter.h", 79, "APICreateRelatedFileProgressChangedEventArgsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *nativeObj = managedObj.getNativeObjectAsCreateRelatedFileProgressChangedEventArgs();
  }

  /// <summary>
  /// Converter for reload-latest progress event args, using the same null policy and getter pattern
  /// as the converters above.
  /// </summary>
  internal static unsafe void ConvertDocumentReloadLatestArgsToNative(
    DocumentReloadLatestProgressChangedEventArgsProxy managedObj,
    DocumentReloadLatestProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if ((object) convParam == null)
        return;
      // A zero pointer is written only under the Nullptr option; other options throw.
      if (convParam.Option == ManagedProxyToNativeOption.Nullptr)
        *(long*) nativeObj = 0;
      else
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDocumentReloadLatestProgressChangedEventArgsProxyTypeConverter.h", 79, "APIDocumentReloadLatestProgressChangedEventArgsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *nativeObj = managedObj.getNativeObjectAsDocumentReloadLatestProgressChangedEventArgs();
  }

  /// <summary>
  /// Converter for save-to-central progress event args. A null proxy with no convParam leaves the
  /// destination as it was.
  /// </summary>
  internal static unsafe void ConvertDocumentSaveToCentralArgsToNative(
    DocumentSaveToCentralProgressChangedEventArgsProxy managedObj,
    DocumentSaveToCentralProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if ((object) convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.Nullptr)
        *(long*) nativeObj = 0;
      else
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDocumentSaveToCentralProgressChangedEventArgsProxyTypeConverter.h", 79, "APIDocumentSaveToCentralProgressChangedEventArgsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *nativeObj = managedObj.getNativeObjectAsDocumentSaveToCentralProgressChangedEventArgs();
  }

  /// <summary>
  /// Converter for save-to-local progress event args, using the same three outcomes for a null
  /// proxy: return, write zero, or throw.
  /// </summary>
  internal static unsafe void ConvertDocumentSaveToLocalArgsToNative(
    DocumentSaveToLocalProgressChangedEventArgsProxy managedObj,
    DocumentSaveToLocalProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if ((object) convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.Nullptr)
        *(long*) nativeObj = 0;
      else
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDocumentSaveToLocalProgressChangedEventArgsProxyTypeConverter.h", 79, "APIDocumentSaveToLocalProgressChangedEventArgsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *nativeObj = managedObj.getNativeObjectAsDocumentSaveToLocalProgressChangedEventArgs();
  }

  /// <summary>
  /// Factory that wraps a native WorksharedOperationProgressChangedEventArgs pointer in its proxy,
  /// forwarding the owned flag unchanged.
  /// </summary>
  internal static unsafe object WorksharedOperationProgressChangedEventArgsProxy_WorksharedOperationProgressChangedEventArgs_Creator(
    WorksharedOperationProgressChangedEventArgs* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new WorksharedOperationProgressChangedEventArgsProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Release routine for WorksharingTooltipInfo: boqd runs, then the 40-byte block is freed only
  /// when flags bit 0 is set. DestroyTooltipInfo performs the same two steps for a handle.
  /// </summary>
  internal static unsafe void* ReleaseWorksharingTooltipInfo(WorksharingTooltipInfo* h, uint flags)
  {
    boqd(h);
    if (((int) flags & 1) != 0)
    {
      delete((void*) h, 40UL);
      return (void*) h;
    }
    return (void*) h;
  }

  /// <summary>
  /// Release routine for WorksharingUtils: boow runs, and a 16-byte block is freed when flags &amp;
  /// 1 is nonzero. Example: flags 2 gives 0, so nothing is freed.
  /// </summary>
  internal static unsafe void* ReleaseWorksharingUtils(WorksharingUtils* h, uint flags)
  {
    boow(h);
    if (((int) flags & 1) != 0)
    {
      delete((void*) h, 16UL);
      return (void*) h;
    }
    return (void*) h;
  }

  /// <summary>
  /// The managed type is WorksharingDisplayGraphicSettingsProxy and the native type is
  /// WorksharingViewModeGraphicSettings. The pointer comes from
  /// getNativeObjectAsWorksharingViewModeGraphicSettings, and null handling matches the other
  /// converters.
  /// </summary>
  internal static unsafe void ConvertWorksharingGraphicSettingsToNative(
    WorksharingDisplayGraphicSettingsProxy managedObj,
    WorksharingViewModeGraphicSettings** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    if (managedObj is null)
    {
      if ((object) convParam == null)
        return;
      if (convParam.Option == ManagedProxyToNativeOption.Nullptr)
        *(long*) nativeObj = 0;
      else
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIWorksharingViewModeGraphicSettingsProxyTypeConverter.h", 82, "APIWorksharingViewModeGraphicSettingsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
    }
    else
      *nativeObj = managedObj.getNativeObjectAsWorksharingViewModeGraphicSettings();
  }

  /// <summary>
  /// Factory that wraps a native WorksharingViewModeSettings in a WorksharingDisplaySettingsProxy,
  /// keeping the given ownership flag.
  /// </summary>
  internal static unsafe object WorksharingDisplaySettingsProxy_WorksharingViewModeSettings_Creator(
    WorksharingViewModeSettings* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new WorksharingDisplaySettingsProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Casts the proxy enum to the native enum and stores it as a 32-bit int. No range check is made,
  /// so any integer value passes through unchanged, and convParam is not consulted.
  /// </summary>
  internal static unsafe void WriteWorksetConfigurationOption(
    ref WorksetConfigurationOptionProxy managedObj,
    WorksetConfigurationOption.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *(int*) nativeObj = (int) (WorksetConfigurationOption.Enum) managedObj;
  }

  /// <summary>
  /// Passes the workset id list to avic with a fresh _api_proxytype_tag_arr. managedObj is a ref,
  /// so avic can reassign the caller's variable.
  /// </summary>
  internal static unsafe void ConvertWorksetIdListToNative(
    ref IList<WorksetIdProxy> managedObj,
    NativeHandleBox* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    _api_proxytype_tag_arr Tag = new _api_proxytype_tag_arr();
    Module1.avic(ref managedObj, nativeObj, convParam, Tag);
  }

  /// <summary>
  /// Returns true when the 64-bit value stored at x is zero; the second argument is never read.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsWorksetPreviewNull(NativeWorksetPreviewHandle* x, void* unused)
  {
    return *(long*) x == 0L;
  }

  /// <summary>
  /// Reads the native enum as a 32-bit int and casts it to the proxy enum, so numeric values map
  /// one to one without validation.
  /// </summary>
  internal static unsafe void ReadWorksetKind(WorksetKind.Enum* nativeObj, ref WorksetKindProxy managedObj)
  {
    managedObj = (WorksetKindProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// Builds or updates the WorksetProxy from a PartitionInterface pointer by delegating to bgps.
  /// </summary>
  internal static unsafe void ReadWorksetFromPartition(PartitionInterface* nativeObj, ref WorksetProxy managedObj)
  {
    Module1.bgps(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Copies the delete option's integer value into native memory; convParam is ignored.
  /// </summary>
  internal static unsafe void WriteDeleteWorksetOption(
    ref DeleteWorksetOptionProxy managedObj,
    DeleteWorksetOption.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *(int*) nativeObj = (int) (DeleteWorksetOption.Enum) managedObj;
  }

  /// <summary>
  /// Reverse of WriteDeleteWorksetOption: the stored int becomes the proxy enum value.
  /// </summary>
  internal static unsafe void ReadDeleteWorksetOption(DeleteWorksetOption.Enum* nativeObj, ref DeleteWorksetOptionProxy managedObj)
  {
    managedObj = (DeleteWorksetOptionProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// Ref-parameter adapter. It reads managedObj and forwards to
  /// ConvertDeleteWorksetSettingsToNative, so null handling is identical, and the ref variable
  /// itself is never assigned.
  /// </summary>
  internal static unsafe void ConvertDeleteWorksetSettingsRefToNative(
    ref DeleteWorksetSettingsProxy managedObj,
    DeleteWorksetSettings** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    Module1.ConvertDeleteWorksetSettingsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Delegates to bgpw to fill the default-visibility proxy from the native element.
  /// </summary>
  internal static unsafe void ReadWorksetDefaultVisibility(
    WorksetVisibilitySettingsElem* nativeObj,
    ref WorksetDefaultVisibilitySettingsProxy managedObj)
  {
    Module1.bgpw(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Ref adapter over ConvertDocumentSaveToLocalArgsToNative; the ref is read, never written.
  /// </summary>
  internal static unsafe void ConvertDocumentSaveToLocalRefToNative(
    ref DocumentSaveToLocalProgressChangedEventArgsProxy managedObj,
    DocumentSaveToLocalProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    Module1.ConvertDocumentSaveToLocalArgsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Unchecked 32-bit cast from the native DataTransferMode to the proxy enum.
  /// </summary>
  internal static unsafe void ReadDataTransferMode(DataTransferMode.Enum* nativeObj, ref DataTransferModeProxy managedObj)
  {
    managedObj = (DataTransferModeProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// Ref adapter that forwards to the reload-latest converter.
  /// </summary>
  internal static unsafe void ConvertDocumentReloadLatestRefToNative(
    ref DocumentReloadLatestProgressChangedEventArgsProxy managedObj,
    DocumentReloadLatestProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    Module1.ConvertDocumentReloadLatestArgsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Ref adapter that forwards to the save-to-central converter.
  /// </summary>
  internal static unsafe void ConvertDocumentSaveToCentralRefToNative(
    ref DocumentSaveToCentralProgressChangedEventArgsProxy managedObj,
    DocumentSaveToCentralProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    Module1.ConvertDocumentSaveToCentralArgsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Ref adapter that forwards to the create-related-file converter.
  /// </summary>
  internal static unsafe void ConvertCreateRelatedFileRefToNative(
    ref CreateRelatedFileProgressChangedEventArgsProxy managedObj,
    CreateRelatedFileProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    Module1.ConvertCreateRelatedFileArgsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Reads the native configuration enum as an int and casts it to the proxy enum.
  /// </summary>
  internal static unsafe void ReadSimpleWorksetConfiguration(
    SimpleWorksetConfiguration.Enum* nativeObj,
    ref SimpleWorksetConfigurationProxy managedObj)
  {
    managedObj = (SimpleWorksetConfigurationProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// Writes the proxy configuration value as a 32-bit int; the two methods above and here are exact
  /// inverses for any int value.
  /// </summary>
  internal static unsafe void WriteSimpleWorksetConfiguration(
    ref SimpleWorksetConfigurationProxy managedObj,
    SimpleWorksetConfiguration.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *(int*) nativeObj = (int) (SimpleWorksetConfiguration.Enum) managedObj;
  }

  /// <summary>
  /// Unchecked int-to-proxy cast for the model update status.
  /// </summary>
  internal static unsafe void ReadModelUpdatesStatus(ModelUpdatesStatus.Enum* nativeObj, ref ModelUpdatesStatusProxy managedObj)
  {
    managedObj = (ModelUpdatesStatusProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// Unchecked int-to-proxy cast for the checkout status.
  /// </summary>
  internal static unsafe void ReadCheckoutStatus(CheckoutStatus.Enum* nativeObj, ref CheckoutStatusProxy managedObj)
  {
    managedObj = (CheckoutStatusProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// The ICollection overload here and the ISet overload below both call bgtx with a fresh
  /// _api_proxytype_tag_set. Either collection shape of workset ids therefore reaches the same
  /// native id-set handle.
  /// </summary>
  internal static unsafe void ConvertWorksetIdCollectionToNative(
    ref ICollection<WorksetIdProxy> managedObj,
    crs_impl.NativeIdSetHandle* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    _api_proxytype_tag_set Tag = new _api_proxytype_tag_set();
    Module1.bgtx(ref managedObj, nativeObj, convParam, Tag);
  }

  /// <summary>
  /// Identical to the ICollection overload except for the declared parameter type.
  /// </summary>
  internal static unsafe void ConvertWorksetIdSetToNative(
    ref ISet<WorksetIdProxy> managedObj,
    crs_impl.NativeIdSetHandle* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    _api_proxytype_tag_set Tag = new _api_proxytype_tag_set();
    Module1.bgtx(ref managedObj, nativeObj, convParam, Tag);
  }

  /// <summary>
  /// Opposite direction for id sets: bfea fills the managed ISet from the native handle, using the
  /// same set tag.
  /// </summary>
  internal static unsafe void ReadWorksetIdSet(crs_impl.NativeIdSetHandle* nativeObj, ref ISet<WorksetIdProxy> managedObj)
  {
    _api_proxytype_tag_set Tag = new _api_proxytype_tag_set();
    Module1.bfea(nativeObj, ref managedObj, Tag);
  }

  /// <summary>
  /// Delegates to bgqm to produce the relinquished-items proxy.
  /// </summary>
  internal static unsafe void ReadRelinquishedItems(RelinquishedItems* nativeObj, ref RelinquishedItemsProxy managedObj)
  {
    Module1.bgqm(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Fills an IList of WorksetPreviewProxy through bgty. The tag here is
  /// _api_proxytype_tag_ownerarr, unlike the arr and set tags used for ids and strings.
  /// </summary>
  internal static unsafe void ReadWorksetPreviewList(had* nativeObj, ref IList<WorksetPreviewProxy> managedObj)
  {
    _api_proxytype_tag_ownerarr Tag = new _api_proxytype_tag_ownerarr();
    Module1.bgty(nativeObj, ref managedObj, Tag);
  }

  /// <summary>
  /// Delegates to bgqk for the tooltip-info proxy.
  /// </summary>
  internal static unsafe void ReadWorksharingTooltipInfo(
    WorksharingTooltipInfo* nativeObj,
    ref WorksharingTooltipInfoProxy managedObj)
  {
    Module1.bgqk(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Delegates to bgqv for the display-settings proxy.
  /// </summary>
  internal static unsafe void ReadWorksharingDisplaySettings(WorksharingViewModeSettings* nativeObj, ref WorksharingDisplaySettingsProxy managedObj)
  {
    Module1.bgqv(nativeObj, ref managedObj);
  }

  /// <summary>
  /// String collections go to the native string-set handle through bgtz with a set tag; the ref
  /// allows bgtz to reassign managedObj.
  /// </summary>
  internal static unsafe void ConvertStringCollectionToNative(
    ref ICollection<string> managedObj,
    crs_impl.NativeStringSetHandle* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    _api_proxytype_tag_set Tag = new _api_proxytype_tag_set();
    Module1.bgtz(ref managedObj, nativeObj, convParam, Tag);
  }

  /// <summary>
  /// Identity function: returns the handle pointer without reading or changing what it points to.
  /// </summary>
  internal static unsafe crs_impl.NativeStringSetHandle* PassThroughStringSetHandle(crs_impl.NativeStringSetHandle* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Native-to-managed string set conversion through bgua, the counterpart of
  /// ConvertStringCollectionToNative.
  /// </summary>
  internal static unsafe void ReadStringCollection(crs_impl.NativeStringSetHandle* nativeObj, ref ICollection<string> managedObj)
  {
    _api_proxytype_tag_set Tag = new _api_proxytype_tag_set();
    Module1.bgua(nativeObj, ref managedObj, Tag);
  }

  /// <summary>
  /// Writes the checkout status as its 32-bit integer value; convParam plays no part.
  /// </summary>
  internal static unsafe void WriteCheckoutStatus(
    ref CheckoutStatusProxy managedObj,
    CheckoutStatus.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *(int*) nativeObj = (int) (CheckoutStatus.Enum) managedObj;
  }

  /// <summary>
  /// Delegates to bgqs to build the graphic-settings proxy from the native pointer.
  /// </summary>
  internal static unsafe void ReadWorksharingDisplayGraphicSettings(
    WorksharingViewModeGraphicSettings* nativeObj,
    ref WorksharingDisplayGraphicSettingsProxy managedObj)
  {
    Module1.bgqs(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Writes the update status as an int with no range check.
  /// </summary>
  internal static unsafe void WriteModelUpdatesStatus(
    ref ModelUpdatesStatusProxy managedObj,
    ModelUpdatesStatus.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    *(int*) nativeObj = (int) (ModelUpdatesStatus.Enum) managedObj;
  }

  /// <summary>
  /// Ref adapter over ConvertWorksharingGraphicSettingsToNative.
  /// </summary>
  internal static unsafe void ConvertWorksharingDisplayGraphicSettingsRefToNative(
    ref WorksharingDisplayGraphicSettingsProxy managedObj,
    WorksharingViewModeGraphicSettings** nativeObj,
    ManagedProxyToNativeParameter convParam)
  {
    Module1.ConvertWorksharingGraphicSettingsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Ownership hand-off: reads the stored pointer, zeroes the handle and returns the pointer, so
  /// the handle stops referring to the object. An empty handle yields null and stays zero.
  /// </summary>
  internal static unsafe WorksharingViewModeGraphicSettings* TakeGraphicSettings(NativeGraphicSettingsHandle* h)
  {
    long num = *(long*) h;
    *(long*) h = 0L;
    return (WorksharingViewModeGraphicSettings*) num;
  }

  /// <summary>
  /// Passes whatever 64-bit value is stored, zero included, to booy, then clears the handle so a
  /// later Take returns null.
  /// </summary>
  internal static unsafe void DestroyGraphicSettings(NativeGraphicSettingsHandle* h)
  {
    booy(*(long*) h);
    *(long*) h = 0L;
  }

  /// <summary>
  /// Overwrites the stored pointer with p without disposing of the previous one, and returns h so
  /// calls can be chained.
  /// </summary>
  internal static unsafe NativeGraphicSettingsHandle* SetGraphicSettings(NativeGraphicSettingsHandle* h, WorksharingViewModeGraphicSettings* p)
  {
    *(long*) h = (long) p;
    return h;
  }

  /// <summary>
  /// Same read-and-clear hand-off as TakeGraphicSettings, for relinquished items.
  /// </summary>
  internal static unsafe RelinquishedItems* TakeRelinquishedItems(NativeRelinquishedItemsHandle* h)
  {
    long num = *(long*) h;
    *(long*) h = 0L;
    return (RelinquishedItems*) num;
  }

  /// <summary>
  /// Disposes of the held RelinquishedItems and clears the handle, so a second call finds zero and
  /// does nothing.
  /// </summary>
  internal static unsafe void DestroyRelinquishedItems(NativeRelinquishedItemsHandle* h)
  {
    // A zero value skips both bneb and delete; only the final clear happens.
    RelinquishedItems* relinquishedItemsPtr = (RelinquishedItems*) *(long*) h;
    if ((IntPtr) relinquishedItemsPtr != IntPtr.Zero)
    {
      // bneb runs before the 16-byte block is freed, the same order the Release routines use.
      Module1.bneb(relinquishedItemsPtr);
      delete((void*) relinquishedItemsPtr, 16UL);
    }
    *(long*) h = 0L;
  }

  /// <summary>
  /// Stores p, replacing any previous pointer without disposing of it.
  /// </summary>
  internal static unsafe NativeRelinquishedItemsHandle* SetRelinquishedItems(NativeRelinquishedItemsHandle* h, RelinquishedItems* p)
  {
    *(long*) h = (long) p;
    return h;
  }

  /// <summary>
  /// Read-and-clear hand-off of the tooltip info; the caller becomes responsible for the returned
  /// object.
  /// </summary>
  internal static unsafe WorksharingTooltipInfo* TakeTooltipInfo(NativeTooltipInfoHandle* h)
  {
    long num = *(long*) h;
    *(long*) h = 0L;
    return (WorksharingTooltipInfo*) num;
  }

  /// <summary>
  /// Same steps as ReleaseWorksharingTooltipInfo with bit 0 set, boqd then a 40-byte delete, but
  /// guarded by a zero check and followed by clearing the handle.
  /// </summary>
  internal static unsafe void DestroyTooltipInfo(NativeTooltipInfoHandle* h)
  {
    WorksharingTooltipInfo* tooltipInfoPtr = (WorksharingTooltipInfo*) *(long*) h;
    if ((IntPtr) tooltipInfoPtr != IntPtr.Zero)
    {
      Module1.boqd(tooltipInfoPtr);
      delete((void*) tooltipInfoPtr, 40UL);
    }
    *(long*) h = 0L;
  }

  /// <summary>
  /// Replaces the stored tooltip pointer with p and returns h.
  /// </summary>
  internal static unsafe NativeTooltipInfoHandle* SetTooltipInfo(NativeTooltipInfoHandle* h, WorksharingTooltipInfo* p)
  {
    *(long*) h = (long) p;
    return h;
  }

  /// <summary>
  /// Zeroes the string-set handle without disposing of anything it referred to.
  /// </summary>
  internal static unsafe crs_impl.NativeStringSetHandle* ResetStringSetHandle(crs_impl.NativeStringSetHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Read-and-clear hand-off of the workset preview pointer.
  /// </summary>
  internal static unsafe WorksetPreview* TakeWorksetPreview(NativeWorksetPreviewHandle* h)
  {
    long num = *(long*) h;
    *(long*) h = 0L;
    return (WorksetPreview*) num;
  }

  /// <summary>
  /// Reads without clearing, so the handle keeps the pointer, unlike TakeWorksetPreview.
  /// </summary>
  internal static unsafe WorksetPreview* PeekWorksetPreview(NativeWorksetPreviewHandle* h) => (WorksetPreview*) *(long*) h;

  /// <summary>
  /// Zeroes the id-set handle, releasing nothing, and returns h.
  /// </summary>
  internal static unsafe crs_impl.NativeIdSetHandle* ResetIdSetHandle(crs_impl.NativeIdSetHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// The tagged overloads from here onward mirror the untagged ones above exactly. The tag
  /// parameter is never read and only gives each overload a distinct signature.
  /// </summary>
  internal static unsafe void WriteWorksetConfigurationOptionTagged(
    ref WorksetConfigurationOptionProxy managedObj,
    WorksetConfigurationOption.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) (WorksetConfigurationOption.Enum) managedObj;
  }

  /// <summary>
  /// Same unchecked cast as ReadWorksetKind.
  /// </summary>
  internal static unsafe void ReadWorksetKindTagged(WorksetKind.Enum* nativeObj, ref WorksetKindProxy managedObj, _api_proxytype_tag_enum tag)
  {
    managedObj = (WorksetKindProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// Same bgps delegation as the untagged overload.
  /// </summary>
  internal static unsafe void ReadWorksetFromPartition(PartitionInterface* nativeObj, ref WorksetProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    Module1.bgps(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Tagged twin of WriteDeleteWorksetOption.
  /// </summary>
  internal static unsafe void WriteDeleteWorksetOptionTagged(
    ref DeleteWorksetOptionProxy managedObj,
    DeleteWorksetOption.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) (DeleteWorksetOption.Enum) managedObj;
  }

  /// <summary>
  /// Tagged twin of ReadDeleteWorksetOption.
  /// </summary>
  internal static unsafe void ReadDeleteWorksetOptionTagged(DeleteWorksetOption.Enum* nativeObj, ref DeleteWorksetOptionProxy managedObj, _api_proxytype_tag_enum tag)
  {
    managedObj = (DeleteWorksetOptionProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// Forwards to ConvertDeleteWorksetSettingsToNative, ignoring the tag.
  /// </summary>
  internal static unsafe void ConvertDeleteWorksetSettingsRefTagged(
    ref DeleteWorksetSettingsProxy managedObj,
    DeleteWorksetSettings** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    Module1.ConvertDeleteWorksetSettingsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Same bgpw call as the untagged overload.
  /// </summary>
  internal static unsafe void ReadWorksetDefaultVisibility(
    WorksetVisibilitySettingsElem* nativeObj,
    ref WorksetDefaultVisibilitySettingsProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    Module1.bgpw(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Tagged forwarding to the save-to-local converter.
  /// </summary>
  internal static unsafe void ConvertDocumentSaveToLocalRefTagged(
    ref DocumentSaveToLocalProgressChangedEventArgsProxy managedObj,
    DocumentSaveToLocalProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    Module1.ConvertDocumentSaveToLocalArgsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Tagged DataTransferMode read, with no validation of the int.
  /// </summary>
  internal static unsafe void ReadDataTransferModeTagged(DataTransferMode.Enum* nativeObj, ref DataTransferModeProxy managedObj, _api_proxytype_tag_enum tag)
  {
    managedObj = (DataTransferModeProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// Tagged forwarding to the reload-latest converter.
  /// </summary>
  internal static unsafe void ConvertDocumentReloadLatestRefTagged(
    ref DocumentReloadLatestProgressChangedEventArgsProxy managedObj,
    DocumentReloadLatestProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    Module1.ConvertDocumentReloadLatestArgsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Tagged forwarding to the save-to-central converter.
  /// </summary>
  internal static unsafe void ConvertDocumentSaveToCentralRefTagged(
    ref DocumentSaveToCentralProgressChangedEventArgsProxy managedObj,
    DocumentSaveToCentralProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    Module1.ConvertDocumentSaveToCentralArgsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Tagged forwarding to the create-related-file converter.
  /// </summary>
  internal static unsafe void ConvertCreateRelatedFileRefTagged(
    ref CreateRelatedFileProgressChangedEventArgsProxy managedObj,
    CreateRelatedFileProgressChangedEventArgs** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    Module1.ConvertCreateRelatedFileArgsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Tagged read of the configuration enum.
  /// </summary>
  internal static unsafe void ReadSimpleWorksetConfigurationTagged(SimpleWorksetConfiguration.Enum* nativeObj, ref SimpleWorksetConfigurationProxy managedObj, _api_proxytype_tag_enum tag)
  {
    managedObj = (SimpleWorksetConfigurationProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// Tagged write of the configuration enum.
  /// </summary>
  internal static unsafe void WriteSimpleWorksetConfigurationTagged(
    ref SimpleWorksetConfigurationProxy managedObj,
    SimpleWorksetConfiguration.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) (SimpleWorksetConfiguration.Enum) managedObj;
  }

  /// <summary>
  /// Tagged read of the update status.
  /// </summary>
  internal static unsafe void ReadModelUpdatesStatusTagged(ModelUpdatesStatus.Enum* nativeObj, ref ModelUpdatesStatusProxy managedObj, _api_proxytype_tag_enum tag)
  {
    managedObj = (ModelUpdatesStatusProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// Tagged read of the checkout status.
  /// </summary>
  internal static unsafe void ReadCheckoutStatusTagged(CheckoutStatus.Enum* nativeObj, ref CheckoutStatusProxy managedObj, _api_proxytype_tag_enum tag)
  {
    managedObj = (CheckoutStatusProxy) *(int*) nativeObj;
  }

  /// <summary>
  /// Same bgqm call as the untagged overload.
  /// </summary>
  internal static unsafe void ReadRelinquishedItems(RelinquishedItems* nativeObj, ref RelinquishedItemsProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    Module1.bgqm(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Same bgqk call as the untagged overload.
  /// </summary>
  internal static unsafe void ReadWorksharingTooltipInfo(
    WorksharingTooltipInfo* nativeObj,
    ref WorksharingTooltipInfoProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    Module1.bgqk(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Same bgqv call as the untagged overload.
  /// </summary>
  internal static unsafe void ReadWorksharingDisplaySettings(WorksharingViewModeSettings* nativeObj, ref WorksharingDisplaySettingsProxy managedObj, _api_proxytype_tag_refclass tag)
  {
    Module1.bgqv(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Tagged write of the checkout status.
  /// </summary>
  internal static unsafe void WriteCheckoutStatusTagged(
    ref CheckoutStatusProxy managedObj,
    CheckoutStatus.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) (CheckoutStatus.Enum) managedObj;
  }

  /// <summary>
  /// Same bgqs call as the untagged overload.
  /// </summary>
  internal static unsafe void ReadWorksharingDisplayGraphicSettings(
    WorksharingViewModeGraphicSettings* nativeObj,
    ref WorksharingDisplayGraphicSettingsProxy managedObj,
    _api_proxytype_tag_refclass tag)
  {
    Module1.bgqs(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Tagged write of the update status.
  /// </summary>
  internal static unsafe void WriteModelUpdatesStatusTagged(
    ref ModelUpdatesStatusProxy managedObj,
    ModelUpdatesStatus.Enum* nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_enum tag)
  {
    *(int*) nativeObj = (int) (ModelUpdatesStatus.Enum) managedObj;
  }

  /// <summary>
  /// Tagged forwarding to the graphic-settings converter.
  /// </summary>
  internal static unsafe void ConvertWorksharingDisplayGraphicSettingsRefTagged(
    ref WorksharingDisplayGraphicSettingsProxy managedObj,
    WorksharingViewModeGraphicSettings** nativeObj,
    ManagedProxyToNativeParameter convParam,
    _api_proxytype_tag_refclass tag)
  {
    Module1.ConvertWorksharingGraphicSettingsToNative(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Reinterprets the owner pointer as a pointer to a buffer pointer; no memory is read or written.
  /// </summary>
  internal static unsafe NativeBufferPointer** CastBufferPointer(NativeBufferOwner* h)
  {
    return (NativeBufferPointer**) h;
  }

  /// <summary>
  /// Zeroes the owner's stored value without freeing it.
  /// </summary>
  internal static unsafe NativeBufferOwner* ResetBufferOwner(NativeBufferOwner* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Reads the pointer held by the link through bhmf and casts it to WorksharingUtils*.
  /// </summary>
  internal static unsafe WorksharingUtils* ReadWorksharingUtilsLink(NativeProxyLinkHandle2* h)
  {
    return (WorksharingUtils*) Module1.bhmf((ProxyLink*) h);
  }

  /// <summary>
  /// A non-null ptr is first passed through bhmw as a ReferenceableClass* and the result is stored
  /// with bhmx. A null ptr stores null directly and skips bhmw.
  /// </summary>
  internal static unsafe NativeProxyLinkHandle2* SetWorksharingUtilsLink(NativeProxyLinkHandle2* h, WorksharingUtils* ptr)
  {
    ReferenceableClass* ptr1 = (IntPtr) ptr != IntPtr.Zero ? Module1.bhmw((ReferenceableClass*) ptr) : (ReferenceableClass*) null;
    Module1.bhmx((ProxyLink*) h, ptr1);
    return h;
  }

  /// <summary>
  /// Empty body; calling this or ReleaseTagReleaser below has no effect on the block.
  /// </summary>
  internal static unsafe void ReleaseTagBinding(CoreBlock24* h)
  {
  }

  internal static unsafe void ReleaseTagReleaser(CoreBlock21* h)
  {
  }

  /// <summary>
  /// Returns the stored 64-bit value as a buffer pointer; a zero value gives null, which
  /// HasOptionalHandleValue reports as false.
  /// </summary>
  internal static unsafe NativeArrayBuffer* ReadStdBufferPointer(NativeOptionalHandle* h) => (NativeArrayBuffer*) *(long*) h;

  /// <summary>
  /// True exactly when the stored value is nonzero.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool HasOptionalHandleValue(NativeOptionalHandle* h) => *(long*) h != 0L;

  /// <summary>
  /// Clears the optional handle so HasOptionalHandleValue then returns false.
  /// </summary>
  internal static unsafe NativeOptionalHandle* ResetOptionalHandle(NativeOptionalHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Same bhmf read as ReadWorksharingUtilsLink, cast to DeleteWorksetSettings*.
  /// </summary>
  internal static unsafe DeleteWorksetSettings* ReadDeleteSettingsLink(DeleteWorksetSettingsLink* h)
  {
    return (DeleteWorksetSettings*) Module1.bhmf((ProxyLink*) h);
  }

  /// <summary>
  /// Same null-aware bhmw-then-bhmx store as SetWorksharingUtilsLink.
  /// </summary>
  internal static unsafe DeleteWorksetSettingsLink* SetDeleteSettingsLink(
    DeleteWorksetSettingsLink* h,
    DeleteWorksetSettings* ptr)
  {
    ReferenceableClass* ptr1 = (IntPtr) ptr != IntPtr.Zero ? Module1.bhmw((ReferenceableClass*) ptr) : (ReferenceableClass*) null;
    Module1.bhmx((ProxyLink*) h, ptr1);
    return h;
  }

  /// <summary>
  /// Zeroes the handle and returns it.
  /// </summary>
  internal static unsafe NativeResetHandle* ResetResetHandle(NativeResetHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Empty body; this and ReleaseStdTagReleaser below do nothing.
  /// </summary>
  internal static unsafe void ReleaseStdTagHolder(NativeStdTagHolder* h)
  {
  }

  internal static unsafe void ReleaseStdTagReleaser(NativeStdTagReleaser* h)
  {
  }

  /// <summary>
  /// Release routine for the link itself: bhui always runs, and the 8-byte block is freed only when
  /// flags bit 0 is set.
  /// </summary>
  internal static unsafe void* ReleaseProxyLink(NativeProxyLinkHandle2* h, uint flags)
  {
    Module1.bhui((ProxyLink*) h);
    if (((int) flags & 1) != 0)
    {
      delete((void*) h, 8UL);
      return (void*) h;
    }
    return (void*) h;
  }

  /// <summary>
  /// Runs bhui without freeing anything, which matches ReleaseProxyLink called with bit 0 clear.
  /// </summary>
  internal static unsafe void DetachProxyLink(NativeProxyLinkHandle2* h)
  {
    Module1.bhui((ProxyLink*) h);
  }

  /// <summary>
  /// Identity function returning the pointer it receives.
  /// </summary>
  internal static unsafe PartitionId* PassThroughPartitionId(PartitionId* t)
  {
    return t;
  }

  /// <summary>
  /// A zero stored value yields a null proxy without calling bgpp; otherwise bgpp builds the proxy
  /// from the handle. The tag is unused.
  /// </summary>
  internal static unsafe void ConvertWorksetPreviewToManaged(
    NativeWorksetPreviewHandle* nativeObj,
    ref WorksetPreviewProxy managedObj,
    _api_proxytype_tag_owner tag)
  {
    if (*(long*) nativeObj == 0L)
      managedObj = (WorksetPreviewProxy) null;
    else
      Module1.bgpp(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Identity function for array buffer pointers.
  /// </summary>
  internal static unsafe NativeArrayBuffer* PassThroughArrayBuffer(NativeArrayBuffer* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Frees by passing only the pointer to bhuf; the allocator and _Count are ignored.
  /// </summary>
  internal static unsafe void DeallocateNativeArray(NativeAllocator2* _Al, NativeArrayBuffer* _Ptr, ulong _Count)
  {
    Module1.bhuf((void*) _Ptr);
  }

  /// <summary>
  /// Obtains memory from bhug with the requested count and the constant 16, ignoring the allocator.
  /// Example: _Count 4 calls bhug(4, 16).
  /// </summary>
  internal static unsafe NativeArrayBuffer* AllocateNativeArray(NativeAllocator2* _Al, ulong _Count)
  {
    return (NativeArrayBuffer*) Module1.bhug(_Count, 16UL);
  }

  /// <summary>
  /// Returns the negation of bgyb's result for the same two arguments.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNotEqualNativeValue(CoreBlock02* h, NativeValueTag* x)
  {
    return !Module1.bgyb(h, x);
  }

  /// <summary>
  /// Empty body, so the iterator handle is left as it is.
  /// </summary>
  internal static unsafe void ReleaseIteratorHandle(NativeIteratorHandle* h)
  {
  }

  /// <summary>
  /// Zeroes the iterator handle and returns it for chaining.
  /// </summary>
  internal static unsafe NativeIteratorHandle* ResetIteratorHandle(NativeIteratorHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Empty body; this and ReleaseSlotReleaser below have no effect.
  /// </summary>
  internal static unsafe void ReleaseValueTag(NativeValueTag* h)
  {
  }

  internal static unsafe void ReleaseSlotReleaser(NativeSlotReleaser* h)
  {
  }
}
