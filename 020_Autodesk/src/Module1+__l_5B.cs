/*
 * Supplies the small native-interop helpers that container code in Module1 calls for handles to
 * Revit views, elements, categories, definitions, parameter names, paper sizes and paper sources.
 * The helpers fall into a few groups: identity and reinterpret casts, raw 8-byte pointer
 * assignment and exchange, destroy and deallocate routines, block allocation, and ordering or
 * equality predicates. Every pointer slot is read and written through long*, so all of them assume
 * 64-bit pointers. The Less predicates sort a handle whose proxy is null before any live one, and
 * order live proxies by Id, CompareTo or hash code. Each DeletingDestroy routine first releases a
 * node's contents and then frees the 16-byte node only when bit 0 of its flags is set.
 */
using System;
using Autodesk;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using APIUnmanagedBoxes;
using Autodesk.Revit.Proxy.DB;
using NativeLayouts;
using CoreRuntime;

internal unsafe partial class Module1
{
    /// <summary>
    /// Returns the same address without reading it, so a null argument comes back as null and
    /// nothing about the slot it points to is checked.
    /// </summary>
    internal static unsafe AncPointer** PassThroughNodePointers(AncPointer** value)
    {
        return value;
    }

    /// <summary>
    /// Same identity rule for paper size handle pointers: callers get back exactly the address they
    /// passed.
    /// </summary>
    internal static unsafe PaperSizeHandle* PassThroughPaperSizePointer(PaperSizeHandle* value)
    {
        return value;
    }

    /// <summary>
    /// Copies a single handle, not a range. The allocator is ignored and the work goes to
    /// DuplicateGcHandleWh with both pointers reinterpreted as PaperSizeBox, exactly as
    /// MoveAssignPaperSizeHandle does.
    /// </summary>
    internal static unsafe void CopyPaperSizeRange(AqoPointer* allocator, PaperSizeHandle* target, PaperSizeHandle* source)
    {
        DuplicateGcHandleWh((PaperSizeBox*)target, (PaperSizeBox*)source);
    }

    internal static unsafe void AssignListPointer(AnfPointer** target, AnfPointer** source)
    {
        // The slot is moved as a raw 64-bit value. Whatever target held before is overwritten, and
        // nothing here releases it.
        var value = *(long*)source;
        *(long*)target = value;
    }

    internal static unsafe AnfPointer** PassThroughListPointers(AnfPointer** value)
    {
        return value;
    }

    internal static unsafe AnhPointer** PassThroughMapPointers(AnhPointer** value)
    {
        return value;
    }

    /// <summary>
    /// The ElementId is neither read nor copied; only its address passes through.
    /// </summary>
    internal static unsafe ElementId* PassThroughElementId(ElementId* value)
    {
        return value;
    }

    internal static unsafe void AssignMapPointer(AnhPointer** target, AnhPointer** source)
    {
        // Same raw 8-byte copy as AssignListPointer, applied to map slots. The previous target
        // value is dropped without any release.
        var value = *(long*)source;
        *(long*)target = value;
    }

    internal static unsafe void DestroyTupleRefTarget(AqwAllocator* allocator, AqwNode* node)
    {
        // Only the node is forwarded to apxw; the allocator parameter is never read.
        apxw(node);
    }

    internal static unsafe void DestroyViewHandle(AqcPointer* allocator, UcHandle* handle)
    {
        // The handle is reinterpreted as a ViewBox and given to anjv, and the allocator is unused.
        // DestroyViewHandleSlot does the identical work.
        anjv((ViewBox*)handle);
    }

    internal static unsafe void DestroyElementHandle(AqdPointer* allocator, ElementHandle* handle)
    {
        // Element handles follow the same pattern through anln; DestroyElementHandleSlot is
        // identical.
        anln((ElementBox*)handle);
    }

    internal static unsafe AmgPointer** PassThroughSetPointers(AmgPointer** value)
    {
        return value;
    }

    /// <summary>
    /// Stores the address of definition itself in the first 8 bytes of target. The result refers to
    /// the caller's handle instead of copying it, so it is usable only while that handle lives. For
    /// example, a definition at address A leaves *(long*)target equal to A. The method returns
    /// target.
    /// </summary>
    internal static unsafe AucHandle* ConstructExactHandleAFromDefinition(AucHandle* target, DefinitionHandle* definition)
    {
        *(long*)target = (long)definition;
        return target;
    }

    internal static unsafe piecewise_construct_t* PassThroughPiecewiseTag(piecewise_construct_t* value)
    {
        return value;
    }

    internal static unsafe AucHandle* PassThroughExactHandleA(AucHandle* value)
    {
        return value;
    }

    internal static unsafe NativePointerOrder* PassThroughExactTag(NativePointerOrder* value)
    {
        return value;
    }

    internal static unsafe void DestroyCategoryHandle(AqhPointer* allocator, CategoryHandle* handle)
    {
        // Category handles are reinterpreted as CategoryBox and given to anpd, and the allocator
        // is unused.
        anpd((CategoryBox*)handle);
    }

    internal static unsafe AmePointer** PassThroughVectorPointers(AmePointer** value)
    {
        return value;
    }

    /// <summary>
    /// Stores the address of the parameter name handle, not the name it holds, into the first 8
    /// bytes of target, and returns target.
    /// </summary>
    internal static unsafe AuhHandle* ConstructExactHandleBFromParameterName(AuhHandle* target, ParameterNameHandle* parameterName)
    {
        *(long*)target = (long)parameterName;
        return target;
    }

    internal static unsafe AuhHandle* PassThroughExactHandleB(AuhHandle* value)
    {
        return value;
    }

    internal static unsafe void DestroyIndexPlusPick(AqjPointer* allocator, IndexPlusPick* item)
    {
        // The item is forwarded to bhjx unchanged; the allocator is not read.
        bhjx(item);
    }

