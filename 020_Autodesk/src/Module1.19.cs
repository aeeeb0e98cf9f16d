/*
 * Bridges Revit API proxy objects and their native counterparts for failure handling,
 * transactions, family size tables, fill patterns, element filters and generic repository events.
 * Enum conversions are plain integer casts in both directions. Class conversions either null-check
 * a native pointer and wrap it in a new proxy, or hand the work to Module1 helpers such as azrx,
 * azsc and azso. Link wrappers hold their target in a ProxyLink that is read back with bhmf and
 * replaced with bhmx, and the Destroy and Release methods run bhui on that same link. Iterators
 * are single 64-bit addresses that callers step through with Begin, NotEquals, Current and
 * Increment until they reach End.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.DB.ExternalService;

internal partial class Module1
{
  /// <summary>
  /// Casts the proxy straight to the native enum with no range check, so any underlying integer is
  /// written through unchanged, including one outside the named members; the convert-parameter and
  /// tag arguments are not read.
  /// </summary>
  internal static unsafe void WriteConnectorProfileType(ref ConnectorProfileTypeProxy managedObj, ConnectorProfileType.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003) => *nativeObj = (ConnectorProfileType.Enum) managedObj;

  /// <summary>
  /// Reverse of WriteConnectorProfileType: the native integer is cast directly to the proxy enum,
  /// so a Read followed by a Write leaves the stored value identical.
  /// </summary>
  internal static unsafe void ReadConnectorProfileType(ConnectorProfileType.Enum* nativeObj, ref ConnectorProfileTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002) => managedObj = (ConnectorProfileTypeProxy) *nativeObj;

  /// <summary>
  /// Same plain cast as the other Read enum methods, so an unrecognized native severity still
  /// arrives as a FailureSeverityProxy holding that number.
  /// </summary>
  internal static unsafe void ReadFailureSeverity(FailureSeverity.Enum* nativeObj, ref FailureSeverityProxy managedObj, _api_proxytype_tag_enum __unnamed002) => managedObj = (FailureSeverityProxy) *nativeObj;

  internal static unsafe void WriteFailureSeverity(ref FailureSeverityProxy managedObj, FailureSeverity.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003) => *nativeObj = (FailureSeverity.Enum) managedObj;

  /// <summary>
  /// A null native pointer yields a null proxy rather than a wrapper around address zero. Otherwise
  /// a fresh FailureDefinitionProxy is built with false as its second argument, so two calls with
  /// the same pointer give two distinct proxy objects.
  /// </summary>
  internal static unsafe void FailureDefinitionProxyFromNative(FailureDefinition* nativeObj, ref FailureDefinitionProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    if ((IntPtr) nativeObj == (IntPtr) 0)
    {
      managedObj = (FailureDefinitionProxy) null;
    }
    else
    {
      FailureDefinitionProxy definitionProxy = new FailureDefinitionProxy(nativeObj, false);
      managedObj = definitionProxy;
    }
  }

  internal static unsafe void WriteFailureResolutionType(ref FailureResolutionTypeProxy managedObj, FailureResolutionType.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003) => *nativeObj = (FailureResolutionType.Enum) managedObj;

  internal static unsafe void ReadFailureResolutionType(FailureResolutionType.Enum* nativeObj, ref FailureResolutionTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002) => managedObj = (FailureResolutionTypeProxy) *nativeObj;

  /// <summary>
  /// Makes no null check of its own, so whatever azrx does with a null nativeObj is what the caller
  /// gets.
  /// </summary>
  internal static unsafe void FailureDefinitionIdFromNative(FailureDefinitionId* nativeObj, ref FailureDefinitionIdProxy managedObj, _api_proxytype_tag_guid __unnamed002)
  {
    Module1.azrx(nativeObj, ref managedObj);
  }

  /// <summary>
  /// The owner-tagged wrapper keeps its object pointer in its first 8 bytes, the same slot
  /// GetFailureDefinitionAccessorPtr reads. A zero there means there is no object and gives a null
  /// proxy, and only a non-zero slot reaches azrv.
  /// </summary>
  internal static unsafe void FailureDefinitionAccessorFromNative(FailureDefinitionAccessorNative* nativeObj, ref FailureDefinitionAccessorProxy managedObj, _api_proxytype_tag_owner __unnamed002)
  {
    if (*(long*) nativeObj == 0L /*0x00*/)
      managedObj = (FailureDefinitionAccessorProxy) null;
    else
      Module1.azrv(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Forwards to azsc without testing nativeObj, unlike FailureMessageFromNative below, which
  /// checks the pointer first.
  /// </summary>
  internal static unsafe void FailureHandlingOptionsFromNative(FailureHandlingOptions* nativeObj, ref FailureHandlingOptionsProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azsc(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Interface-tagged conversion: the result is typed as ITransactionFinalizerBase, and filling
  /// managedObj is left entirely to azsg.
  /// </summary>
  internal static unsafe void TransactionFinalizerFromNative(ITransactionFinalizer* nativeObj, ref ITransactionFinalizerBase managedObj, _api_proxytype_tag_interface __unnamed002)
  {
    Module1.azsg(nativeObj, ref managedObj);
  }

  internal static unsafe void FailuresPreprocessorFromNative(IFailuresPreprocessor* nativeObj, ref IFailuresPreprocessorBase managedObj, _api_proxytype_tag_interface __unnamed002)
  {
    Module1.azsf(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Same null-then-wrap pattern as FailureDefinitionProxyFromNative: a zero pointer gives null,
  /// and any other pointer gives a new proxy built with false.
  /// </summary>
  internal static unsafe void FailureMessageFromNative(FailureMessage* nativeObj, ref FailureMessageProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    if ((IntPtr) nativeObj == (IntPtr) 0)
    {
      managedObj = (FailureMessageProxy) null;
    }
    else
    {
      FailureMessageProxy failureMessageProxy = new FailureMessageProxy(nativeObj, false);
      managedObj = failureMessageProxy;
    }
  }

  /// <summary>
  /// ToNative direction: the proxy is passed by value to azso together with the destination slot
  /// and convParam. Here the conversion parameter is forwarded, whereas the enum Write methods
  /// ignore theirs.
  /// </summary>
  internal static unsafe void FailureResolutionToNative(ref FailureResolutionProxy managedObj, FailureResolution** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.azso(managedObj, nativeObj, convParam);
  }

  internal static unsafe void FailureMessageAccessorToNative(ref FailureMessageAccessorProxy managedObj, FailureMessageAccessor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.azsm(managedObj, nativeObj, convParam);
  }

  internal static unsafe void FailureHandlingOptionsToNative(ref FailureHandlingOptionsProxy managedObj, FailureHandlingOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.azsd(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Only a Read exists for TransactionStatus in this file, so here the status travels from native
  /// to managed only.
  /// </summary>
  internal static unsafe void ReadTransactionStatus(TransactionStatus.Enum* nativeObj, ref TransactionStatusProxy managedObj, _api_proxytype_tag_enum __unnamed002) => managedObj = (TransactionStatusProxy) *nativeObj;

  internal static unsafe void WriteFailureProcessingResult(ref FailureProcessingResultProxy managedObj, FailureProcessingResult.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003) => *nativeObj = (FailureProcessingResult.Enum) managedObj;

  internal static unsafe void ReadFailureProcessingResult(FailureProcessingResult.Enum* nativeObj, ref FailureProcessingResultProxy managedObj, _api_proxytype_tag_enum __unnamed002) => managedObj = (FailureProcessingResultProxy) *nativeObj;

  /// <summary>
  /// A zero pointer gives null; any other pointer is wrapped in a new FailuresAccessorProxy built
  /// with false.
  /// </summary>
  internal static unsafe void FailuresAccessorFromNative(FailuresAccessor* nativeObj, ref FailuresAccessorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    if ((IntPtr) nativeObj == (IntPtr) 0)
    {
      managedObj = (FailuresAccessorProxy) null;
    }
    else
    {
      FailuresAccessorProxy failuresAccessorProxy = new FailuresAccessorProxy(nativeObj, false);
      managedObj = failuresAccessorProxy;
    }
  }

  /// <summary>
  /// The reverse of FailuresAccessorFromNative; writing into the FailuresAccessor** slot is left to
  /// azsy.
  /// </summary>
  internal static unsafe void FailuresAccessorToNative(ref FailuresAccessorProxy managedObj, FailuresAccessor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.azsy(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Same zero-slot test as FailureDefinitionAccessorFromNative; GetFamilyThermalPropertiesPtr
  /// reads that same first slot as the object pointer.
  /// </summary>
  internal static unsafe void FamilyThermalPropertiesFromNative(FamilyThermalPropertiesNative* nativeObj, ref FamilyThermalPropertiesProxy managedObj, _api_proxytype_tag_owner __unnamed002)
  {
    if (*(long*) nativeObj == 0L /*0x00*/)
      managedObj = (FamilyThermalPropertiesProxy) null;
    else
      Module1.aztk(nativeObj, ref managedObj);
  }

  internal static unsafe void ReadFamilySizeTableErrorType(FamilySizeTableErrorType.Enum* nativeObj, ref FamilySizeTableErrorTypeProxy managedObj, _api_proxytype_tag_enum __unnamed002) => managedObj = (FamilySizeTableErrorTypeProxy) *nativeObj;

  /// <summary>
  /// A zero first slot gives a null proxy, and azts is called only for a non-empty wrapper.
  /// </summary>
  internal static unsafe void FamilySizeTableColumnFromNative(FamilySizeTableColumnNative* nativeObj, ref FamilySizeTableColumnProxy managedObj, _api_proxytype_tag_owner __unnamed002)
  {
    if (*(long*) nativeObj == 0L /*0x00*/)
      managedObj = (FamilySizeTableColumnProxy) null;
    else
      Module1.azts(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Unlike the owner-tagged conversions, no emptiness test happens here before azty.
  /// </summary>
  internal static unsafe void FamilySizeTableFromNative(FamilySizeTable* nativeObj, ref FamilySizeTableProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azty(nativeObj, ref managedObj);
  }

  internal static unsafe void FamilySizeTableErrorInfoToNative(ref FamilySizeTableErrorInfoProxy managedObj, FamilySizeTableErrorInfo** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.aztu(managedObj, nativeObj, convParam);
  }

  internal static unsafe void FamilySizeTableManagerFromNative(FamilySizeTableManager* nativeObj, ref FamilySizeTableManagerProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.aztv(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Null when the wrapper's first 8 bytes are zero, the slot GetFillPatternPtr returns. Otherwise
  /// azus fills the proxy.
  /// </summary>
  internal static unsafe void FillPatternFromNative(FillPatternNative* nativeObj, ref FillPatternProxy managedObj, _api_proxytype_tag_owner __unnamed002)
  {
    if (*(long*) nativeObj == 0L /*0x00*/)
      managedObj = (FillPatternProxy) null;
    else
      Module1.azus(nativeObj, ref managedObj);
  }

  internal static unsafe void FillPatternToNative(ref FillPatternProxy managedObj, FillPattern** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.azut(managedObj, nativeObj, convParam);
  }

  internal static unsafe void FillPatternElementFromNative(FillPatternElement* nativeObj, ref FillPatternElementProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azur(nativeObj, ref managedObj);
  }

  internal static unsafe void WriteFillPatternTarget(ref FillPatternTargetProxy managedObj, FillPatternTarget.Enum* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_enum __unnamed003) => *nativeObj = (FillPatternTarget.Enum) managedObj;

  internal static unsafe void FilterableValueProviderToNative(ref FilterableValueProviderProxy managedObj, FilterableValueProvider** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.azwb(managedObj, nativeObj, convParam);
  }

  internal static unsafe void FilterStringRuleEvaluatorToNative(ref FilterStringRuleEvaluatorProxy managedObj, FilterStringRuleEvaluator** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.azwd(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Same zero-slot guard as the other owner-tagged conversions, in front of azwc.
  /// </summary>
  internal static unsafe void FilterStringRuleEvaluatorFromNative(FilterStringRuleEvaluatorNative* nativeObj, ref FilterStringRuleEvaluatorProxy managedObj, _api_proxytype_tag_owner __unnamed002)
  {
    if (*(long*) nativeObj == 0L /*0x00*/)
      managedObj = (FilterStringRuleEvaluatorProxy) null;
    else
      Module1.azwc(nativeObj, ref managedObj);
  }

  /// <summary>
  /// A direct 64-bit copy with no conversion; the remaining parameters only match the shared Write
  /// signature.
  /// </summary>
  internal static unsafe void WriteLongValue(ref long managedObj, long* nativeObj, ManagedProxyToNativeParameter __unnamed002, _api_proxytype_tag_implicit __unnamed003) => *nativeObj = managedObj;

  /// <summary>
  /// Zero first slot gives null; otherwise azvv builds the proxy.
  /// </summary>
  internal static unsafe void FilterNumericRuleEvaluatorFromNative(FilterNumericRuleEvaluatorNative* nativeObj, ref FilterNumericRuleEvaluatorProxy managedObj, _api_proxytype_tag_owner __unnamed002)
  {
    if (*(long*) nativeObj == 0L /*0x00*/)
      managedObj = (FilterNumericRuleEvaluatorProxy) null;
    else
      Module1.azvv(nativeObj, ref managedObj);
  }

  internal static unsafe void FilterNumericRuleEvaluatorToNative(ref FilterNumericRuleEvaluatorProxy managedObj, FilterNumericRuleEvaluator** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.azvw(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// A zero pointer gives null; any other pointer is wrapped in a new FilteredElementCollectorProxy
  /// built with false.
  /// </summary>
  internal static unsafe void FilteredElementCollectorFromNative(FilteredElementCollector* nativeObj, ref FilteredElementCollectorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    if ((IntPtr) nativeObj == (IntPtr) 0)
    {
      managedObj = (FilteredElementCollectorProxy) null;
    }
    else
    {
      FilteredElementCollectorProxy collectorProxy = new FilteredElementCollectorProxy(nativeObj, false);
      managedObj = collectorProxy;
    }
  }

  internal static unsafe void FilteredElementCollectorToNative(ref FilteredElementCollectorProxy managedObj, FilteredElementCollector** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass __unnamed003)
  {
    Module1.azye(managedObj, nativeObj, convParam);
  }

  internal static unsafe void FilteredElementIdIteratorFromNative(FilteredElementIdIterator* nativeObj, ref FilteredElementIdIteratorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azyf(nativeObj, ref managedObj);
  }

  internal static unsafe void FilteredElementIteratorFromNative(FilteredElementIterator* nativeObj, ref FilteredElementIteratorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azyh(nativeObj, ref managedObj);
  }

  internal static unsafe void ReleaseFilterBuffer(ulong A_0, void* A_1)
  {
  }

  /// <summary>
  /// Reads the collector back out of the link with bhmf; SetFilteredCollectorPtr below writes it.
  /// </summary>
  internal static unsafe FilteredElementCollector* GetFilteredCollectorPtr(FilteredCollectorLink* h) => (FilteredElementCollector*) Module1.bhmf((ProxyLink*) h);

  /// <summary>
  /// A null ptr is stored as a null ReferenceableClass without calling bhmw, and any other pointer
  /// goes through bhmw before bhmx stores the result in the link. Returning h lets a caller set the
  /// link and pass it on in one expression.
  /// </summary>
  internal static unsafe FilteredCollectorLink* SetFilteredCollectorPtr(FilteredCollectorLink* h, FilteredElementCollector* ptr)
  {
    ReferenceableClass* referenceableClassPtr = (IntPtr) ptr == (IntPtr) 0 ? (ReferenceableClass*) 0L : Module1.bhmw((ReferenceableClass*) ptr);
    Module1.bhmx((ProxyLink*) h, referenceableClassPtr);
    return h;
  }

  /// <summary>
  /// Unlike the link-based getters, this reads the pointer straight from the wrapper's first 8
  /// bytes with no helper call.
  /// </summary>
  internal static unsafe FillPattern* GetFillPatternPtr(FillPatternNative* h) => (FillPattern*) *(long*) h;

  internal static unsafe FamilySizeTableErrorInfo* GetFamilySizeTableErrorInfoPtr(FamilySizeTableErrorInfoNative* h) => (FamilySizeTableErrorInfo*) Module1.bhmf((ProxyLink*) h);

  /// <summary>
  /// Same null short-circuit, then the bhmw and bhmx sequence, as SetFilteredCollectorPtr.
  /// </summary>
  internal static unsafe FamilySizeTableErrorInfoNative* SetFamilySizeTableErrorInfoPtr(FamilySizeTableErrorInfoNative* h, FamilySizeTableErrorInfo* ptr)
  {
    ReferenceableClass* referenceableClassPtr = (IntPtr) ptr == (IntPtr) 0 ? (ReferenceableClass*) 0L : Module1.bhmw((ReferenceableClass*) ptr);
    Module1.bhmx((ProxyLink*) h, referenceableClassPtr);
    return h;
  }

  internal static unsafe FamilySizeTableColumn* GetFamilySizeTableColumnPtr(FamilySizeTableColumnNative* h) => (FamilySizeTableColumn*) *(long*) h;

  internal static unsafe FamilyThermalProperties* GetFamilyThermalPropertiesPtr(FamilyThermalPropertiesNative* h) => (FamilyThermalProperties*) *(long*) h;

  /// <summary>
  /// Link-based read through bhmf, paired with SetFailuresProcessorPtr.
  /// </summary>
  internal static unsafe IFailuresProcessor* GetFailuresProcessorPtr(FailuresProcessorLink* h) => (IFailuresProcessor*) Module1.bhmf((ProxyLink*) h);

  /// <summary>
  /// Same null short-circuit, then the bhmw and bhmx sequence, as the other link setters.
  /// </summary>
  internal static unsafe FailuresProcessorLink* SetFailuresProcessorPtr(FailuresProcessorLink* h, IFailuresProcessor* ptr)
  {
    ReferenceableClass* referenceableClassPtr = (IntPtr) ptr == (IntPtr) 0 ? (ReferenceableClass*) 0L : Module1.bhmw((ReferenceableClass*) ptr);
    Module1.bhmx((ProxyLink*) h, referenceableClassPtr);
    return h;
  }

  internal static unsafe FailuresAccessor* GetFailuresAccessorPtr(FailuresAccessorNative* h) => (FailuresAccessor*) Module1.bhmf((ProxyLink*) h);

  /// <summary>
  /// Null is stored without bhmw; a non-null accessor passes through bhmw first.
  /// </summary>
  internal static unsafe FailuresAccessorNative* SetFailuresAccessorPtr(FailuresAccessorNative* h, FailuresAccessor* ptr)
  {
    ReferenceableClass* referenceableClassPtr = (IntPtr) ptr == (IntPtr) 0 ? (ReferenceableClass*) 0L : Module1.bhmw((ReferenceableClass*) ptr);
    Module1.bhmx((ProxyLink*) h, referenceableClassPtr);
    return h;
  }

  internal static unsafe FailureMessage* GetFailureMessagePtr(FailureMessageLink* h) => (FailureMessage*) Module1.bhmf((ProxyLink*) h);

  /// <summary>
  /// Same set pattern as SetFilteredCollectorPtr, returning h for chaining.
  /// </summary>
  internal static unsafe FailureMessageLink* SetFailureMessagePtr(FailureMessageLink* h, FailureMessage* ptr)
  {
    ReferenceableClass* referenceableClassPtr = (IntPtr) ptr == (IntPtr) 0 ? (ReferenceableClass*) 0L : Module1.bhmw((ReferenceableClass*) ptr);
    Module1.bhmx((ProxyLink*) h, referenceableClassPtr);
    return h;
  }

  internal static unsafe void ReleaseFailureBuffer(ulong count, void* buffer)
  {
  }

  internal static unsafe FailureDefinitionRegistry* GetFailureDefinitionRegistryPtr(FailureDefinitionRegistryLink* h) => (FailureDefinitionRegistry*) Module1.bhmf((ProxyLink*) h);

  /// <summary>
  /// Same set pattern, applied to the definition registry link.
  /// </summary>
  internal static unsafe FailureDefinitionRegistryLink* SetFailureDefinitionRegistryPtr(FailureDefinitionRegistryLink* h, FailureDefinitionRegistry* ptr)
  {
    ReferenceableClass* referenceableClassPtr = (IntPtr) ptr == (IntPtr) 0 ? (ReferenceableClass*) 0L : Module1.bhmw((ReferenceableClass*) ptr);
    Module1.bhmx((ProxyLink*) h, referenceableClassPtr);
    return h;
  }

  internal static unsafe void ReleaseDefinitionBuffer(ulong count, void* buffer)
  {
  }

  internal static unsafe FailureDefinition* GetFailureDefinitionPtr(FailureDefinitionNative* h) => (FailureDefinition*) Module1.bhmf((ProxyLink*) h);

  /// <summary>
  /// Same set pattern, applied to the failure definition link.
  /// </summary>
  internal static unsafe FailureDefinitionNative* SetFailureDefinitionPtr(FailureDefinitionNative* h, FailureDefinition* ptr)
  {
    ReferenceableClass* referenceableClassPtr = (IntPtr) ptr == (IntPtr) 0 ? (ReferenceableClass*) 0L : Module1.bhmw((ReferenceableClass*) ptr);
    Module1.bhmx((ProxyLink*) h, referenceableClassPtr);
    return h;
  }

  /// <summary>
  /// Reads the first 8 bytes directly; this is the slot that FailureDefinitionAccessorFromNative
  /// tests for zero.
  /// </summary>
  internal static unsafe FailureDefinitionAccessor* GetFailureDefinitionAccessorPtr(FailureDefinitionAccessorNative* h) => (FailureDefinitionAccessor*) *(long*) h;

  /// <summary>
  /// Always runs bhui on the link, and bit 0 of A_0 decides whether the 8-byte block at h is freed
  /// too. For A_0 = 1 or 3 the memory is deleted; for 0 or 2 it stays with the caller. h is
  /// returned in both cases, so after a freeing call the returned address must not be dereferenced.
  /// </summary>
  internal static unsafe void* DestroyFailureHandlingOptions(FailureHandlingOptionsNative* h, uint A_0)
  {
    Module1.bhui((ProxyLink*) h);
    if (((int) A_0 & 1) != 0)
      Module1.delete((void*) h, 8UL);
    return (void*) h;
  }

  /// <summary>
  /// Same flag rule as DestroyFailureHandlingOptions: bhui first, then delete of 8 bytes only when
  /// bit 0 is set.
  /// </summary>
  internal static unsafe void* DestroyFailureResolution(FailureResolutionNative* h, uint A_0)
  {
    Module1.bhui((ProxyLink*) h);
    if (((int) A_0 & 1) != 0)
      Module1.delete((void*) h, 8UL);
    return (void*) h;
  }

  /// <summary>
  /// Same bhui-then-conditional-delete sequence on the size table error link.
  /// </summary>
  internal static unsafe void* DestroyFamilySizeTableErrorInfo(FamilySizeTableErrorInfoNative* h, uint A_0)
  {
    Module1.bhui((ProxyLink*) h);
    if (((int) A_0 & 1) != 0)
      Module1.delete((void*) h, 8UL);
    return (void*) h;
  }

  /// <summary>
  /// Same flag rule; a caller passing an even A_0 keeps ownership of the storage.
  /// </summary>
  internal static unsafe void* DestroyFailuresAccessor(FailuresAccessorNative* h, uint A_0)
  {
    Module1.bhui((ProxyLink*) h);
    if (((int) A_0 & 1) != 0)
      Module1.delete((void*) h, 8UL);
    return (void*) h;
  }

  /// <summary>
  /// Same bhui-then-conditional-delete sequence as the other Destroy methods.
  /// </summary>
  internal static unsafe void* DestroyFailureMessageAccessor(FailureMessageAccessorNative* h, uint A_0)
  {
    Module1.bhui((ProxyLink*) h);
    if (((int) A_0 & 1) != 0)
      Module1.delete((void*) h, 8UL);
    return (void*) h;
  }

  /// <summary>
  /// Same flag rule, applied to the failure definition link.
  /// </summary>
  internal static unsafe void* DestroyFailureDefinition(FailureDefinitionNative* h, uint A_0)
  {
    Module1.bhui((ProxyLink*) h);
    if (((int) A_0 & 1) != 0)
      Module1.delete((void*) h, 8UL);
    return (void*) h;
  }

  /// <summary>
  /// Runs only the bhui step of DestroyFailureHandlingOptions and never frees h, so the wrapper's
  /// storage stays with whoever holds it.
  /// </summary>
  internal static unsafe void ReleaseFailureHandlingOptions(FailureHandlingOptionsNative* h) => Module1.bhui((ProxyLink*) h);

  /// <summary>
  /// Release counterpart of DestroyFailureResolution, without the delete.
  /// </summary>
  internal static unsafe void ReleaseFailureResolution(FailureResolutionNative* h) => Module1.bhui((ProxyLink*) h);

  internal static unsafe void ReleaseFamilySizeTableErrorInfo(FamilySizeTableErrorInfoNative* h) => Module1.bhui((ProxyLink*) h);

  internal static unsafe void ReleaseFailuresAccessor(FailuresAccessorNative* h) => Module1.bhui((ProxyLink*) h);

  internal static unsafe void ReleaseFailureMessageAccessor(FailureMessageAccessorNative* h) => Module1.bhui((ProxyLink*) h);

  /// <summary>
  /// Runs bhui only, with no delete, like the other Release methods.
  /// </summary>
  internal static unsafe void ReleaseFailureDefinition(FailureDefinitionNative* h) => Module1.bhui((ProxyLink*) h);

  /// <summary>
  /// Unlike FailureDefinitionAccessorFromNative, this makes no zero-slot test before azrv, so any
  /// handling of an empty wrapper is left to azrv.
  /// </summary>
  internal static unsafe void FailureDefinitionAccessorToManaged(FailureDefinitionAccessorNative* nativeObj, ref FailureDefinitionAccessorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azrv(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Overload that takes the raw accessor pointer instead of the wrapper; both overloads hand their
  /// argument to the same azrv.
  /// </summary>
  internal static unsafe void FailureDefinitionAccessorToManaged(FailureDefinitionAccessor* nativeObj, ref FailureDefinitionAccessorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azrv(nativeObj, ref managedObj);
  }

  internal static unsafe void TransactionFinalizerToNative(ref ITransactionFinalizerBase managedObj, ITransactionFinalizer** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface __unnamed003)
  {
    Module1.azsh(managedObj, nativeObj, convParam);
  }

  /// <summary>
  /// Forwards to azsl with no null check here.
  /// </summary>
  internal static unsafe void FailureMessageAccessorFromNative(FailureMessageAccessor* nativeObj, ref FailureMessageAccessorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azsl(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Returns its argument unchanged.
  /// </summary>
  internal static unsafe FailureMessageAccessor* IdentityFailureMessageAccessor(FailureMessageAccessor* t) => t;

  /// <summary>
  /// The same call as FamilyThermalPropertiesFromNative, minus the zero-slot check.
  /// </summary>
  internal static unsafe void FamilyThermalPropertiesToManaged(FamilyThermalPropertiesNative* nativeObj, ref FamilyThermalPropertiesProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.aztk(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Skips the zero-slot guard that FamilySizeTableColumnFromNative applies before azts.
  /// </summary>
  internal static unsafe void FamilySizeTableColumnToManaged(FamilySizeTableColumnNative* nativeObj, ref FamilySizeTableColumnProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azts(nativeObj, ref managedObj);
  }

  /// <summary>
  /// Calls azus directly, without the emptiness test in FillPatternFromNative.
  /// </summary>
  internal static unsafe void FillPatternToManaged(FillPatternNative* nativeObj, ref FillPatternProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azus(nativeObj, ref managedObj);
  }

  internal static unsafe void FilterStringRuleEvaluatorToManaged(FilterStringRuleEvaluatorNative* nativeObj, ref FilterStringRuleEvaluatorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azwc(nativeObj, ref managedObj);
  }

  internal static unsafe void FilterNumericRuleEvaluatorToManaged(FilterNumericRuleEvaluatorNative* nativeObj, ref FilterNumericRuleEvaluatorProxy managedObj, _api_proxytype_tag_refclass __unnamed002)
  {
    Module1.azvv(nativeObj, ref managedObj);
  }

  internal static unsafe NativeLayouts.ForwardedPointer* ForwardStdPointer(NativeLayouts.ForwardedPointer* _Arg) => _Arg;

  /// <summary>
  /// An iterator is one 64-bit address stored at h, and two iterators differ exactly when those
  /// addresses differ, whatever they point at.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorNotEquals(NativeRuntimeCompat70.ElementPtrIterator* h, NativeRuntimeCompat70.ElementPtrIterator* _Right) => (IntPtr) *(long*) h != (IntPtr) *(long*) _Right;

  /// <summary>
  /// Moves the stored address forward by 8 bytes per call, so an iterator at 1000 is at 1008 after
  /// one call and at 1016 after two. It returns h so calls can be chained.
  /// </summary>
  internal static unsafe NativeRuntimeCompat70.ElementPtrIterator* IteratorIncrement(NativeRuntimeCompat70.ElementPtrIterator* h)
  {
    *(long*) h += 8L;
    return h;
  }

  /// <summary>
  /// Returns the stored address itself as an Element**, not the Element* found there; the caller
  /// dereferences it.
  /// </summary>
  internal static unsafe Element** IteratorCurrent(NativeRuntimeCompat70.ElementPtrIterator* h) => (Element**) *(long*) h;

  /// <summary>
  /// Begin stores bhmt applied to the container's first 8 bytes, while GetContainerEnd stores those
  /// bytes unchanged. A loop therefore runs from bhmt's result, stepping with IteratorIncrement and
  /// testing IteratorNotEquals, until it reaches that raw value.
  /// </summary>
  internal static unsafe NativeRuntimeCompat70.ElementPtrIterator* GetContainerBegin(ContainerNative* h, NativeRuntimeCompat70.ElementPtrIterator* n)
  {
    *(long*) n = Module1.bhmt(*(long*) h);
    return n;
  }

  /// <summary>
  /// Copies the container's first 8 bytes as-is, with no bhmt call, to form the end position.
  /// </summary>
  internal static unsafe NativeRuntimeCompat70.ElementPtrIterator* GetContainerEnd(ContainerNative* h, NativeRuntimeCompat70.ElementPtrIterator* n)
  {
    *(long*) n = *(long*) h;
    return n;
  }

  /// <summary>
  /// Same address comparison as IteratorNotEquals, for the message accessor iterator.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool MessageAccessorIteratorNotEquals(NativeRuntimeCompat70.MessageAccessorIterator* h, NativeRuntimeCompat70.MessageAccessorIterator* _Right) => (IntPtr) *(long*) h != (IntPtr) *(long*) _Right;

  /// <summary>
  /// Steps 16 bytes rather than 8, so consecutive positions from 2000 are 2016, 2032 and 2048.
  /// MessageAccessorIteratorCurrent hands that address out as the FailureMessageAccessor*.
  /// </summary>
  internal static unsafe NativeRuntimeCompat70.MessageAccessorIterator* MessageAccessorIteratorIncrement(NativeRuntimeCompat70.MessageAccessorIterator* h)
  {
    *(long*) h += 16L;
    return h;
  }

  internal static unsafe FailureMessageAccessor* MessageAccessorIteratorCurrent(NativeRuntimeCompat70.MessageAccessorIterator* h) => (FailureMessageAccessor*) *(long*) h;

  /// <summary>
  /// Same begin and end pairing as GetContainerBegin, read from a MessageAccessorIteratorNative.
  /// </summary>
  internal static unsafe NativeRuntimeCompat70.MessageAccessorIterator* GetMessageAccessorBegin(MessageAccessorIteratorNative* h, NativeRuntimeCompat70.MessageAccessorIterator* n)
  {
    *(long*) n = Module1.bhmt(*(long*) h);
    return n;
  }

  internal static unsafe NativeRuntimeCompat70.MessageAccessorIterator* GetMessageAccessorEnd(MessageAccessorIteratorNative* h, NativeRuntimeCompat70.MessageAccessorIterator* n)
  {
    *(long*) n = *(long*) h;
    return n;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool DefinitionAccessorIteratorNotEquals(NativeRuntimeCompat70.DefinitionAccessorIterator* h, NativeRuntimeCompat70.DefinitionAccessorIterator* _Right) => (IntPtr) *(long*) h != (IntPtr) *(long*) _Right;

  /// <summary>
  /// Advances by 8 bytes, like IteratorIncrement, and not by the 16 bytes the message accessor
  /// iterator uses.
  /// </summary>
  internal static unsafe NativeRuntimeCompat70.DefinitionAccessorIterator* DefinitionAccessorIteratorIncrement(NativeRuntimeCompat70.DefinitionAccessorIterator* h)
  {
    *(long*) h += 8L;
    return h;
  }

  /// <summary>
  /// Hands out the current address itself as the accessor pointer, with no dereference.
  /// </summary>
  internal static unsafe FailureDefinitionAccessor* DefinitionAccessorIteratorCurrent(NativeRuntimeCompat70.DefinitionAccessorIterator* h) => (FailureDefinitionAccessor*) *(long*) h;

  internal static unsafe NativeRuntimeCompat70.DefinitionAccessorIterator* GetDefinitionAccessorBegin(DefinitionAccessorIteratorNative* h, NativeRuntimeCompat70.DefinitionAccessorIterator* n)
  {
    *(long*) n = Module1.bhmt(*(long*) h);
    return n;
  }

  internal static unsafe NativeRuntimeCompat70.DefinitionAccessorIterator* GetDefinitionAccessorEnd(DefinitionAccessorIteratorNative* h, NativeRuntimeCompat70.DefinitionAccessorIterator* n)
  {
    *(long*) n = *(long*) h;
    return n;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ResolutionTypeIteratorNotEquals(NativeRuntimeCompat70.ResolutionTypeIterator* h, NativeRuntimeCompat70.ResolutionTypeIterator* _Right) => (IntPtr) *(long*) h != (IntPtr) *(long*) _Right;

  /// <summary>
  /// Steps 4 bytes per call, so positions from 3000 run 3004, 3008 and 3012.
  /// </summary>
  internal static unsafe NativeRuntimeCompat70.ResolutionTypeIterator* ResolutionTypeIteratorIncrement(NativeRuntimeCompat70.ResolutionTypeIterator* h)
  {
    *(long*) h += 4L;
    return h;
  }

  /// <summary>
  /// Returns the address of the current enum entry; reading the value requires dereferencing it.
  /// </summary>
  internal static unsafe FailureResolutionType.Enum* ResolutionTypeIteratorCurrent(NativeRuntimeCompat70.ResolutionTypeIterator* h) => (FailureResolutionType.Enum*) *(long*) h;

  /// <summary>
  /// bhmt on the first 8 bytes gives the start, while GetResolutionTypeEnd copies those bytes
  /// unchanged.
  /// </summary>
  internal static unsafe NativeRuntimeCompat70.ResolutionTypeIterator* GetResolutionTypeBegin(ResolutionTypeIteratorNative* h, NativeRuntimeCompat70.ResolutionTypeIterator* n)
  {
    *(long*) n = Module1.bhmt(*(long*) h);
    return n;
  }

  internal static unsafe NativeRuntimeCompat70.ResolutionTypeIterator* GetResolutionTypeEnd(ResolutionTypeIteratorNative* h, NativeRuntimeCompat70.ResolutionTypeIterator* n)
  {
    *(long*) n = *(long*) h;
    return n;
  }

  /// <summary>
  /// Exact complement of IteratorNotEquals.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IteratorEquals(NativeRuntimeCompat70.ElementPtrIterator* h, NativeRuntimeCompat70.ElementPtrIterator* _Right) => (IntPtr) *(long*) h == (IntPtr) *(long*) _Right;

  /// <summary>
  /// Overwrites the stored address with _Ptr, which can place an iterator at any position,
  /// including one taken from another iterator.
  /// </summary>
  internal static unsafe NativeRuntimeCompat70.ElementPtrIterator* SetIteratorPointer(NativeRuntimeCompat70.ElementPtrIterator* h, Element** _Ptr)
  {
    *(long*) h = (long) _Ptr;
    return h;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool MessageAccessorIteratorEquals(NativeRuntimeCompat70.MessageAccessorIterator* h, NativeRuntimeCompat70.MessageAccessorIterator* _Right) => (IntPtr) *(long*) h == (IntPtr) *(long*) _Right;

  internal static unsafe NativeRuntimeCompat70.MessageAccessorIterator* SetMessageAccessorIteratorPointer(NativeRuntimeCompat70.MessageAccessorIterator* h, FailureMessageAccessor* _Ptr)
  {
    *(long*) h = (long) _Ptr;
    return h;
  }

  /// <summary>
  /// Copies count * 16 bytes with memmove, which copes with overlapping source and destination
  /// ranges; for count = 3 that is 48 bytes. The bool argument is not read.
  /// </summary>
  internal static unsafe void CopyMemoryBlocks(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003)
  {
    Module1.memmove(toObj, fromObj, count * 16UL);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool DefinitionAccessorIteratorEquals(NativeRuntimeCompat70.DefinitionAccessorIterator* h, NativeRuntimeCompat70.DefinitionAccessorIterator* _Right) => (IntPtr) *(long*) h == (IntPtr) *(long*) _Right;

  internal static unsafe NativeRuntimeCompat70.DefinitionAccessorIterator* SetDefinitionAccessorIteratorPointer(NativeRuntimeCompat70.DefinitionAccessorIterator* h, FailureDefinitionAccessor* _Ptr)
  {
    *(long*) h = (long) _Ptr;
    return h;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool ResolutionTypeIteratorEquals(NativeRuntimeCompat70.ResolutionTypeIterator* h, NativeRuntimeCompat70.ResolutionTypeIterator* _Right) => (IntPtr) *(long*) h == (IntPtr) *(long*) _Right;

  internal static unsafe NativeRuntimeCompat70.ResolutionTypeIterator* SetResolutionTypeIteratorPointer(NativeRuntimeCompat70.ResolutionTypeIterator* h, FailureResolutionType.Enum* _Ptr)
  {
    *(long*) h = (long) _Ptr;
    return h;
  }

  /// <summary>
  /// Returns h and ignores _Al, so nothing is copied from the second allocator.
  /// </summary>
  internal static unsafe NativeAllocator* PassThroughAllocator(NativeAllocator* h, NativeAllocator* _Al) => h;

  internal static unsafe NativeAllocator* IdentityAllocator(NativeAllocator* _Arg) => _Arg;

  /// <summary>
  /// Assignment returns the left side without changing it or reading A_0.
  /// </summary>
  [SpecialName]
  internal static unsafe NativeAllocator* AssignAllocator(NativeAllocator* h, NativeAllocator* A_0) => h;

  /// <summary>
  /// Returns n; the list h is not consulted.
  /// </summary>
  internal static unsafe NativeLayouts.NodeHandle* PassThroughIterator(NativeLayouts.NodeList* h, NativeLayouts.NodeHandle* n) => n;

  /// <summary>
  /// Forwards to InsertValueAtBegin.
  /// </summary>
  internal static unsafe NativeLayouts.ListNode* AddValueToContainer(NativeLayouts.NodeList* h, NativeLayouts.NodeValue* _Val) => Module1.InsertValueAtBegin(h, _Val);

  /// <summary>
  /// Reads the list's first 8 bytes and hands them to bamc, together with the list reinterpreted as
  /// a NativeAllocator and the value; bamc's ListNode result is returned.
  /// </summary>
  internal static unsafe NativeLayouts.ListNode* InsertValueAtBegin(NativeLayouts.NodeList* h, NativeLayouts.NodeValue* n)
  {
    long count = *(long*) h;
    return Module1.bamc((NativeAllocator*) h, count, n);
  }

  internal static unsafe NativeLayouts.NodeValue* IdentityValue(NativeLayouts.NodeValue* _Arg) => _Arg;

  internal static unsafe void SetNodeHandle(NativeLayouts.ListNodeHolder* h, NativeLayouts.ListNode* _Ptr)
  {
  }

  internal static unsafe void delete(void* A_0, void* A_1, NativeRuntime.__clr_placement_new_t A_2)
  {
  }

  /// <summary>
  /// Obtains no memory: the requested size is ignored and _Where is returned as the object's
  /// address.
  /// </summary>
  internal static unsafe void* AllocatePlaced(ulong __unnamed000, void* _Where, NativeRuntime.__clr_placement_new_t __unnamed002) => _Where;

  /// <summary>
  /// Wraps the native style pointer in a new GraphicsStyleProxy, forwarding the owned flag
  /// unchanged, and returns it as object.
  /// </summary>
  internal static unsafe object GraphicsStyleProxy_GStyleElem_Creator(
    GStyleElem* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new GraphicsStyleProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Calls IGenericRepoHelperServerBridgeCreator.create and returns nothing.
  /// </summary>
  internal static void CreateGenericRepoHelperBridge()
  {
    IGenericRepoHelperServerBridgeCreator.create();
  }

  /// <summary>
  /// Makes the same create call as CreateGenericRepoHelperBridge, then returns h without writing to
  /// it.
  /// </summary>
  internal static unsafe ExternalServiceNative.IGenericRepoHelperServerBridgeCreatorConstructor* CreateGenericRepoHelperBridgeConstructor(
    ExternalServiceNative.IGenericRepoHelperServerBridgeCreatorConstructor* h)
  {
    IGenericRepoHelperServerBridgeCreator.create();
    return h;
  }

  /// <summary>
  /// Runs blkp, then frees a 24-byte block at h only when bit 0 of A_0 is set; this is the same
  /// flag rule as the failure Destroy methods, with a larger size.
  /// </summary>
  internal static unsafe void* DestroyGenericRepoHelperService(GenericRepoHelperService* h, uint A_0)
  {
    Module1.blkp(h);
    if (((int) A_0 & 1) != 0)
      Module1.delete((void*) h, 24UL);
    return (void*) h;
  }

  /// <summary>
  /// Builds a GenericRepoProxy with the caller's owned flag and returns it as object.
  /// </summary>
  internal static unsafe object GenericRepoProxy_GenericRepo_Creator(
    GenericRepo* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new GenericRepoProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Zeroes only the first 8 bytes and returns h; any other bytes of the handle keep their
  /// contents.
  /// </summary>
  internal static unsafe DuyList* ResetFolderContentsHandle(DuyList* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Same first-slot reset as ResetFolderContentsHandle.
  /// </summary>
  internal static unsafe DuzList* ResetFolderContentsResult(DuzList* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Wraps the event arguments in a new proxy, forwarding owned unchanged.
  /// </summary>
  internal static unsafe object GetFolderContentsRequestedEventArgsProxy_GetFolderContentsRequestedEventArgs_Creator(
    GetFolderContentsRequestedEventArgs* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new GetFolderContentsRequestedEventArgsProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Zeroes the first 8 bytes and returns h, like the other Reset methods.
  /// </summary>
  internal static unsafe DvaList* ResetHubsRequestHandle(DvaList* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Builds the hubs event-argument proxy with the caller's owned flag.
  /// </summary>
  internal static unsafe object GetHubsRequestedEventArgsProxy_GetHubsRequestedEventArgs_Creator(
    GetHubsRequestedEventArgs* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new GetHubsRequestedEventArgsProxy(pNativeObj, owned);
  }

  /// <summary>
  /// Same first-slot reset, applied to the projects request handle.
  /// </summary>
  internal static unsafe DvbList* ResetProjectsRequestHandle(DvbList* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Builds the projects event-argument proxy with the caller's owned flag and returns it as
  /// object.
  /// </summary>
  internal static unsafe object GetProjectsRequestedEventArgsProxy_GetProjectsRequestedEventArgs_Creator(
    GetProjectsRequestedEventArgs* pNativeObj,
    [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    return (object) new GetProjectsRequestedEventArgsProxy(pNativeObj, owned);
  }
}
