/*
 * Static bridge helpers that move values between managed proxy objects and raw native memory, plus
 * a large set of small pointer routines for native container storage. Enum proxies are copied as
 * plain 32-bit integers in both directions. Reference and class proxies are handed to helper
 * routines such as avex, avev and avfl, and the owner-tagged variants first turn an empty native
 * slot into a managed null. The remaining members treat each handle, iterator or list head as one
 * 64-bit slot: they read it, write it, zero it, compare it or step it by eight bytes. Release
 * paths that own storage zero the slot after use so a repeated call finds zero and skips the work.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.BackgroundProcessTask;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Structure;
using CoreRuntime;
using NativeLayouts;
using NativeRuntimeCompat70;

internal partial class Module1
{
    /// <summary>
    /// Writes the proxy's underlying integer into the first four bytes at nativeObj. The other enum
    /// To/From pairs in this class use the same scheme, so managed and native enums must share
    /// numeric values. convParam and tag are not read; tag only selects this overload among the
    /// converters.
    /// </summary>
    internal static unsafe void ToNativeServerChangeCause(ref ServerChangeCauseProxy managedObj, ServerChangeCause.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the first four bytes at nativeObj as an int and casts it to the proxy enum. C#
    /// performs no range check on enum casts, so a native value with no named member arrives as an
    /// unnamed ImportUnitProxy value instead of failing.
    /// </summary>
    internal static unsafe void FromNativeImportUnit(ImportUnit.Enum* nativeObj, ref ImportUnitProxy managedObj, _api_proxytype_tag_enum tag)
    {
        // The int reinterpretation assumes the native enum occupies exactly four bytes. This holds
        // for every enum converter in this class.
        managedObj = (ImportUnitProxy)(*(int*)nativeObj);
    }

    internal static unsafe void ToNativeImportUnit(ref ImportUnitProxy managedObj, ImportUnit.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void FromNativeImportColorMode(ImportColorMode.Enum* nativeObj, ref ImportColorModeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (ImportColorModeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void ToNativeImportColorMode(ref ImportColorModeProxy managedObj, ImportColorMode.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void FromNativeImportPlacement(ImportPlacement.Enum* nativeObj, ref ImportPlacementProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (ImportPlacementProxy)(*(int*)nativeObj);
    }

    internal static unsafe void ToNativeImportPlacement(ref ImportPlacementProxy managedObj, ImportPlacement.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Takes the XYZ proxy by value instead of by ref, unlike the enum converters, and leaves all
    /// the copying to avex together with the conversion parameter.
    /// </summary>
    internal static unsafe void ToNativeXyz(XYZProxy managedObj, XYZUtils.XYZ* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_xyz tag)
    {
        avex(managedObj, nativeObj, convParam);
    }

    internal static unsafe void FromNativeForgeTypeId(ForgeTypeId* nativeObj, ref ForgeTypeIdProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        aveu(nativeObj, ref managedObj);
    }

    /// <summary>
    /// nativeObj is a pointer to a pointer, so avev receives the slot where the native ForgeTypeId
    /// reference belongs, not a ready-made object.
    /// </summary>
    internal static unsafe void ToNativeForgeTypeId(ref ForgeTypeIdProxy managedObj, ForgeTypeId** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        avev(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ToNativeWorksetId(WorksetIdProxy managedObj, PartitionId* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_partitionid tag)
    {
        avfp(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Builds a fresh WorksetIdProxy from whatever bhgl returns for the native PartitionId, so a
    /// new proxy is allocated on every call and the reference passed in is overwritten.
    /// </summary>
    internal static unsafe void FromNativeWorksetId(PartitionId* nativeObj, ref WorksetIdProxy managedObj, _api_proxytype_tag_partitionid tag)
    {
        var obj = bhgl(nativeObj);
        managedObj = new WorksetIdProxy(obj);
    }

    /// <summary>
    /// Maps a managed System.Type into a native ARuntimeClass pointer slot through avfi.
    /// FromNativeRuntimeClass is its inverse through avfh.
    /// </summary>
    internal static unsafe void ToNativeRuntimeClass(Type managedObj, ARuntimeClass** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_aruntimeclass tag)
    {
        avfi(managedObj, nativeObj, convParam);
    }

    internal static unsafe void FromNativeRuntimeClass(ARuntimeClass* nativeObj, ref Type managedObj, _api_proxytype_tag_aruntimeclass tag)
    {
        avfh(nativeObj, ref managedObj);
    }

    internal static unsafe void ToNativeOutline(ref OutlineProxy managedObj, Outline** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        avfm(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Owner-tagged variant. It checks the slot's first 64 bits for zero before conversion, so an
    /// empty owner maps to a null OutlineProxy and avfl is never called with it.
    /// </summary>
    internal static unsafe void FromNativeOutline(adv* nativeObj, ref OutlineProxy managedObj, _api_proxytype_tag_owner tag)
    {
        // This zero test separates this method from FromNativeOutlineRef, which passes the slot to
        // avfl unchecked. Callers of the Ref variant must therefore supply a non-empty slot.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
            return;
        }

        avfl(nativeObj, ref managedObj);
    }

    internal static unsafe void ToNativeEpisodeUsage(ref EpisodeUsageProxy managedObj, EpisodeUsage.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void ToNativeStructuralMaterialType(ref StructuralMaterialTypeProxy managedObj, StructuralMaterialType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal static unsafe void FromNativeStructuralMaterialType(StructuralMaterialType.Enum* nativeObj, ref StructuralMaterialTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (StructuralMaterialTypeProxy)(*(int*)nativeObj);
    }

    internal static unsafe void ToNativeFilterRule(ref FilterRuleProxy managedObj, FilterRule** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        avfk(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ToNativeElementPhaseStatus(ref ElementOnPhaseStatusProxy managedObj, ElementPhaseStatus.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Takes an element count and a buffer but has no body, so calling it releases nothing.
    /// DeallocateBuffer and FreeMemoryBlock have the same shape.
    /// </summary>
    internal static unsafe void ReleaseUnusedBuffer(ulong count, void* buffer)
    {
    }

    /// <summary>
    /// Zeroes the 64-bit slot and returns the same pointer, which allows chained calls in the style
    /// of a constructor. ClearPointer, ClearIterator and the Init* helpers follow this pattern.
    /// </summary>
    internal static unsafe dpl* ResetHandle(dpl* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe void FreeMemoryBlock(ulong count, void* buffer)
    {
    }

    /// <summary>
    /// Recovers a managed Type that was stored in native memory as a GCHandle value. The handle
    /// must still be allocated when this runs.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Type GetTypeFromNativeHandle(acu* h)
    {
        // The slot holds the raw handle as a 64-bit integer. Wrapping it in IntPtr is the form the
        // explicit GCHandle conversion accepts.
        var target = new IntPtr(*(long*)h);
        // The explicit IntPtr-to-GCHandle conversion throws InvalidOperationException when the
        // value is zero. An empty slot therefore fails here rather than returning null.
        var obj = (GCHandle)target;
        // The cast throws InvalidCastException if the handle targets something other than a Type,
        // and yields null if the target is null.
        return (Type)obj.Target;
    }

    /// <summary>
    /// Reinterprets the slot's 64-bit contents as the element pointer itself. GetStdPointerValue
    /// repeats this exact logic.
    /// </summary>
    internal static unsafe dpg* GetRawPointer(dpf* h)
    {
        return (dpg*)*(long*)h;
    }

    /// <summary>
    /// Returns true exactly when the slot's 64 bits are nonzero. MarshalAs U1 sends the result to
    /// native callers as a single byte, 1 or 0, not a four-byte BOOL.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasNativeValue(dpf* h)
    {
        int result;
        if (*(long*)h != 0L)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result != 0;
    }

    internal static unsafe dpf* ClearPointer(dpf* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe void DeallocateBuffer(ulong count, void* buffer)
    {
    }

    /// <summary>
    /// The adv slot stores the Outline address directly, so a zero slot yields a null Outline
    /// pointer and no check is made.
    /// </summary>
    internal static unsafe Outline* GetOutlineFromHandle(adv* h)
    {
        return (Outline*)*(long*)h;
    }

    /// <summary>
    /// The task service pointer is not stored in the block directly. It is fetched through bhmf on
    /// the block viewed as a ProxyLink, which SetTaskServiceHandle fills.
    /// </summary>
    internal static unsafe BackgroundProcessTaskService* GetTaskServiceFromHandle(CounterBlock* h)
    {
        return (BackgroundProcessTaskService*)bhmf((ProxyLink*)h);
    }

    /// <summary>
    /// Stores a task service into the link and returns the same block for chaining.
    /// </summary>
    internal static unsafe CounterBlock* SetTaskServiceHandle(CounterBlock* h, BackgroundProcessTaskService* ptr)
    {
        // A null service is passed on as null without calling bhmw. Any non-null service is first
        // run through bhmw as a ReferenceableClass before being stored.
        ReferenceableClass* num = ptr != null ? bhmw((ReferenceableClass*)ptr) : null;
        // bhmx receives the same ProxyLink view that GetTaskServiceFromHandle reads through bhmf,
        // so both sides must agree on that layout.
        bhmx((ProxyLink*)h, num);
        return h;
    }

    internal static unsafe void ReleaseStringStorage(dpr* h)
    {
    }

    internal static unsafe void ReleaseTreeStorage(pi* h)
    {
    }

    internal static unsafe void ReleaseListStorage(dpu* h)
    {
    }

    /// <summary>
    /// Scalar-deleting destructor pattern: it always runs bhui on the object, then frees the 8-byte
    /// allocation only when bit 0 of flags is set. The pointer is returned in both cases, freed or
    /// not. The other ScalarDelete* methods differ only in the pointer type.
    /// </summary>
    internal static unsafe void* ScalarDeleteDnt(NativeFilterStringRule* h, uint flags)
    {
        // Teardown runs before the optional free, so bhui never touches freed memory.
        bhui((ProxyLink*)h);
        // Only the lowest bit counts. For example, flags 1 or 3 free the block, while flags 0 or 2
        // leave it allocated for a caller that owns the storage, such as an array or an embedded
        // member.
        if ((flags & 1u) != 0u)
        {
            // The size argument 8 has to match the size the object was allocated with. Every
            // ScalarDelete* variant here uses 8.
            delete(h, 8uL);
        }

        return h;
    }

    internal static unsafe void* ScalarDeleteDns(NativeFilterStringEvaluator* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 8uL);
        }

        return h;
    }

    internal static unsafe void* ScalarDeleteDnr(NativeFilterableValueProvider* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 8uL);
        }

        return h;
    }

    internal static unsafe void* ScalarDeleteDnq(NativeFilterRule* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 8uL);
        }

        return h;
    }

    internal static unsafe void* ScalarDeleteDnp(dnp* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 8uL);
        }

        return h;
    }

    internal static unsafe void* ScalarDeleteDnm(ExternalDataHandle* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 8uL);
        }

        return h;
    }

    internal static unsafe void* ScalarDeleteDmp(ExternalServerHandle* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 8uL);
        }

        return h;
    }

    internal static unsafe void* ScalarDeleteDmo(CounterBlock* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 8uL);
        }

        return h;
    }

    internal static unsafe void* ScalarDeleteDmn(ExternalServiceHandle* h, uint flags)
    {
        bhui((ProxyLink*)h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 8uL);
        }

        return h;
    }

    /// <summary>
    /// Runs the same bhui teardown as ScalarDeleteDnt but never frees, for objects whose memory is
    /// owned elsewhere. All nine Destroy* methods in this group share this form.
    /// </summary>
    internal static unsafe void DestroyDnt(NativeFilterStringRule* h)
    {
        bhui((ProxyLink*)h);
    }

    internal static unsafe void DestroyDns(NativeFilterStringEvaluator* h)
    {
        bhui((ProxyLink*)h);
    }

    internal static unsafe void DestroyDnr(NativeFilterableValueProvider* h)
    {
        bhui((ProxyLink*)h);
    }

    internal static unsafe void DestroyDnq(NativeFilterRule* h)
    {
        bhui((ProxyLink*)h);
    }

    internal static unsafe void DestroyDnp(dnp* h)
    {
        bhui((ProxyLink*)h);
    }

    internal static unsafe void DestroyDnm(ExternalDataHandle* h)
    {
        bhui((ProxyLink*)h);
    }

    internal static unsafe void DestroyDmp(ExternalServerHandle* h)
    {
        bhui((ProxyLink*)h);
    }

    internal static unsafe void DestroyDmo(CounterBlock* h)
    {
        bhui((ProxyLink*)h);
    }

    internal static unsafe void DestroyDmn(ExternalServiceHandle* h)
    {
        bhui((ProxyLink*)h);
    }

    /// <summary>
    /// Returns its argument unchanged. The Identity* helpers below act only as typed pass-through
    /// points and do not copy the pointed-to data.
    /// </summary>
    internal static unsafe GUIDvalue* IdentityGuidValue(GUIDvalue* t)
    {
        return t;
    }

    /// <summary>
    /// Converts a managed callback dispatcher interface into a native interface pointer slot
    /// through avef. ToNativeExecutor does the same for executors through aveg.
    /// </summary>
    internal static unsafe void ToNativeCallbackDispatcher(ref IBackgroundProcessTaskCallbackDispatcherBase managedObj, IBackgroundProcessTaskCallbackDispatcher** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
        avef(managedObj, nativeObj, convParam);
    }

    internal static unsafe void ToNativeExecutor(ref IBackgroundProcessTaskExecutorBase managedObj, IBackgroundProcessTaskExecutor** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
        aveg(managedObj, nativeObj, convParam);
    }

    internal static unsafe ElementId* IdentityElementId(ElementId* t)
    {
        return t;
    }

    internal static unsafe ARuntimeClass* IdentityRuntimeClass(ARuntimeClass* t)
    {
        return t;
    }

    /// <summary>
    /// Ref-tagged Outline conversion without the null-slot check made in FromNativeOutline, so the
    /// slot must already hold a value.
    /// </summary>
    internal static unsafe void FromNativeOutlineRef(adv* nativeObj, ref OutlineProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        avfl(nativeObj, ref managedObj);
    }

    internal static unsafe FilterRule* IdentityFilterRule(FilterRule* t)
    {
        return t;
    }

    /// <summary>
    /// Owner-tagged FilterRule conversion. An empty slot produces a null proxy, and only a filled
    /// slot goes through avfj.
    /// </summary>
    internal static unsafe void FromNativeFilterRule(dol* nativeObj, ref FilterRuleProxy managedObj, _api_proxytype_tag_owner tag)
    {
        // FromNativeFilterRuleRef skips this check, so use this overload whenever the slot may be
        // empty.
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
            return;
        }

        avfj(nativeObj, ref managedObj);
    }

    internal static unsafe ElementPhaseStatus.Enum* IdentityPhaseStatus(ElementPhaseStatus.Enum* t)
    {
        return t;
    }

    internal static unsafe void FromNativeElementPhaseStatus(ElementPhaseStatus.Enum* nativeObj, ref ElementOnPhaseStatusProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (ElementOnPhaseStatusProxy)(*(int*)nativeObj);
    }

    internal static unsafe dpg* IdentityStdPointer(dpg* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator handle and the count are ignored. Only the pointer reaches bhuf, so the
    /// pointer must be the exact one AllocateStdArray returned.
    /// </summary>
    internal static unsafe void DeallocateStdArray(dpx* _Al, dpg* _Ptr, ulong _Count)
    {
        bhuf(_Ptr);
    }

    /// <summary>
    /// Passes the element count and the constant 16 to bhug. This matches the 16-byte stride that
    /// CopyStdBlockElements uses for the same dpg element type.
    /// </summary>
    internal static unsafe dpg* AllocateStdArray(dpx* _Al, ulong _Count)
    {
        return (dpg*)bhug(_Count, 16uL);
    }

    /// <summary>
    /// Iterator inequality is the negation of avqo's result, so the comparison logic itself lives
    /// entirely in avqo. The A and B variants do the same with avqr and avqt.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualStdIterator(CoreBlock31* h, dpz* x)
    {
        return !avqo(h, x);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualStdIteratorA(CoreBlock08* h, aee* x)
    {
        return !avqr(h, x);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualStdIteratorB(CoreBlock04* h, dqb* x)
    {
        return !avqt(h, x);
    }

    internal static unsafe void ReleaseIteratorA(dqc* h)
    {
    }

    internal static unsafe dqc* ClearIterator(dqc* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe void ReleaseIteratorB(dpz* h)
    {
    }

    internal static unsafe void ReleaseIteratorC(dpv* h)
    {
    }

    /// <summary>
    /// Releases a list head held in the slot, if there is one, and then leaves the slot zero.
    /// </summary>
    internal static unsafe void ReleaseVectorBuffer(dpl* h)
    {
        // The zero test is done on an unsigned copy, but only nonzero versus zero matters. The
        // num2 flag is simply that boolean held as an int.
        var num = (ulong)(*(long*)h);
        int num2;
        if (num != 0L)
        {
            num2 = 1;
        }
        else
        {
            num2 = 0;
        }

        if (num2 != 0)
        {
            var count = (long)num;
            // The head is handed to avvd before bhuf receives the same address, so avvd still sees
            // valid memory.
            avvd((StatusHandle*)count);
            // The pointer is read from the slot again here, and the slot is zeroed right after. A
            // second call therefore finds zero and does nothing, which prevents a double release.
            bhuf((void*)*(long*)h);
            *(long*)h = 0L;
        }
    }

    /// <summary>
    /// Compares the two stored 64-bit values, not the bytes they point to. Two iterators differ
    /// only when they hold different addresses.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StdPointerNotEquals(dpt* h, dpt* _Right)
    {
        return !(*(long*)h == *(long*)_Right);
    }

    /// <summary>
    /// Steps the stored pointer by eight bytes, one pointer-sized element. For example, a stored
    /// value of 4096 becomes 4104, the next dol* entry.
    /// </summary>
    internal static unsafe dpt* AdvancePointer(dpt* h)
    {
        *(long*)h += 8L;
        return h;
    }

    internal static unsafe dol* GetPointerValue(dpt* h)
    {
        return (dol*)*(long*)h;
    }

    /// <summary>
    /// Fills iterator n with bhmt's result for the list value read from h and returns n, so n must
    /// point to writable storage.
    /// </summary>
    internal static unsafe dpt* BuildIteratorFromList(dow* h, dpt* n)
    {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    /// <summary>
    /// Copies the raw 64-bit position from h into n without going through bhmt, unlike
    /// BuildIteratorFromList.
    /// </summary>
    internal static unsafe dpt* CopyIteratorValue(dow* h, dpt* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe void ReleaseStdAllocA(dqf* h)
    {
    }

    internal static unsafe dqf* ClearStdAllocA(dqf* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe void ReleaseStdAllocB(dqb* h)
    {
    }

    internal static unsafe void ReleaseStdAllocC(dps* h)
    {
    }

    /// <summary>
    /// Only reinterprets the slot pointer as another type, with no read or write.
    /// CastToStdNodePointer and its Alt twin do the same to give pointer-to-pointer views.
    /// </summary>
    internal static unsafe dpx* CastToStdArrayHandle(dpf* h)
    {
        return (dpx*)h;
    }

    internal static unsafe dpg** CastToStdNodePointer(dpf* h)
    {
        return (dpg**)h;
    }

    internal static unsafe dpg** CastToStdNodePointerAlt(dpf* h)
    {
        return (dpg**)h;
    }

    /// <summary>
    /// Same release-then-zero sequence as ReleaseVectorBuffer, but per-element cleanup goes through
    /// ReleaseStdListNodeBlock instead of avvd.
    /// </summary>
    internal static unsafe void ReleaseStdVectorBuffer(dpf* h)
    {
        var num = (ulong)(*(long*)h);
        int num2;
        if (num != 0L)
        {
            num2 = 1;
        }
        else
        {
            num2 = 0;
        }

        if (num2 != 0)
        {
            var count = (long)num;
            // Cleanup runs on the block before bhuf is given its address, and the slot is zeroed
            // afterward so repeated calls are harmless.
            ReleaseStdListNodeBlock((StringHandle*)count);
            bhuf((void*)*(long*)h);
            *(long*)h = 0L;
        }
    }

    internal static unsafe void ReleaseStdAllocD(aee* h)
    {
    }

    internal static unsafe void ReleaseStdAllocE(aef* h)
    {
    }

    /// <summary>
    /// Zero-initialises an iterator record so it starts out empty. The three-argument overload
    /// further down sets it to a specific node instead.
    /// </summary>
    internal static unsafe EightByteRecord15* InitStdNodeIterator(EightByteRecord15* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe EightByteValue14* InitStdListIterator(EightByteValue14* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe EightByteRecord02* InitStdMapIterator(EightByteRecord02* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Converts through avfj without checking for an empty slot. The owner-tagged
    /// FromNativeFilterRule is the null-tolerant form.
    /// </summary>
    internal static unsafe void FromNativeFilterRuleRef(dol* nativeObj, ref FilterRuleProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        avfj(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Ignores the allocator argument and runs avvd on the node, so any per-node cleanup is exactly
    /// whatever avvd does.
    /// </summary>
    internal static unsafe void ReleaseStdNodeBlock(dqh* _Al, dqi* _Ptr)
    {
        avvd((StatusHandle*)_Ptr);
    }

    internal static unsafe void ReleaseStdPointerBlock(dpx* _Al, dpg* _Ptr)
    {
        ReleaseStdListNodeBlock((StringHandle*)_Ptr);
    }

    internal static unsafe void DeallocateStdNodeArray(dqh* _Al, dqi* _Ptr, ulong _Count)
    {
        bhuf(_Ptr);
    }

    internal static unsafe void ReleaseAllocatorA(CoreBlock32* h)
    {
    }

    internal static unsafe void ReleaseAllocatorB(CoreBlock31* h)
    {
    }

    internal static unsafe void ReleaseAllocatorC(CoreBlock09* h)
    {
    }

    internal static unsafe void ReleaseAllocatorD(CoreBlock05* h)
    {
    }

    internal static unsafe void ReleaseAllocatorE(CoreBlock04* h)
    {
    }

    /// <summary>
    /// Copies count elements of 8 bytes each with memmove, which allows the source and destination
    /// ranges to overlap. For example, count 3 moves 24 bytes. The bool flag is ignored, as it is
    /// in CopyStdElementsA.
    /// </summary>
    internal static unsafe void CopyStdElements(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool flag)
    {
        memmove(toObj, fromObj, count * 8uL);
    }

    /// <summary>
    /// Works out the byte length as count times 8 and hands awak that value twice.
    /// </summary>
    internal static unsafe void MoveStdElements(void* toObj, void* fromObj, ulong count)
    {
        var num = count * 8uL;
        // Passes the same byte count as both the destination capacity and the source length, so
        // the destination must already hold at least count eight-byte elements.
        awak(toObj, num, fromObj, num);
    }

    internal static unsafe dqx* InitStdNodeBase(dqx* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Resets the record through avtc on its dqx view and returns the same record. This is only
    /// valid because both types start with the same 64-bit slot.
    /// </summary>
    internal static unsafe EightByteRecord15* ResetStdNodeList(EightByteRecord15* h)
    {
        avtc((dqx*)h);
        return h;
    }

    /// <summary>
    /// Gives access to the phase status stored inside a list node at a fixed 28-byte offset from
    /// the node address.
    /// </summary>
    internal static unsafe ElementPhaseStatus.Enum* GetStdNodeValue(EightByteRecord15* h)
    {
        // The slot holds the node address. For example, a node at 4096 yields a status pointer of
        // 4124. Changing the native node layout would silently break this offset.
        return (ElementPhaseStatus.Enum*)(*(long*)h + 28L);
    }

    /// <summary>
    /// Copies only the head's 64-bit value into iterator n, leaving the node itself alone, so the
    /// iterator points at the same node as h.
    /// </summary>
    internal static unsafe EightByteRecord15* CopyStdNodeHead(StatusHandle* h, EightByteRecord15* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe dqh* CastToStdNodeA(dpl* h)
    {
        return (dqh*)h;
    }

    internal static unsafe dqi** CastToStdNodeB(dpl* h)
    {
        return (dqi**)h;
    }

    internal static unsafe dqi* GetStdNodeHead(dpl* h)
    {
        return (dqi*)*(long*)h;
    }

    internal static unsafe dqi* GetStdNodeHeadAlt(dpl* h)
    {
        return (dqi*)*(long*)h;
    }

    /// <summary>
    /// Reports whether the list head slot holds a nonzero pointer, the same test HasNativeValue
    /// applies to a dpf slot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasStdNodeHead(dpl* h)
    {
        int result;
        if (*(long*)h != 0L)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }

        return result != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StdIteratorEquals(dpt* h, dpt* _Right)
    {
        return *(long*)h == *(long*)_Right;
    }

    /// <summary>
    /// Overwrites the iterator with the given address. A null _Ptr yields a zero iterator, which
    /// StdIteratorEquals treats as equal to any other zero iterator.
    /// </summary>
    internal static unsafe dpt* SetStdIteratorPointer(dpt* h, dol* _Ptr)
    {
        *(long*)h = (long)_Ptr;
        return h;
    }

    internal static unsafe void CopyStdElementsA(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool flag)
    {
        memmove(toObj, fromObj, count * 8uL);
    }

    internal static unsafe void MoveStdElementsA(void* toObj, void* fromObj, ulong count)
    {
        var num = count * 8uL;
        awak(toObj, num, fromObj, num);
    }

    internal static unsafe dra* InitStdListBase(dra* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe EightByteValue14* ResetStdListList(EightByteValue14* h)
    {
        avtg((dra*)h);
        return h;
    }

    /// <summary>
    /// String-list counterpart of GetStdNodeValue. The AString payload sits 32 bytes past the node
    /// address held in the slot.
    /// </summary>
    internal static unsafe AString* GetStdListValue(EightByteValue14* h)
    {
        // For example, a node at 8192 yields an AString pointer of 8224.
        return (AString*)(*(long*)h + 32L);
    }

    internal static unsafe EightByteValue14* CopyStdListHead(StringHandle* h, EightByteValue14* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe dpg* GetStdPointerValue(dpf* h)
    {
        return (dpg*)*(long*)h;
    }

    /// <summary>
    /// The allocator and the count are unused, and only p reaches bhuf. The same holds for
    /// ReleaseStdNodeBlockC.
    /// </summary>
    internal static unsafe void ReleaseStdBlock(dpx* h, void* p, ulong count)
    {
        bhuf(p);
    }

    /// <summary>
    /// Same bhug call as AllocateStdArray, with the same 16 and the nObjects count.
    /// </summary>
    internal static unsafe dpg* AllocateStdBlock(dpx* h, ulong nObjects)
    {
        return (dpg*)bhug(nObjects, 16uL);
    }

    /// <summary>
    /// Copies 16-byte elements. For example, count 2 moves 32 bytes, and the ranges may overlap
    /// because memmove is used.
    /// </summary>
    internal static unsafe void CopyStdBlockElements(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool flag)
    {
        memmove(toObj, fromObj, count * 16uL);
    }

    internal static unsafe asj* InitStdMapBase(asj* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe EightByteRecord02* ResetStdMapList(EightByteRecord02* h)
    {
        avtk((asj*)h);
        return h;
    }

    /// <summary>
    /// Map-node counterpart. The ElementId payload sits 32 bytes past the node address held in the
    /// slot.
    /// </summary>
    internal static unsafe ElementId* GetStdMapValue(EightByteRecord02* h)
    {
        return (ElementId*)(*(long*)h + 32L);
    }

    internal static unsafe EightByteRecord02* CopyStdMapHead(AhdHandle* h, EightByteRecord02* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe ElementId* IdentityElementIdValue(ElementId* _Val)
    {
        return _Val;
    }

    internal static unsafe AhfPointer* GetStdHandle(AegHandle* h)
    {
        return (AhfPointer*)*(long*)h;
    }

    /// <summary>
    /// Ignores the functor pointer h and lets bhub decide the ordering or equality of the two
    /// ElementIds.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CompareElementIds(FunctorRef* h, ElementId* _Left, ElementId* _Right)
    {
        return bhub(_Left, _Right);
    }

    /// <summary>
    /// Overload that stores the node address into the iterator. The owning list pointer is accepted
    /// but not recorded.
    /// </summary>
    internal static unsafe EightByteRecord15* InitStdNodeIterator(EightByteRecord15* h, StorageHandle* node, dre* list)
    {
        *(long*)h = (long)node;
        return h;
    }

    internal static unsafe EightByteValue14* InitStdListIterator(EightByteValue14* h, FrameHandle* node, FrameTarget* list)
    {
        *(long*)h = (long)node;
        return h;
    }

    internal static unsafe EightByteRecord02* InitStdMapIterator(EightByteRecord02* h, AnhPointer* node, AniPointer* list)
    {
        *(long*)h = (long)node;
        return h;
    }

    internal static unsafe void ReleaseStdNodeArray(dqh* h, dqi* p)
    {
        avvd((StatusHandle*)p);
    }

    /// <summary>
    /// Unlike ReleaseStdNodeBlock, which uses avvd, this variant passes the node to avxa.
    /// </summary>
    internal static unsafe void ReleaseStdNodeBlockB(dqh* _Al, dqi* _Ptr)
    {
        avxa(_Ptr);
    }

    internal static unsafe dpv* IdentityPointerA(dpv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ReleaseStdPointerA(dpx* h, dpg* p)
    {
        ReleaseStdListNodeBlock((StringHandle*)p);
    }

    internal static unsafe void ReleaseStdPointerB(dpx* _Al, dpg* _Ptr)
    {
        avtj(_Ptr);
    }

    internal static unsafe dps* IdentityPointerB(dps* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ReleaseStdHandleBlock(AokAllocator* _Al, AhfPointer* _Ptr)
    {
        aptb(_Ptr);
    }

    internal static unsafe aef* IdentityPointerC(aef* _Arg)
    {
        return _Arg;
    }

    internal static unsafe dqi* AllocateStdNodeBlock(dqh* _Al, ulong _Count)
    {
        return (dqi*)bhug(_Count, 16uL);
    }

    internal static unsafe dqx* InitStdNodeBase(dqx* h, StorageHandle* _Pnode, dre* _Plist)
    {
        *(long*)h = (long)_Pnode;
        return h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StdNodeEquals(EightByteRecord15* h, EightByteRecord15* _Right)
    {
        return *(long*)h == *(long*)_Right;
    }

    internal static unsafe dre* CastToStdIteratorA(StatusHandle* h)
    {
        return (dre*)h;
    }

    internal static unsafe dre* CastToStdIteratorB(StatusHandle* h)
    {
        return (dre*)h;
    }

    internal static unsafe EightByteRecord15* CopyStdNodeHeadAlt(StatusHandle* h, EightByteRecord15* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe dqi** CastToStdHandle(dpl* h)
    {
        return (dqi**)h;
    }

    internal static unsafe void ReleaseStdNodeBlockC(dqh* h, void* p, ulong count)
    {
        bhuf(p);
    }

    internal static unsafe dra* InitStdListBase(dra* h, FrameHandle* _Pnode, FrameTarget* _Plist)
    {
        *(long*)h = (long)_Pnode;
        return h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StdListEquals(EightByteValue14* h, EightByteValue14* _Right)
    {
        return *(long*)h == *(long*)_Right;
    }

    internal static unsafe FrameTarget* CastToStdListA(StringHandle* h)
    {
        return (FrameTarget*)h;
    }

    internal static unsafe FrameTarget* CastToStdListB(StringHandle* h)
    {
        return (FrameTarget*)h;
    }

    internal static unsafe EightByteValue14* CopyStdListHeadAlt(StringHandle* h, EightByteValue14* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    internal static unsafe asj* InitStdMapBase(asj* h, AnhPointer* _Pnode, AniPointer* _Plist)
    {
        *(long*)h = (long)_Pnode;
        return h;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool StdMapEquals(EightByteRecord02* h, EightByteRecord02* _Right)
    {
        return *(long*)h == *(long*)_Right;
    }

    internal static unsafe EightByteRecord02* CopyStdMapHeadAlt(AhdHandle* h, EightByteRecord02* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    /// <summary>
    /// Node counterpart of the scalar-deleting destructors above. avvd runs first, and the 16-byte
    /// block is freed only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyStdNodeScalar(dqi* h, uint flags)
    {
        avvd((StatusHandle*)h);
        if ((flags & 1u) != 0u)
        {
            // The 16-byte size differs from the 8 used by the ScalarDelete* methods and has to
            // match the node's allocation size.
            delete(h, 16uL);
        }

        return h;
    }

    /// <summary>
    /// Same pattern as DestroyStdNodeScalar, but cleanup goes through ReleaseStdListNodeBlock.
    /// </summary>
    internal static unsafe void* DestroyStdPointerScalar(dpg* h, uint flags)
    {
        ReleaseStdListNodeBlock((StringHandle*)h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 16uL);
        }

        return h;
    }

    internal static unsafe void ReleaseStdNodeA(dqi* h)
    {
        avvd((StatusHandle*)h);
    }

    internal static unsafe void ReleaseStdPointerC(dpg* h)
    {
        ReleaseStdListNodeBlock((StringHandle*)h);
    }

    internal static unsafe AString* IdentityStringPointer(AString* _Val)
    {
        return _Val;
    }

    internal static unsafe void ReleaseStdNodeD(dqh* h, dqi* p)
    {
        avxa(p);
    }

    internal static unsafe ElementPhaseStatus.Enum* IdentityPhaseStatusB(ElementPhaseStatus.Enum* _Arg)
    {
        return _Arg;
    }

    internal static unsafe EightByteRecord15* IdentityStdNode(EightByteRecord15* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ReleaseStdPointerD(dpx* h, dpg* p)
    {
        avtj(p);
    }

    internal static unsafe EightByteValue14* IdentityStdListNode(EightByteValue14* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ReleaseStdHandleC(AokAllocator* h, AhfPointer* p)
    {
        aptb(p);
    }

    internal static unsafe ElementId* IdentityElementIdB(ElementId* _Arg)
    {
        return _Arg;
    }

    internal static unsafe EightByteRecord02* IdentityStdMap(EightByteRecord02* _Arg)
    {
        return _Arg;
    }

    internal static unsafe dre* IdentityStdIteratorA(dre* _Val)
    {
        return _Val;
    }

    internal static unsafe dre* IdentityStdIteratorB(dre* _Val)
    {
        return _Val;
    }

    internal static unsafe FrameTarget* IdentityStdListA(FrameTarget* _Val)
    {
        return _Val;
    }

    internal static unsafe FrameTarget* IdentityStdListB(FrameTarget* _Val)
    {
        return _Val;
    }

    internal static unsafe ElementId* IdentityElementIdC(ElementId* _Val)
    {
        return _Val;
    }

    internal static unsafe AString* IdentityStringB(AString* _Val)
    {
        return _Val;
    }

    internal static unsafe ElementPhaseStatus.Enum* IdentityPhaseStatusC(ElementPhaseStatus.Enum* _Val)
    {
        return _Val;
    }

    internal static unsafe drn* CastToDrnPointer(StatusHandle* h)
    {
        return (drn*)h;
    }

    internal static unsafe dqi* AllocateStdNodeArrayB(dqh* h, ulong nObjects)
    {
        return (dqi*)bhug(nObjects, 16uL);
    }

    /// <summary>
    /// Returns h itself. The _Al argument is not copied or read.
    /// </summary>
    internal static unsafe drq* CopyDrqPointer(drq* h, drq* _Al)
    {
        return h;
    }

    internal static unsafe drq* CastToDrqA(StringHandle* h)
    {
        return (drq*)h;
    }

    internal static unsafe drq* CastToDrqB(StringHandle* h)
    {
        return (drq*)h;
    }

    /// <summary>
    /// Gives avwl the same address twice under two pointer types, so the list and its allocator
    /// view share storage.
    /// </summary>
    internal static unsafe void ReleaseStdListNodeBlock(StringHandle* h)
    {
        avwl((FrameTarget*)h, (drq*)h);
    }

    internal static unsafe StorageHandle** IdentityStdDoubleHandle(StorageHandle** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ElementPhaseStatus.Enum* IdentityPhaseStatusD(ElementPhaseStatus.Enum* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies one four-byte phase status value from h into _Ptr. The allocator argument is not
    /// used.
    /// </summary>
    internal static unsafe void CopyPhaseStatusValue(drn* _Al, ElementPhaseStatus.Enum* _Ptr, ElementPhaseStatus.Enum* h)
    {
        *(int*)_Ptr = *(int*)h;
    }

    /// <summary>
    /// Copies one 64-bit node pointer from h into _Obj. Only the pointer is copied, so both slots
    /// then refer to the same node.
    /// </summary>
    internal static unsafe void CopyStdPointerValue(StorageHandle** _Obj, StorageHandle** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    internal static unsafe StorageHandle** IdentityStdDoubleHandleB(StorageHandle** _Arg)
    {
        return _Arg;
    }

    internal static unsafe FrameHandle** IdentityStdDoubleHandleC(FrameHandle** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copying an AString is left to cajj rather than done bytewise, unlike the enum and pointer
    /// copies around it.
    /// </summary>
    internal static unsafe void CopyStringValue(drq* _Al, AString* _Ptr, AString* h)
    {
        cajj(_Ptr, h);
    }

    internal static unsafe void CopyStdHandleValue(FrameHandle** _Obj, FrameHandle** h)
    {
        *(long*)_Obj = *(long*)h;
    }

    internal static unsafe FrameHandle** IdentityStdDoubleHandleD(FrameHandle** _Arg)
    {
        return _Arg;
    }

    internal static unsafe AnhPointer** IdentityStdDoubleHandleE(AnhPointer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe drq* IdentityDrqPointer(drq* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchange in the style of std::exchange: stores the new pointer and returns the old one. It
    /// is a plain read followed by a write, not atomic, so concurrent callers need outside locking.
    /// </summary>
    internal static unsafe FrameHandle* ExchangeStdHandle(FrameHandle** _Val, void** _New_val)
    {
        // The old value is captured before the overwrite. Reversing these two steps would return
        // the new pointer and lose the old one.
        var result = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (FrameHandle*)result;
    }

    /// <summary>
    /// Has no body, so the FrameHandle slot is left as it was.
    /// </summary>
    internal static unsafe void ReleaseStdHandleD(FrameHandle** _Obj)
    {
    }
}