    internal static unsafe void DestroyPickPlusIndex(AqkPointer* allocator, PickPlusIndex* item)
    {
        // The mirrored pair type goes to bhju instead, again without using the allocator.
        bhju(item);
    }

    internal static unsafe void NoOpElementIdPlusIndex(AqlPointer* allocator, ElementIdPlusIndex* item)
    {
        // Element-id-and-index items get no per-element cleanup: the method returns at once and
        // reads neither argument.
        return;
    }

    internal static unsafe void NoOpIndexPlusElementId(AqmPointer* allocator, IndexPlusElementId* item)
    {
        // The reversed pair order likewise gets no cleanup.
        return;
    }

    internal static unsafe void DestroyPaperSourceHandle(AqnPointer* allocator, PaperSourceHandle* handle)
    {
        // Paper source handles are reinterpreted as PaperSourceBox and passed to ankc.
        ankc((PaperSourceBox*)handle);
    }

    internal static unsafe void DestroyPaperSizeHandle(AqoPointer* allocator, PaperSizeHandle* handle)
    {
        // Paper size handles are reinterpreted as PaperSizeBox and passed to ankh.
        // DestroyPaperSizeHandleSlot does the same.
        ankh((PaperSizeBox*)handle);
    }

    internal static unsafe void NoOpElementId(AqsAllocator* allocator, ElementId* item)
    {
        // Plain ElementId items need no teardown here.
        return;
    }

    internal static unsafe ARuntimeClass** PassThroughRuntimeClassPointers(ARuntimeClass** value)
    {
        return value;
    }

    /// <summary>
    /// Stores the address of the runtimeClass slot (a pointer to a pointer), not the class pointer
    /// it contains. Later reads through the StackRef therefore see whatever that slot holds at that
    /// moment.
    /// </summary>
    internal static unsafe StackRef* ConstructStackRefFromRuntimeClass(StackRef* target, ARuntimeClass** runtimeClass)
    {
        *(long*)target = (long)runtimeClass;
        return target;
    }

    internal static unsafe void NoOpRangeIterA(NiIterator* first, NiIterator* last)
    {
        // Neither iterator is read, so any pair may be passed, including equal or null ones.
        return;
    }

    internal static unsafe void DeletingDestroyAllocHandleA(AifAllocator* allocator, AifNode* node)
    {
        // Releases the node's contents through DeallocateAqcStorage but never frees the node
        // itself. This matches the two-argument DeletingDestroyAllocHandleA with bit 0 of flags
        // clear.
        DeallocateAqcStorage((AgcNode*)node);
    }

    internal static unsafe void NoOpRangeIterB(NjIterator* first, NjIterator* last)
    {
        return;
    }

    internal static unsafe void DestroyAllocHandleB(AiuAllocator* allocator, AiuNode* node)
    {
        // Contents go to DeallocateAqdStorage after the node is reinterpreted as AgeNode, and the
        // 16-byte node stays allocated.
        DeallocateAqdStorage((AgeNode*)node);
    }

    internal static unsafe void NoOpRangeIterC(NkIterator* first, NkIterator* last)
    {
        return;
    }

    internal static unsafe void DestroyAllocHandleC(AivAllocator* allocator, AivNode* node)
    {
        // Contents go to DeallocateAqeStorage, and the node stays allocated.
        DeallocateAqeStorage((AfnNode*)node);
    }

    internal static unsafe void NoOpRangeIterD(NlIterator* first, NlIterator* last)
    {
        return;
    }

    internal static unsafe void DestroyAllocHandleD(AjhAllocator* allocator, AjhNode* node)
    {
        // Contents go to DeallocateAqhStorage, and the node stays allocated.
        DeallocateAqhStorage((AggNode*)node);
    }

    internal static unsafe void NoOpRangeIterE(NmIterator* first, NmIterator* last)
    {
        return;
    }

    internal static unsafe void DestroyAllocHandleE(AjiAllocator* allocator, AjiNode* node)
    {
        // Contents go to DeallocateAqiStorage, and the node stays allocated.
        DeallocateAqiStorage((AflNode*)node);
    }

    internal static unsafe void DestroyAllocHandleF(AgkAllocator* allocator, AgkNode* node)
    {
        // Contents go to DeallocateAqjStorage, and the node stays allocated.
        DeallocateAqjStorage((AgiNode*)node);
    }

    internal static unsafe void DestroyAllocHandleG(AgnAllocator* allocator, AgnNode* node)
    {
        // Contents go to DeallocateAqkStorage, and the node stays allocated.
        DeallocateAqkStorage((AglNode*)node);
    }

    internal static unsafe void DestroyAllocHandleH(AgpAllocator* allocator, AgpNode* node)
    {
        // Contents go to DeallocateBawStorage through the AllocBaseH view of the node, and the
        // node stays allocated.
        DeallocateBawStorage((AllocBaseH*)node);
    }

    internal static unsafe ArrayBlock* PassThroughArrayBlock(ArrayBlock* value)
    {
        return value;
    }

    internal static unsafe void DestroyAllocHandleI(AgvAllocator* allocator, AgvNode* node)
    {
        // The node is reinterpreted as AgtNode and handed to apzt; the allocator is unused.
        apzt((AgtNode*)node);
    }

    internal static unsafe void DestroyAllocHandleJ(AgyAllocator* allocator, AgyNode* node)
    {
        // The node is reinterpreted as AgwNode and handed to apzx.
        apzx((AgwNode*)node);
    }

    internal static unsafe void NoOpRangeIterF(NsIterator* first, NsIterator* last)
    {
        return;
    }

    internal static unsafe void DestroyAllocHandleK(AlaAllocator* allocator, AlaNode* node)
    {
        // Contents go to DeallocateAqnStorage, and the node stays allocated.
        DeallocateAqnStorage((AgzNode*)node);
    }

    internal static unsafe void NoOpRangeIterG(NtIterator* first, NtIterator* last)
    {
        return;
    }

    internal static unsafe void DestroyAllocHandleL(AlbAllocator* allocator, AlbNode* node)
    {
        // Contents go to DeallocateAqoStorage, and the node stays allocated.
        DeallocateAqoStorage((AhbNode*)node);
    }

    internal static unsafe void DestroyAllocHandleM(AokAllocator* allocator, AhfPointer* node)
    {
        // The node is reinterpreted as AhdHandle and given to aqao.
        aqao((AhdHandle*)node);
    }

    internal static unsafe AnhPointer* ExchangeMapPointer(AnhPointer** target, void** newValue)
    {
        // Reads the old value before writing, so the caller receives what was there. For example,
        // target holding P and newValue holding Q leaves target holding Q and returns P. The
        // newValue slot itself is not cleared, so afterwards both slots hold Q.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AnhPointer*)previous;
    }

    internal static unsafe void NoOpMapRelease(AnhPointer** target)
    {
        // Neither frees nor clears the slot, so its pointer stays readable after this call.
        return;
    }

    internal static unsafe AnfPointer* ExchangeListPointer(AnfPointer** target, void** newValue)
    {
        // List slots use the same read-old, write-new, return-old exchange as ExchangeMapPointer.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AnfPointer*)previous;
    }

    internal static unsafe void NoOpListRelease(AnfPointer** target)
    {
        return;
    }

    internal static unsafe AncPointer* ExchangeNodePointer(AncPointer** target, void** newValue)
    {
        // Node slots use the same exchange; the source slot is left unchanged.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AncPointer*)previous;
    }

    internal static unsafe void NoOpNodeRelease(AncPointer** target)
    {
        return;
    }

    internal static unsafe AmzPointer* ExchangeBucketPointer(AmzPointer** target, void** newValue)
    {
        // Bucket slots use the same exchange.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AmzPointer*)previous;
    }

    internal static unsafe void NoOpBucketRelease(AmzPointer** target)
    {
        return;
    }

    internal static unsafe AmwPointer* ExchangeHashPointer(AmwPointer** target, void** newValue)
    {
        // Hash slots use the same exchange.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AmwPointer*)previous;
    }

    internal static unsafe void NoOpHashRelease(AmwPointer** target)
    {
        return;
    }

    internal static unsafe AmrPointer* ExchangeTreePointer(AmrPointer** target, void** newValue)
    {
        // Tree slots use the same exchange.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AmrPointer*)previous;
    }

    internal static unsafe void NoOpTreeRelease(AmrPointer** target)
    {
        return;
    }

    internal static unsafe AmoPointer* ExchangeStringPointer(AmoPointer** target, void** newValue)
    {
        // String slots use the same exchange.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AmoPointer*)previous;
    }

    internal static unsafe void NoOpStringRelease(AmoPointer** target)
    {
        return;
    }

    internal static unsafe AmmPointer* ExchangeDequePointer(AmmPointer** target, void** newValue)
    {
        // Deque slots use the same exchange.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AmmPointer*)previous;
    }

    internal static unsafe void NoOpDequeRelease(AmmPointer** target)
    {
        return;
    }

    internal static unsafe AmkPointer* ExchangePairPointer(AmkPointer** target, void** newValue)
    {
        // Pair slots use the same exchange.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AmkPointer*)previous;
    }

    internal static unsafe void NoOpPairRelease(AmkPointer** target)
    {
        return;
    }

    internal static unsafe AmiPointer* ExchangeTuplePointer(AmiPointer** target, void** newValue)
    {
        // Tuple slots use the same exchange.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AmiPointer*)previous;
    }

    internal static unsafe void NoOpTupleRelease(AmiPointer** target)
    {
        return;
    }

    internal static unsafe AmgPointer* ExchangeSetPointer(AmgPointer** target, void** newValue)
    {
        // Set slots use the same exchange.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AmgPointer*)previous;
    }

    internal static unsafe void NoOpSetRelease(AmgPointer** target)
    {
        return;
    }

    internal static unsafe AmePointer* ExchangeVectorPointer(AmePointer** target, void** newValue)
    {
        // Vector slots use the same exchange. The returned old pointer is not released here.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (AmePointer*)previous;
    }

    internal static unsafe void NoOpVectorRelease(AmePointer** target)
    {
        return;
    }

    internal static unsafe AnsPointer* PassThroughNodeRef(AnsPointer* value)
    {
        return value;
    }

    internal static unsafe AniPointer* PassThroughPairRef(AniPointer* value)
    {
        return value;
    }

    internal static unsafe void DeallocateArrayBlock(NativeBlockAllocator* allocator, ArrayBlock* block, ulong count)
    {
        // The count is not used; the block goes to bhuf as a single address, matching
        // AllocateArrayBlock, which obtains it from bhug.
        bhuf((void*)block);
    }

    internal static unsafe ArrayBlock* AllocateArrayBlock(NativeBlockAllocator* allocator, ulong count)
    {
        // Passes count unchanged, together with the constant 16, to bhug and reinterprets the
        // returned address as an ArrayBlock.
        return (ArrayBlock*)bhug(count, (ulong)16);
    }

    internal static unsafe Traits* CastControlBlockToTraits(ControlBlock* block)
    {
        // A reinterpret cast only: the result aliases the control block, and no copy or check is
        // made.
        return (Traits*)block;
    }

    internal static unsafe AllocatorRef* CastControlBlockToAllocatorRef(ControlBlock* block)
    {
        return (AllocatorRef*)block;
    }

    internal static unsafe AqwNode** CastAllocatorBindingToTupleRefs(AqbHandle* binding)
    {
        // Views the binding's memory as an array of node pointers starting at the same address.
        return (AqwNode**)binding;
    }

    internal static unsafe void DeallocateNativeBuffer(AqwAllocator* allocator, void* buffer, ulong count)
    {
        // The count is ignored and the buffer is handed to bhuf, the counterpart of the bhug call
        // in AllocateNativeBuffer.
        bhuf(buffer);
    }

    internal static unsafe AqwNode* AllocateNativeBuffer(AqwAllocator* allocator, ulong count)
    {
        // Same allocation as AllocateArrayBlock, typed as a tuple node buffer.
        return (AqwNode*)bhug(count, (ulong)16);
    }

    internal static unsafe AllocTag* CastAllocTagBaseToAllocTag(NativeBlock16Bytes006* block)
    {
        return (AllocTag*)block;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualRangeIterA(NiIterator* left, NiIterator* right)
    {
        // Compares the first 8 bytes of each iterator, i.e. the position each one holds, and
        // inverts the result. Two iterators both holding address A give false. The byte round trip
        // yields the same answer as a plain !=.
        return (*(long*)left == *(long*)right ? (byte)1 : (byte)0) == 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualRangeIterA(NiIterator* left, NiIterator* right)
    {
        // The exact complement of NotEqualRangeIterA for the same arguments.
        return *(long*)left == *(long*)right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessViewById(UcHandle* left, UcHandle* right)
    {
        // A null proxy sorts before any live one. Left null with right live gives true. Both null
        // gives false, so two missing views count as equivalent. Left live with right null gives
        // false. Element Ids are compared only when both resolve.
        if (GetViewProxyFromHandle((ViewBox*)left) == null)
        {
            int rightExists = 0;
            // rightExists becomes 1 only when the right view resolves, so the return is true
            // exactly in the null-before-live case.
            if (GetViewProxyFromHandle((ViewBox*)right) != null)
                rightExists = 1;
            return ((byte)rightExists) != 0;
        }
        // Left resolves but right does not, so left is not less; this keeps unresolved entries at
        // the front.
        if (GetViewProxyFromHandle((ViewBox*)right) == null)
            return false;
        // GetViewProxyFromHandle is called again for each use instead of being kept in a local.
        // The right Id is read first, then compared using ElementIdProxy's < operator. Left Id 10
        // and right Id 12 give true; equal Ids give false.
        ElementIdProxy rightId = GetViewProxyFromHandle((ViewBox*)right).Id;
        return GetViewProxyFromHandle((ViewBox*)left).Id < rightId;
    }

    internal static unsafe AwhHandle* CastOwnerRefBaseToOwnerRef(NativeBlock16Bytes003* block)
    {
        return (AwhHandle*)block;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualRangeIterB(NjIterator* left, NjIterator* right)
    {
        // Same position comparison as NotEqualRangeIterA, for this iterator type.
        return (*(long*)left == *(long*)right ? (byte)1 : (byte)0) == 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualRangeIterB(NjIterator* left, NjIterator* right)
    {
        return *(long*)left == *(long*)right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessElementById(ElementHandle* left, ElementHandle* right)
    {
        // Applies the same null-first rule as LessViewById, with element proxies obtained through
        // anzg.
        if (anzg((ElementBox*)left) == null)
        {
            int rightExists = 0;
            if (anzg((ElementBox*)right) != null)
                rightExists = 1;
            return ((byte)rightExists) != 0;
        }
        if (anzg((ElementBox*)right) == null)
            return false;
        // When both sides resolve, the order comes from the element Ids alone, compared with
        // ElementIdProxy's <.
        ElementIdProxy rightId = anzg((ElementBox*)right).Id;
        return anzg((ElementBox*)left).Id < rightId;
    }

    internal static unsafe AwkHandle* CastLockRefBaseToLockRef(NativeBlock16Bytes002* block)
    {
        return (AwkHandle*)block;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualRangeIterC(NkIterator* left, NkIterator* right)
    {
        // Compares the first 8 bytes of each iterator and inverts the result.
        return (*(long*)left == *(long*)right ? (byte)1 : (byte)0) == 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualRangeIterC(NkIterator* left, NkIterator* right)
    {
        return *(long*)left == *(long*)right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessDefinitionById(DefinitionHandle* left, DefinitionHandle* right)
    {
        // Applies the same null-first rule to definition handles. When both are present, the order
        // comes from DefinitionProxy.CompareTo.
        if (GetDefinitionProxyFromHandle((DefinitionBox*)left) == null)
        {
            int rightExists = 0;
            if (GetDefinitionProxyFromHandle((DefinitionBox*)right) != null)
                rightExists = 1;
            return ((byte)rightExists) != 0;
        }
        if (GetDefinitionProxyFromHandle((DefinitionBox*)right) == null)
            return false;
        DefinitionProxy rightDefinition = GetDefinitionProxyFromHandle((DefinitionBox*)right);
        // Only a negative CompareTo result counts as less. A result of -1 gives true; 0 or 1 gives
        // false, so equal definitions are not less than each other.
        int comparison = GetDefinitionProxyFromHandle((DefinitionBox*)left).CompareTo(rightDefinition);
        return comparison < 0;
    }

    internal static unsafe AwnHandle* CastGuardRefBaseToGuardRef(NativeBlock16Bytes001* block)
    {
        return (AwnHandle*)block;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualRangeIterD(NlIterator* left, NlIterator* right)
    {
        // Same first-8-byte position comparison, inverted.
        return (*(long*)left == *(long*)right ? (byte)1 : (byte)0) == 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualRangeIterD(NlIterator* left, NlIterator* right)
    {
        return *(long*)left == *(long*)right;
    }

    internal static unsafe AwqHandle* CastCursorRefBaseToCursorRef(NativeBlock16Bytes007* block)
    {
        return (AwqHandle*)block;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualRangeIterE(NmIterator* left, NmIterator* right)
    {
        // Same first-8-byte position comparison, inverted.
        return (*(long*)left == *(long*)right ? (byte)1 : (byte)0) == 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualRangeIterE(NmIterator* left, NmIterator* right)
    {
        return *(long*)left == *(long*)right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessCategoryByHash(CategoryHandle* left, CategoryHandle* right)
    {
        // The cast to object makes == a reference test against null, bypassing any operator
        // defined on CategoryProxy. Null categories sort first. Live categories are ordered by
        // GetHashCode, so two distinct categories with equal hashes count as equivalent under this
        // predicate.
        if ((object)GetCategoryProxy((CategoryBox*)left) == null)
        {
            int rightExists = 0;
            if ((object)GetCategoryProxy((CategoryBox*)right) != null)
                rightExists = 1;
            return ((byte)rightExists) != 0;
        }
        if ((object)GetCategoryProxy((CategoryBox*)right) == null)
            return false;
        CategoryProxy rightCategory = GetCategoryProxy((CategoryBox*)right);
        // The hashes are compared as signed ints: 3 against 7 gives true, 7 against 3 gives false,
        // and -5 sorts before 2.
        int leftHash = GetCategoryProxy((CategoryBox*)left).GetHashCode();
        int rightHash = rightCategory.GetHashCode();
        return leftHash < rightHash;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualParameterNames(ParameterNameHandle* left, ParameterNameHandle* right)
    {
        // The right name is read before the left, and both are passed to amzb in left, right
        // order; the result is whatever amzb returns. No null check is made here.
        string rightName = GetStringFromHandle((ParameterNameBox*)right);
        return amzb(GetStringFromHandle((ParameterNameBox*)left), rightName);
    }

    internal static unsafe AwtHandle* CastRangeRefBaseToRangeRef(NativeBlock16Bytes035* block)
    {
        return (AwtHandle*)block;
    }

    internal static unsafe AwwHandle* CastSpanRefBaseToSpanRef(NativeBlock16Bytes040* block)
    {
        return (AwwHandle*)block;
    }

    internal static unsafe void NoOpAllocatorTag(NativeAllocatorTag* tag)
    {
        // Returns immediately and leaves the tag untouched.
        return;
    }

    internal static unsafe NativeAllocatorTag* ZeroAllocatorTag(NativeAllocatorTag* tag)
    {
        // Writes zero into the first 8 bytes of the tag and returns the same pointer; any bytes
        // beyond those 8 keep their previous contents.
        var slot = (long*)tag;
        *slot = 0;
        return tag;
    }

    internal static unsafe NativeBlockAllocator* CastBlockHeaderToBlockAllocator(AbpHandle* header)
    {
        return (NativeBlockAllocator*)header;
    }

    internal static unsafe ArrayBlock** CastBlockHeaderToArrayBlocks(AbpHandle* header)
    {
        return (ArrayBlock**)header;
    }

    internal static unsafe void ReleaseBlockHeader(AbpHandle* header)
    {
        // The header's first 8 bytes hold the block address. Zero means there is no block, and the
        // method then does nothing. A second call is therefore harmless, because the first call
        // clears the slot.
        var block = (ulong)(*(long*)header);
        int hasBlock = 0;
        if (block != (ulong)0)
            hasBlock = 1;
        if (((byte)hasBlock) != 0)
        {
            long blockAddress = (long)block;
            // The contents go to ReleaseAkxStorage while the block is still in place; only
            // afterwards is the same address passed to bhuf.
            ReleaseAkxStorage((ArrayBlockNode*)blockAddress);
            // The address is read from the header again (it has not changed) and then the slot is
            // zeroed, so no later reader sees the old block.
            bhuf((void*)*(long*)header);
            *(long*)header = 0;
        }
    }

    internal static unsafe AxdNode* CastBitsetRefBaseToBitsetRef(NativeBlock16Bytes021* block)
    {
        return (AxdNode*)block;
    }

    internal static unsafe AxgNode* CastFlagsRefBaseToFlagsRef(NativeBlock16Bytes034* block)
    {
        return (AxgNode*)block;
    }

    internal static unsafe AxjNode* CastMaskRefBaseToMaskRef(NativeBlock16Bytes005* block)
    {
        return (AxjNode*)block;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualRangeIterF(NsIterator* left, NsIterator* right)
    {
        // Same inverted position comparison for this iterator type.
        return (*(long*)left == *(long*)right ? (byte)1 : (byte)0) == 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualRangeIterF(NsIterator* left, NsIterator* right)
    {
        return *(long*)left == *(long*)right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessPaperSourceSlotByHash(PaperSourceHandle* left, PaperSourceHandle* right)
    {
        // Applies the same null-first rule to paper sources, using a reference null test through
        // the object cast.
        if ((object)GetPaperSourceProxyFromHandle((PaperSourceBox*)left) == null)
        {
            int rightExists = 0;
            if ((object)GetPaperSourceProxyFromHandle((PaperSourceBox*)right) != null)
                rightExists = 1;
            return ((byte)rightExists) != 0;
        }
        if ((object)GetPaperSourceProxyFromHandle((PaperSourceBox*)right) == null)
            return false;
        PaperSourceProxy rightSource = GetPaperSourceProxyFromHandle((PaperSourceBox*)right);
        // Calling GetHashCode through object still reaches any override on the proxy. A left hash
        // of 1 against a right hash of 4 gives true; equal hashes give false.
        int leftHash = ((object)GetPaperSourceProxyFromHandle((PaperSourceBox*)left)).GetHashCode();
        int rightHash = ((object)rightSource).GetHashCode();
        return leftHash < rightHash;
    }

    internal static unsafe AxmNode* CastSetRefBaseToSetRef(NativeBlock16Bytes004* block)
    {
        return (AxmNode*)block;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqualRangeIterG(NtIterator* left, NtIterator* right)
    {
        // Same inverted position comparison.
        return (*(long*)left == *(long*)right ? (byte)1 : (byte)0) == 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EqualRangeIterG(NtIterator* left, NtIterator* right)
    {
        return *(long*)left == *(long*)right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessPaperSizeSlotByHash(PaperSizeHandle* left, PaperSizeHandle* right)
    {
        // Applies the same null-first, hash-ordered rule to paper sizes. Distinct sizes with equal
        // hashes compare as equivalent.
        if ((object)GetPaperSizeProxyFromHandle((PaperSizeBox*)left) == null)
        {
            int rightExists = 0;
            if ((object)GetPaperSizeProxyFromHandle((PaperSizeBox*)right) != null)
                rightExists = 1;
            return ((byte)rightExists) != 0;
        }
        if ((object)GetPaperSizeProxyFromHandle((PaperSizeBox*)right) == null)
            return false;
        PaperSizeProxy rightSize = GetPaperSizeProxyFromHandle((PaperSizeBox*)right);
        // The left hash is computed after the right proxy is resolved; the order of the two hash
        // calls does not change the result.
        int leftHash = ((object)GetPaperSizeProxyFromHandle((PaperSizeBox*)left)).GetHashCode();
        int rightHash = ((object)rightSize).GetHashCode();
        return leftHash < rightHash;
    }

    internal static unsafe FunctorRef* CastFunctorRefBaseToFunctorRef(NativeBlock16Bytes015* block)
    {
        return (FunctorRef*)block;
    }

    internal static unsafe void* DeletingDestroyAllocHandleA(AifNode* node, uint flags)
    {
        // The contents are always released first. Only when bit 0 of flags is set is the 16-byte
        // node passed to delete: flags 1 or 3 free it, flags 0 or 2 keep it. The node address is
        // returned either way, and after a freeing call it no longer refers to live memory.
        DeallocateAqcStorage((AgcNode*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }

    internal static unsafe void* DeletingDestroyAllocHandleB(AiuNode* node, uint flags)
    {
        // Same two-step teardown, with DeallocateAqdStorage releasing the contents.
        DeallocateAqdStorage((AgeNode*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }

    internal static unsafe void* DeletingDestroyAllocHandleC(AivNode* node, uint flags)
    {
        // Same two-step teardown, with DeallocateAqeStorage releasing the contents.
        DeallocateAqeStorage((AfnNode*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }

    internal static unsafe void* DeletingDestroyAllocHandleD(AjhNode* node, uint flags)
    {
        // Same two-step teardown, with DeallocateAqhStorage releasing the contents.
        DeallocateAqhStorage((AggNode*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }

    internal static unsafe void* DeletingDestroyAllocHandleE(AjiNode* node, uint flags)
    {
        // Same two-step teardown, with DeallocateAqiStorage releasing the contents.
        DeallocateAqiStorage((AflNode*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }

    internal static unsafe void* DeletingDestroyAllocHandleF(AgkNode* node, uint flags)
    {
        // Same two-step teardown, with DeallocateAqjStorage releasing the contents.
        DeallocateAqjStorage((AgiNode*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }

    internal static unsafe void* DeletingDestroyAllocHandleG(AgnNode* node, uint flags)
    {
        // Same two-step teardown, with DeallocateAqkStorage releasing the contents.
        DeallocateAqkStorage((AglNode*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }
    internal static unsafe void* DeletingDestroyAllocHandleH(AgpNode* node, uint flags)
    {
        // Same two-step teardown, with DeallocateBawStorage releasing the contents.
        DeallocateBawStorage((AllocBaseH*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }

    internal static unsafe void* DeletingDestroyAllocHandleI(AgvNode* node, uint flags)
    {
        // Same two-step teardown, with apzt handling the contents.
        apzt((AgtNode*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }
    internal static unsafe void* DeletingDestroyAllocHandleJ(AgyNode* node, uint flags)
    {
        // Same two-step teardown, with apzx handling the contents.
        apzx((AgwNode*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }
    internal static unsafe void* DeletingDestroyAllocHandleK(AlaNode* node, uint flags)
    {
        // Same two-step teardown, with DeallocateAqnStorage releasing the contents.
        DeallocateAqnStorage((AgzNode*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }
    internal static unsafe void* DeletingDestroyAllocHandleL(AlbNode* node, uint flags)
    {
        // Same two-step teardown, with DeallocateAqoStorage releasing the contents.
        DeallocateAqoStorage((AhbNode*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }

    internal static unsafe void* DeletingDestroyAllocHandleM(AhfPointer* node, uint flags)
    {
        // Same two-step teardown, with aqao handling the contents before the optional 16-byte
        // delete.
        aqao((AhdHandle*)node);
        if ((flags & 1) != 0)
            delete((void*)node, (ulong)16);
        return (void*)node;
    }

    internal static unsafe CallableA* ConstructCallableAFromSet(CallableA* target, AmgPointer* set, AmhPointer* extra)
    {
        *(long*)target = (long)set;
        return target;
    }

    internal static unsafe CallableB* ConstructCallableBFromVector(CallableB* target, AmePointer* vector, AmfPointer* extra)
    {
        *(long*)target = (long)vector;
        return target;
    }

    internal static unsafe void DestroyAllocHandleA(AifNode* node)
    {
        // Has the same effect as DeletingDestroyAllocHandleA with flags 0: the contents are
        // released and the node memory is kept.
        DeallocateAqcStorage((AgcNode*)node);
    }

    internal static unsafe void DestroyAllocHandleBValue(AiuNode* node)
    {
        // Contents only, through DeallocateAqdStorage; the node is not freed.
        DeallocateAqdStorage((AgeNode*)node);
    }

    internal static unsafe void DestroyAllocHandleCValue(AivNode* node)
    {
        // Contents only, through DeallocateAqeStorage.
        DeallocateAqeStorage((AfnNode*)node);
    }

    internal static unsafe void DestroyAllocHandleDValue(AjhNode* node)
    {
        // Contents only, through DeallocateAqhStorage.
        DeallocateAqhStorage((AggNode*)node);
    }

    internal static unsafe void DestroyAllocHandleEValue(AjiNode* node)
    {
        // Contents only, through DeallocateAqiStorage.
        DeallocateAqiStorage((AflNode*)node);
    }

    internal static unsafe void DestroyAllocHandleFValue(AgkNode* node)
    {
        // Contents only, through DeallocateAqjStorage.
        DeallocateAqjStorage((AgiNode*)node);
    }

    internal static unsafe void DestroyAllocHandleGValue(AgnNode* node)
    {
        // Contents only, through DeallocateAqkStorage.
        DeallocateAqkStorage((AglNode*)node);
    }

    internal static unsafe void DestroyAllocHandleHValue(AgpNode* node)
    {
        // Contents only, through DeallocateBawStorage.
        DeallocateBawStorage((AllocBaseH*)node);
    }

    internal static unsafe void DestroyAllocHandleIValue(AgvNode* node)
    {
        // Contents only, through apzt.
        apzt((AgtNode*)node);
    }

    internal static unsafe void DestroyAllocHandleJValue(AgyNode* node)
    {
        // Contents only, through apzx.
        apzx((AgwNode*)node);
    }

    internal static unsafe void DestroyAllocHandleKValue(AlaNode* node)
    {
        // Contents only, through DeallocateAqnStorage.
        DeallocateAqnStorage((AgzNode*)node);
    }

    internal static unsafe void DestroyAllocHandleLValue(AlbNode* node)
    {
        // Contents only, through DeallocateAqoStorage.
        DeallocateAqoStorage((AhbNode*)node);
    }

    internal static unsafe void DestroyAllocHandleMValue(AhfPointer* node)
    {
        // Contents only, through aqao.
        aqao((AhdHandle*)node);
    }

    internal static unsafe AmePointer** PassThroughVectorSlots(AmePointer** value)
    {
        return value;
    }

    internal static unsafe AmgPointer** PassThroughSetSlots(AmgPointer** value)
    {
        return value;
    }

    internal static unsafe void MoveAssignViewHandle(AqcPointer* allocator, UcHandle* target, UcHandle* source)
    {
        // The whole assignment is delegated to DuplicateGcHandleVw, with target first and source
        // second; the allocator is not read.
        DuplicateGcHandleVw((ViewBox*)target, (ViewBox*)source);
    }

    internal static unsafe AmiPointer** PassThroughTupleSlots(AmiPointer** value)
    {
        return value;
    }

    internal static unsafe void MoveAssignElementHandle(AqdPointer* allocator, ElementHandle* target, ElementHandle* source)
    {
        // Element handles are assigned through CopyHandleFrom in target, source order.
        CopyHandleFrom((ElementBox*)target, (ElementBox*)source);
    }

    internal static unsafe AmkPointer** PassThroughPairSlots(AmkPointer** value)
    {
        return value;
    }

    internal static unsafe void MoveAssignCategoryHandle(AqhPointer* allocator, CategoryHandle* target, CategoryHandle* source)
    {
        // Category handles are assigned through CopyCategoryHandle.
        CopyCategoryHandle((CategoryBox*)target, (CategoryBox*)source);
    }

    internal static unsafe AmmPointer** PassThroughDequeSlots(AmmPointer** value)
    {
        return value;
    }

    internal static unsafe AmoPointer** PassThroughStringSlots(AmoPointer** value)
    {
        return value;
    }

    internal static unsafe AmrPointer** PassThroughTreeSlots(AmrPointer** value)
    {
        return value;
    }

    internal static unsafe AmwPointer** PassThroughHashSlots(AmwPointer** value)
    {
        return value;
    }

    internal static unsafe AmzPointer** PassThroughBucketSlots(AmzPointer** value)
    {
        return value;
    }

    internal static unsafe void MoveAssignPaperSourceHandle(AqnPointer* allocator, PaperSourceHandle* target, PaperSourceHandle* source)
    {
        // Paper source handles are assigned through DuplicateGcHandleWe.
        DuplicateGcHandleWe((PaperSourceBox*)target, (PaperSourceBox*)source);
    }

    internal static unsafe AncPointer** PassThroughNodeSlots(AncPointer** value)
    {
        return value;
    }

    internal static unsafe void MoveAssignPaperSizeHandle(AqoPointer* allocator, PaperSizeHandle* target, PaperSizeHandle* source)
    {
        // Identical to CopyPaperSizeRange: one handle is assigned through DuplicateGcHandleWh.
        DuplicateGcHandleWh((PaperSizeBox*)target, (PaperSizeBox*)source);
    }

    internal static unsafe AnfPointer** PassThroughListSlots(AnfPointer** value)
    {
        return value;
    }

    internal static unsafe AnhPointer** PassThroughMapSlots(AnhPointer** value)
    {
        return value;
    }

    internal static unsafe void DestroyViewHandleSlot(AqcPointer* allocator, UcHandle* handle)
    {
        // Does the same as DestroyViewHandle.
        anjv((ViewBox*)handle);
    }

    internal static unsafe void DestroyElementHandleSlot(AqdPointer* allocator, ElementHandle* handle)
    {
        // Does the same as DestroyElementHandle.
        anln((ElementBox*)handle);
    }

    internal static unsafe AucHandle* ConstructExactHandleAFromDefinitionTag(AucHandle* target, _Exact_args_t tag, DefinitionHandle* definition)
    {
        *(long*)target = (long)definition;
        return target;
    }

    internal static unsafe void DestroyCategoryHandleSlot(AqhPointer* allocator, CategoryHandle* handle)
    {
        // Does the same as DestroyCategoryHandle.
        anpd((CategoryBox*)handle);
    }

    internal static unsafe AuhHandle* ConstructExactHandleBFromParameterNameTag(AuhHandle* target, _Exact_args_t tag, ParameterNameHandle* parameterName)
    {
        *(long*)target = (long)parameterName;
        return target;
    }

    internal static unsafe void DestroyIndexPlusPickSlot(AqjPointer* allocator, IndexPlusPick* item)
    {
        // Does the same as DestroyIndexPlusPick.
        bhjx(item);
    }

    internal static unsafe void DestroyPickPlusIndexSlot(AqkPointer* allocator, PickPlusIndex* item)
    {
        // Does the same as DestroyPickPlusIndex.
        bhju(item);
    }

    internal static unsafe void NoOpElementIdPlusIndexSlot(AqlPointer* allocator, ElementIdPlusIndex* item)
    {
        return;
    }

    internal static unsafe void NoOpIndexPlusElementIdSlot(AqmPointer* allocator, IndexPlusElementId* item)
    {
        return;
    }

    internal static unsafe void DestroyPaperSourceHandleSlot(AqnPointer* allocator, PaperSourceHandle* handle)
    {
        // Does the same as DestroyPaperSourceHandle.
        ankc((PaperSourceBox*)handle);
    }

    internal static unsafe void DestroyPaperSizeHandleSlot(AqoPointer* allocator, PaperSizeHandle* handle)
    {
        // Does the same as DestroyPaperSizeHandle.
        ankh((PaperSizeBox*)handle);
    }

    internal static unsafe void NoOpElementIdSlot(AqsAllocator* allocator, ElementId* item)
    {
        return;
    }

    internal static unsafe ARuntimeClass** CastStackNodeToRuntimeClasses(StackNode* node)
    {
        // Views the start of the stack node as runtime class pointer slots, at the same address.
        return (ARuntimeClass**)node;
    }

    internal static unsafe StackHandle** PassThroughStackHandleSlots(StackHandle** value)
    {
        return value;
    }

    internal static unsafe StackRef* ConstructStackRefFromRuntimeClassSlot(StackRef* target, ARuntimeClass** runtimeClass)
    {
        *(long*)target = (long)runtimeClass;
        return target;
    }

    internal static unsafe StackNode* PassThroughStackNode(StackNode* value)
    {
        return value;
    }

    internal static unsafe StackRef* PassThroughStackRef(StackRef* value)
    {
        return value;
    }

    internal static unsafe void ConstructStackNodeEntry(AllocatorRef* allocator, StackNode* node, piecewise_construct_t* tag, StackRef* key, NativePointerOrder* order)
    {
        // All five arguments pass unchanged, in the same order, to aqbh; nothing is checked here.
        aqbh(allocator, node, tag, key, order);
    }

    internal static unsafe void AssignStackHandle(StackHandle** target, StackHandle** source)
    {
        // A raw 8-byte copy; the handle previously in target is not released.
        var value = *(long*)source;
        *(long*)target = value;
    }

    internal static unsafe StackHandle** PassThroughStackHandleSlot(StackHandle** value)
    {
        return value;
    }

    internal static unsafe StackHandle* ExchangeStackHandle(StackHandle** target, void** newValue)
    {
        // Same read-old, write-new, return-old exchange as the container slot helpers.
        var previous = *(long*)target;
        var value = *(long*)newValue;
        *(long*)target = value;
        return (StackHandle*)previous;
    }

    internal static unsafe void NoOpStackHandleRelease(StackHandle** target)
    {
        return;
    }

    internal static unsafe void NoOpStackNodeDeallocate(AllocatorRef* allocator, StackNode* node)
    {
        // The node is not freed, and neither argument is read.
        return;
    }

    internal static unsafe Traits* PassThroughTraits(Traits* value)
    {
        return value;
    }

    internal static unsafe uint* SelectSmallerUintPointer(uint* left, uint* right)
    {
        uint* smaller;
        // Both values are read as int and reinterpreted as uint, so the comparison is unsigned and
        // a stored -1 reads as 4294967295. Ties return left: left 5 and right 5 give left, while
        // left 7 and right 3 give right. A pointer is returned rather than the value, so the
        // caller can write through it.
        if ((uint) (*(int*)right) >= (uint) (*(int*)left))
            smaller = left;
        else
            smaller = right;
        return smaller;
    }

    internal static unsafe void DeallocateArrayBlockNode(NativeBlockAllocator* allocator, ArrayBlock* block)
    {
        // The allocator is unused. Unlike ReleaseBlockHeader, this only hands the block to
        // ReleaseAkxStorage: bhuf is not called and no slot is cleared.
        ReleaseAkxStorage((ArrayBlockNode*)block);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool LessPaperSizeByHash(PaperSizeProxy lhs, PaperSizeProxy rhs)
    {
        // Uses the same hash ordering as LessPaperSizeSlotByHash but works on the proxies
        // directly, without the null-first rule. A null lhs or rhs makes the GetHashCode call
        // throw NullReferenceException.
        int leftHash = ((object)lhs).GetHashCode();
        int rightHash = ((object)rhs).GetHashCode();
        return leftHash < rightHash;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool LessPaperSourceByHash(PaperSourceProxy lhs, PaperSourceProxy rhs)
    {
        // Paper sources get the same direct hash ordering: equal hashes give false, and null
        // arguments throw.
        int leftHash = ((object)lhs).GetHashCode();
        int rightHash = ((object)rhs).GetHashCode();
        return leftHash < rightHash;
    }
}
