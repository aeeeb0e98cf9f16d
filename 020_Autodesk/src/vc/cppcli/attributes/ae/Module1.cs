/*
 * Provides pointer helpers over native memory layouts, start-up and shutdown bookkeeping for a
 * mixed managed and native module, and a disposable wrapper that owns one native Subelement. The
 * pointer helpers read and write the first 64-bit field of opaque handles. Depending on the
 * helper, that field is an iterator position, an owned buffer pointer or a stored GCHandle, and
 * allocation and destruction go through the module's native entry points with fixed sizes of 16
 * and 24 bytes. Loading increments the shared counter amva; the unload event and the load-failure
 * path each decrement it and call bhfd only when it reaches zero. The exit-list lock counts users
 * in amxk around a lazily created monitor object, so EnsureLockInitialized must precede
 * ReleaseLockCount. SubelementProxy releases its native object on either dispose path, and
 * afterwards every accessor throws.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Autodesk.Revit.Proxy.Exceptions;
using CoreRuntime;
using NativeLayouts;

internal partial class Module1 {
    /// <summary>
    /// Reads the owned pointer from the first 8 bytes of owner. When it is non-null, the node goes
    /// to bhab, the same address goes to bhuf, and the slot is set to null, so a repeated call
    /// finds null and does nothing. A null slot is left untouched.
    /// </summary>
    internal static unsafe void ReleaseHandle(NativeBufferOwner* owner) {
        NativeBufferPointer* node = *(NativeBufferPointer**)owner;
        if (node != null)
        {
            bhab((CaseLessNode*)node);
            bhuf(*(void**)owner);
            *(void**)owner = null;
        }
    }
    /// <summary>
    /// Compares the two stored 64-bit positions and returns true when they differ. IsEqualIter
    /// further down returns true when they match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualPosition(NativeRuntimeCompat70.IteratorHandle* left, NativeRuntimeCompat70.IteratorHandle* right) {
        return *(long*)left != *(long*)right;
    }
    /// <summary>
    /// Moves the position forward by one 8-byte slot, so a stored value of 1000 becomes 1008. The
    /// same handle is returned so calls can be chained.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.IteratorHandle* Advance(NativeRuntimeCompat70.IteratorHandle* iterator) {
        *(long*)iterator = *(long*)iterator + 8L;
        return iterator;
    }
    /// <summary>
    /// Reinterprets the stored 64-bit position as a pointer; nothing is read through it here.
    /// </summary>
    internal static unsafe NativeWorksetPreviewHandle* ReadPointer(NativeRuntimeCompat70.IteratorHandle* iterator) {
        return (NativeWorksetPreviewHandle*)(*(long*)iterator);
    }
    /// <summary>
    /// Stores whatever bhmt returns for the source's 64-bit content. CopyValue below stores that
    /// content unchanged instead.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.IteratorHandle* ResolveInto(SourceHandle* source, NativeRuntimeCompat70.IteratorHandle* target) {
        *(long*)target = (long)bhmt(*(long*)source);
        return target;
    }
    internal static unsafe NativeRuntimeCompat70.IteratorHandle* CopyValue(SourceHandle* source, NativeRuntimeCompat70.IteratorHandle* target) {
        *(long*)target = *(long*)source;
        return target;
    }
    /// <summary>
    /// Leaves the handle and anything it points to untouched.
    /// </summary>
    internal static unsafe void Destroy(NodeRefHandle* handle) {
    }
    /// <summary>
    /// Zeroes the 64-bit slot so the pointer it holds reads as null; the handle is returned for
    /// chaining.
    /// </summary>
    internal static unsafe NodeRefHandle* ClearPointer(NodeRefHandle* handle) {
        *(long*)handle = 0L;
        return handle;
    }
    /// <summary>
    /// A cast only: the same address is viewed as another layout and no data moves.
    /// </summary>
    internal static unsafe NativeAllocator2* AsCharHandle(NativeOptionalHandle* handle) {
        return (NativeAllocator2*)handle;
    }
    /// <summary>
    /// The buffer pointer lives at offset zero, so the handle's own address serves as the slot
    /// holding it. GetHandleSlotAlt below does exactly the same.
    /// </summary>
    internal static unsafe NativeArrayBuffer** GetHandleSlot(NativeOptionalHandle* handle) {
        return (NativeArrayBuffer**)handle;
    }
    internal static unsafe NativeArrayBuffer** GetHandleSlotAlt(NativeOptionalHandle* handle) {
        return (NativeArrayBuffer**)handle;
    }
    /// <summary>
    /// Follows the same release pattern as ReleaseHandle, but routes the buffer through bhaf before
    /// bhuf. Nulling the slot afterwards makes a second call a no-op.
    /// </summary>
    internal static unsafe void FreeStorage(NativeOptionalHandle* handle) {
        NativeArrayBuffer* buffer = *(NativeArrayBuffer**)handle;
        if (buffer != null)
        {
            bhaf((TreeNode*)buffer);
            bhuf(*(void**)handle);
            *(void**)handle = null;
        }
    }
    internal static unsafe NativeSetHead* ClearRef(NativeSetHead* head) {
        *(long*)head = 0L;
        return head;
    }
    /// <summary>
    /// The tag argument is not read; bgpp fills managedObj through the ref parameter.
    /// </summary>
    internal static unsafe void WrapWorksetPreview(NativeWorksetPreviewHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.WorksetPreviewProxy managedObj, _api_proxytype_tag_refclass tag) {
        bgpp(nativeObj, ref managedObj);
    }
    /// <summary>
    /// Ignores the allocator and hands the pointer to bhab without freeing its memory.
    /// </summary>
    internal static unsafe void FreeBlock(NodeAllocator* allocator, NativeBufferPointer* ptr) {
        bhab((CaseLessNode*)ptr);
    }
    internal static unsafe void FreeSegment(NativeAllocator2* allocator, NativeArrayBuffer* ptr) {
        bhaf((TreeNode*)ptr);
    }
    /// <summary>
    /// Ignores count and gives the whole block at ptr to bhuf, however many elements were
    /// requested.
    /// </summary>
    internal static unsafe void FreeRaw(NodeAllocator* allocator, NativeBufferPointer* ptr, ulong count) {
        bhuf((void*)ptr);
    }
    internal static unsafe void ReleaseEmptyIter(CoreBlock03* block) {
    }
    internal static unsafe void ReleaseEmptyRef(CoreBlock02* block) {
    }
    internal static unsafe NodeAllocator* AsNodeAllocator(NativeBufferOwner* owner) {
        return (NodeAllocator*)owner;
    }
    internal static unsafe NativeBufferPointer* GetFirstNode(NativeBufferOwner* owner) {
        return *(NativeBufferPointer**)owner;
    }
    internal static unsafe NativeBufferPointer* GetHeadNode(NativeBufferOwner* owner) {
        return *(NativeBufferPointer**)owner;
    }
    /// <summary>
    /// Returns true when the first 8 bytes of owner are non-zero, which is the same slot
    /// ReleaseHandle clears.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasValue(NativeBufferOwner* owner) {
        return *(long*)owner != 0L;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualIter(NativeRuntimeCompat70.IteratorHandle* left, NativeRuntimeCompat70.IteratorHandle* right) {
        return *(long*)left == *(long*)right;
    }
    /// <summary>
    /// Writes ptr into the position slot, so a later ReadPointer on this handle returns it.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.IteratorHandle* SetPointer(NativeRuntimeCompat70.IteratorHandle* iterator, NativeWorksetPreviewHandle* ptr) {
        *(NativeWorksetPreviewHandle**)iterator = ptr;
        return iterator;
    }
    /// <summary>
    /// Ignores count and passes the block at ptr to bhuf.
    /// </summary>
    internal static unsafe void FreeBytes(NativeAllocator2* allocator, void* ptr, ulong count) {
        bhuf(ptr);
    }
    internal static unsafe NativeArrayBuffer* AllocateNodes(NativeAllocator2* allocator, ulong count) {
        return (NativeArrayBuffer*)bhug(count, 16ul);
    }
    /// <summary>
    /// count is in 4-byte units, so a count of 10 moves 40 bytes. memmove handles overlapping
    /// ranges, and the bool is ignored.
    /// </summary>
    internal static unsafe void CopyBytes(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused) {
        memmove(toObj, fromObj, count * 4ul);
    }
    internal static unsafe void DestroyNode(NodeAllocator* allocator, NativeBufferPointer* ptr) {
        bhab((CaseLessNode*)ptr);
    }
    /// <summary>
    /// Unlike DestroyNode, this sends the pointer to bhbb rather than bhab, and frees nothing.
    /// </summary>
    internal static unsafe void DestroyNodeValue(NodeAllocator* allocator, NativeBufferPointer* ptr) {
        bhbb(ptr);
    }
    internal static unsafe NativeSlotReleaser* PassThroughArg(NativeSlotReleaser* arg) {
        return arg;
    }
    internal static unsafe void DestroySegment(NativeAllocator2* allocator, NativeArrayBuffer* ptr) {
        bhaf((TreeNode*)ptr);
    }
    /// <summary>
    /// Sends the entry to bhbl; the allocator is not read and no memory is freed.
    /// </summary>
    internal static unsafe void DestroyEntry(NativeSetAllocator* allocator, NativeTreeNode* ptr) {
        bhbl(ptr);
    }
    internal static unsafe NativeSetIterator* PassThroughAlloc(NativeSetIterator* arg) {
        return arg;
    }
    internal static unsafe NativeTreeNode* AllocateEntries(NativeSetAllocator* allocator, ulong count) {
        return (NativeTreeNode*)bhug(count, 16ul);
    }
    internal static unsafe NativeBufferPointer* AllocateNodeBlock(NodeAllocator* allocator, ulong count) {
        return (NativeBufferPointer*)bhug(count, 24ul);
    }
    internal static unsafe NativeBufferPointer** GetHeadSlot(NativeBufferOwner* owner) {
        return (NativeBufferPointer**)owner;
    }
    internal static unsafe void FreeNodeBytes(NodeAllocator* allocator, void* ptr, ulong count) {
        bhuf(ptr);
    }
    /// <summary>
    /// Always runs bhab on the node first. Bit 0 of flags then decides whether the 24 bytes are
    /// released: flags 1 or 3 free them, 0 or 2 do not. The address is returned either way, so
    /// after a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DeleteNode(NativeBufferPointer* node, uint flags) {
        bhab((CaseLessNode*)node);
        if ((flags & 1u) != 0u)
        {
            @delete((void*)node, 24ul);
        }
        return (void*)node;
    }
    /// <summary>
    /// Works like DeleteNode, but runs bhaf first and, when bit 0 of flags is set, releases 16
    /// bytes.
    /// </summary>
    internal static unsafe void* DeleteSegment(NativeArrayBuffer* segment, uint flags) {
        bhaf((TreeNode*)segment);
        if ((flags & 1u) != 0u)
        {
            @delete((void*)segment, 16ul);
        }
        return (void*)segment;
    }
    /// <summary>
    /// Destroys in place through bhab and leaves the memory allocated.
    /// </summary>
    internal static unsafe void DestroyNodeAt(NativeBufferPointer* node) {
        bhab((CaseLessNode*)node);
    }
    internal static unsafe void DestroySegmentAt(NativeArrayBuffer* segment) {
        bhaf((TreeNode*)segment);
    }
    internal static unsafe void DestroyNodeRef(NodeAllocator* allocator, NativeBufferPointer* ptr) {
        bhbb(ptr);
    }
    internal static unsafe void DestroyEntryRef(NativeSetAllocator* allocator, NativeTreeNode* ptr) {
        bhbl(ptr);
    }
    /// <summary>
    /// Identity helpers: each returns its argument unchanged.
    /// </summary>
    internal static unsafe PartitionId* PassThroughPartition(PartitionId* arg) {
        return arg;
    }
    internal static unsafe EightByteRecord13* PassThroughGls(EightByteRecord13* arg) {
        return arg;
    }
    internal static unsafe PartitionId* PassThroughPartitionVal(PartitionId* value) {
        return value;
    }
    internal static unsafe NativeBufferPointer* AllocateNodeArray(NodeAllocator* allocator, ulong count) {
        return (NativeBufferPointer*)bhug(count, 24ul);
    }
    /// <summary>
    /// Returns self; the allocator argument is not read.
    /// </summary>
    internal static unsafe HeadNode* ReturnSelf(HeadNode* self, HeadNode* allocator) {
        return self;
    }
    internal static unsafe HeadNode* AsHduPointer(TreeNode* tree) {
        return (HeadNode*)tree;
    }
    internal static unsafe NativeTreeNode* AllocateEntryArray(NativeSetAllocator* allocator, ulong count) {
        return (NativeTreeNode*)bhug(count, 16ul);
    }
    internal static unsafe NativeTreeNodePtr** PassThroughGnx(NativeTreeNodePtr** arg) {
        return arg;
    }
    /// <summary>
    /// Builds the value at ptr from source through bhgk. The allocator is not read, and
    /// ConstructPartitionPair below does the same.
    /// </summary>
    internal static unsafe void ConstructPartition(NativePartitionRef* allocator, PartitionId* ptr, PartitionId* source) {
        bhgk(ptr, source);
    }
    /// <summary>
    /// Copies the pointer value, not the node it points to, so both slots then share one node.
    /// </summary>
    internal static unsafe void CopyGnxSlot(NativeTreeNodePtr** target, NativeTreeNodePtr** source) {
        *target = *source;
    }
    internal static unsafe NativeTreeNodePtr** GetGnxSlot(NativeTreeNodePtr** arg) {
        return arg;
    }
    internal static unsafe HeadNode* PassThroughHdu(HeadNode* arg) {
        return arg;
    }
    /// <summary>
    /// Stores the pointer read from newValue and returns the one it replaced. This is a plain read
    /// followed by a write, so it is not atomic when two threads share the slot.
    /// </summary>
    internal static unsafe NativeTreeNodePtr* ExchangeGnx(NativeTreeNodePtr** value, void** newValue) {
        NativeTreeNodePtr* old = *value;
        *value = (NativeTreeNodePtr*)(*newValue);
        return old;
    }
    internal static unsafe AStringLessNoCase* AsCaseLessPtr(CaseLessNode* node) {
        return (AStringLessNoCase*)node;
    }
    internal static unsafe AString* PassThroughAString(AString* value) {
        return value;
    }
    internal static unsafe HeadNode* AsHduFromHeh(NativeBlock16Bytes065* block) {
        return (HeadNode*)block;
    }
    /// <summary>
    /// Returns self without copying anything from other.
    /// </summary>
    internal static unsafe HeadNode* AssignHdu(HeadNode* self, HeadNode* other) {
        return self;
    }
    internal static unsafe HedNode* AsHedPointer(TreeNode* tree) {
        return (HedNode*)tree;
    }
    internal static unsafe HeadNode* AsHduHandle(TreeNode* tree) {
        return (HeadNode*)tree;
    }
    internal static unsafe HecNode* PassThroughHec(TreeNode* tree, HecNode* node) {
        return node;
    }
    internal static unsafe HeiNode* AsHeiPointer(NativeTreeLink* link) {
        return (HeiNode*)link;
    }
    internal static unsafe PartitionId* PassThroughPartitionPtr(PartitionId* value) {
        return value;
    }
    /// <summary>
    /// The comparer is not read; the answer is whatever bont reports for left and right.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ComparePartitions(HeiNode* comparer, PartitionId* left, PartitionId* right) {
        return bont(left, right);
    }
    internal static unsafe void ConstructPartitionPair(NativePartitionRef* allocator, PartitionId* ptr, PartitionId* source) {
        bhgk(ptr, source);
    }
    internal static unsafe NativeTreeNodePtr** PassThroughGnxPtr(NativeTreeNodePtr** value) {
        return value;
    }
    internal static unsafe HecNode* PassThroughHecRef(HecNode* arg) {
        return arg;
    }
    internal static unsafe HedNode* PassThroughHed(HedNode* value) {
        return value;
    }
    internal static unsafe AStringLessNoCase* AsCaseLessFromHel(StdBlock07* block) {
        return (AStringLessNoCase*)block;
    }
    internal static unsafe HeadNode* AsHduFromHehAlt(NativeBlock16Bytes065* block) {
        return (HeadNode*)block;
    }
    internal static unsafe HedNode* AsHedFromHdt(TreeNode* tree) {
        return (HedNode*)tree;
    }
    internal static unsafe HecNode* AsHecFromHdt(TreeNode* tree) {
        return (HecNode*)tree;
    }
    internal static unsafe HeiNode* AsHeiFromHem(NativeBlock16Bytes039* block) {
        return (HeiNode*)block;
    }
    /// <summary>
    /// Reports bhcu's result for the allocator as an unsigned 32-bit size.
    /// </summary>
    internal static unsafe uint GetSize(NativePartitionRef* allocator) {
        return bhcu(allocator);
    }
    internal static unsafe NativePartitionRef* AsGnzFromGnw(NativeTreeLink* link) {
        return (NativePartitionRef*)link;
    }
    internal static unsafe HekNode* FindGuidNode(TreeNode* tree, PartitionGUID* value) {
        return FindGuidNodeTree(tree, value);
    }
    /// <summary>
    /// Swaps in the pointer held at newValue and returns the previous one. As with ExchangeGnx,
    /// this is not atomic.
    /// </summary>
    internal static unsafe HekNode* ExchangeHek(HekNode** value, HekNode** newValue) {
        HekNode* old = *value;
        *value = *newValue;
        return old;
    }
    internal static unsafe void DestroyHekSlot(HekNode** slot) {
    }
    internal static unsafe void CopyHekSlot(HekNode** target, HekNode** source) {
        *target = *source;
    }
    internal static unsafe HedNode* PassThroughHedVal(HedNode* value) {
        return value;
    }
    internal static unsafe HecNode* AsHecFromHeb(NativeBlock16Bytes038* block) {
        return (HecNode*)block;
    }
    internal static unsafe NativePartitionRef* AsGnzFromGoa(NativeBlock16Bytes066* block) {
        return (NativePartitionRef*)block;
    }
    /// <summary>
    /// Overwrites the first 8 bytes of link with what bhdg returns for that same address, so link
    /// must point to at least 8 writable bytes.
    /// </summary>
    internal static unsafe void InitializeGnw(NativeTreeLink* link) {
        *(long*)link = (long)bhdg((NativePartitionRef*)link);
    }
    /// <summary>
    /// Reads the first 8 bytes of tree as the root value and passes it to bhdj together with the
    /// tree and the guid.
    /// </summary>
    internal static unsafe HekNode* FindGuidNodeTree(TreeNode* tree, PartitionGUID* guid) {
        long root = *(long*)tree;
        return bhdj((HeadNode*)tree, root, guid);
    }
    internal static unsafe PartitionGUID* PassThroughGuid(PartitionGUID* value) {
        return value;
    }
    /// <summary>
    /// Does nothing with the GUID at ptr; no destructor or free is run.
    /// </summary>
    internal static unsafe void DestroyGuid(HeadNode* allocator, PartitionGUID* ptr) {
    }
    internal static unsafe HekNode** PassThroughHekPtr(HekNode** value) {
        return value;
    }
    internal static unsafe HekNode** PassThroughHekArg(HekNode** arg) {
        return arg;
    }
    internal static unsafe AStringLessNoCase* PassThroughCaseLess(AStringLessNoCase* arg) {
        return arg;
    }
    internal static unsafe HeiNode* PassThroughHei(HeiNode* arg) {
        return arg;
    }
    internal static unsafe PartitionGUID* PassThroughGuidArg(PartitionGUID* arg) {
        return arg;
    }
    internal static unsafe void DestroyGuidNode(HeadNode* allocator, PartitionGUID* ptr) {
    }
    internal static unsafe void AssignGnxSlot(NativeTreeNodePtr** target, NativeTreeNodePtr** source) {
        *target = *source;
    }
    internal static unsafe void DestroyHedHek(HedNode* allocator, HekNode* ptr) {
    }
    internal static unsafe NativePartitionRef* PassThroughGnz(NativePartitionRef* self) {
        return self;
    }
    internal static unsafe void AssignHekSlot(HekNode** target, HekNode** source) {
        *target = *source;
    }
    internal static unsafe NativeTreeNodePtr** PassThroughGnxArg(NativeTreeNodePtr** arg) {
        return arg;
    }
    internal static unsafe HekNode** PassThroughHekSlot(HekNode** arg) {
        return arg;
    }
    /// <summary>
    /// Same swap as ExchangeHek, except the new value is read through an untyped pointer and cast.
    /// </summary>
    internal static unsafe HekNode* ExchangeHekPtr(HekNode** value, void** newValue) {
        HekNode* old = *value;
        *value = (HekNode*)(*newValue);
        return old;
    }
    /// <summary>
    /// Returns true only when booz reports a negative result comparing first with the form of
    /// second produced by bhtn. Zero and positive results both give false, and the comparer object
    /// is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessCaseInsensitive(AStringLessNoCase* comparer, AString* first, AString* second) {
        return booz(first, bhtn(second)) < 0;
    }
    /// <summary>
    /// Placement-delete counterpart that does nothing. AllocatePlaced below ignores size and
    /// returns where, so the caller provides and sizes the storage.
    /// </summary>
    internal static unsafe void @delete(void* ptr, void* where, af.__clr_placement_new_t tag) {
    }
    internal static unsafe void* AllocatePlaced(ulong size, void* where, af.__clr_placement_new_t tag) {
        return where;
    }
    /// <summary>
    /// Keeps both the exception that stopped the load and the later one, so neither is lost when
    /// cleanup also fails.
    /// </summary>
    internal static void ThrowNestedException(Exception innerException, Exception nestedException) {
        throw new ModuleRuntime.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }
    internal static void ThrowLoadError(string errorMessage) {
        throw new ModuleRuntime.ModuleLoadException(errorMessage);
    }
    internal static void ThrowLoadError(string errorMessage, Exception innerException) {
        throw new ModuleRuntime.ModuleLoadException(errorMessage, innerException);
    }
    /// <summary>
    /// Adds handler to the module uninitializer's list, so it runs when that list is triggered on
    /// unload.
    /// </summary>
    internal static void RegisterUninitializer(EventHandler handler) {
        ModuleRuntime.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    /// <summary>
    /// Returns false when the recorded reason is 0 or 1, and true for any other value.
    /// </summary>
    internal static unsafe bool __scrt_is_safe_for_managed_code() {
        uint num = __scrt_native_dllmain_reason;
        switch (num)
        {
        case 0:
        case 1:
            return false;
        }
        return true;
    }
    /// <summary>
    /// Returns 0 whatever cookie holds.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int KeepAliveCookie(void* cookie) {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }
    /// <summary>
    /// Because &amp;&amp; binds before ||, this is true when bhei() holds and amuz is false, or
    /// when bhej() holds, amvf is false and native startup is still uninitialized.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeStartupPending() {
        if (bhei() && !amuz || bhej() && !amvf && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized)
        {
            return true;
        }
        return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeFlagSet() {
        return amux;
    }
    /// <summary>
    /// Setting amvb to 0 makes OnUnloadEvent skip its work until amvb is non-zero again.
    /// </summary>
    internal static void ResetVersionCounter() {
        amvb = 0;
    }
    /// <summary>
    /// Clearing amus re-arms the one-shot guard that OnUnloadEvent claims with
    /// Interlocked.Exchange.
    /// </summary>
    internal static void ResetStateFlag() {
        amus = 0;
    }
    internal static void ClearDisposedFlag() {
        amvd = false;
    }
    /// <summary>
    /// These three resets, like ResetProgressW below, return one progress field each to NotStarted.
    /// </summary>
    internal static void ResetProgressE() {
        amve = ModuleRuntime.Progress.NotStarted;
    }
    internal static void ResetProgressU() {
        amuu = ModuleRuntime.Progress.NotStarted;
    }
    internal static void ResetProgressG() {
        amvg = ModuleRuntime.Progress.NotStarted;
    }
    internal static void ResetProgressW() {
        amuw = ModuleRuntime.Progress.NotStarted;
    }
    /// <summary>
    /// Records this stage's failure text in the support box before calling bhem. LoadNativeModule
    /// shows the same pattern, where the box text becomes the ModuleLoadException message.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe void OnDefaultDomainLoadFailed(ModuleRuntime.LanguageSupport* support) {
        SetHandleTarget((ParameterNameBox*)support, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        bhem();
    }
    /// <summary>
    /// Records the stage text, then registers OnUnloadEvent with the uninitializer so the unload
    /// bookkeeping runs later.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void OnUnloadRegistrationFailed(ModuleRuntime.LanguageSupport* support) {
        SetHandleTarget((ParameterNameBox*)support, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUninitializer(new EventHandler(OnUnloadEvent));
    }
    [SecurityCritical]
    internal static void RunAppExitCallback() {
        _app_exit_callback();
    }
    /// <summary>
    /// Runs the exit callback and clears amuz. Only when amvc is set does it run _cexit and return
    /// native startup to uninitialized, clearing amvc so that part is not repeated. amvf is cleared
    /// in every case, and the result is always 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int OnProcessExit(void* cookie) {
        _exit_callback();
        amuz = false;
        if (amvc)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            amvc = false;
        }
        amvf = false;
        return 0;
    }
    /// <summary>
    /// Acts only when amvb is non-zero and this call is the first to swap amus from 0 to 1, so
    /// repeated unload events run the body at most once until ResetStateFlag.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [PrePrepareMethod]
    internal static void OnUnloadEvent(object sender, EventArgs e) {
        if (amvb != 0 && Interlocked.Exchange(ref amus, 1) == 0)
        {
            // The decrement result is captured before the callback runs, so only the caller that
            // takes amva to zero reaches bhfd. For example, with two loads counted, the first
            // decrement leaves 1 and skips it.
            bool isLast = Interlocked.Decrement(ref amva) == 0;
            RunAppExitCallback();
            if (isLast)
            {
                bhfd();
            }
        }
    }
    /// <summary>
    /// Undoes the count taken by LoadNativeModule. If the cleanup itself throws, the original and
    /// the new exception are rethrown together through ThrowNestedException.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void ReleaseAfterFailure(ModuleRuntime.LanguageSupport* support, Exception innerException) {
        try
        {
            bool isLast = Interlocked.Decrement(ref amva) == 0;
            RunAppExitCallback();
            if (isLast)
            {
                bhfd();
            }
        }
        catch (Exception nestedException)
        {
            ThrowNestedException(innerException, nestedException);
        }
    }
    /// <summary>
    /// Gives the support box a fresh GCHandle with a null target. This must run before
    /// SetHandleTarget, which reads that handle back.
    /// </summary>
    [SecurityCritical]
    internal static unsafe ModuleRuntime.LanguageSupport* AllocateNativeHandle(ModuleRuntime.LanguageSupport* support) {
        AllocateGcHandle((ParameterNameBox*)support);
        return support;
    }
    [SecurityCritical]
    internal static unsafe void FreeNativeHandle(ModuleRuntime.LanguageSupport* support) {
        anpe((ParameterNameBox*)support);
    }
    /// <summary>
    /// Takes one amva count per load attempt, calls bhfa, and on any exception releases that count
    /// only if it was actually taken, then throws ModuleLoadException with the text stored in the
    /// box.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void LoadNativeModule(ModuleRuntime.LanguageSupport* support) {
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetHandleTarget((ParameterNameBox*)support, "The C++ module failed to load.\n");
            // Incrementing inside the finally of an empty try in a constrained region keeps an
            // asynchronous abort from landing between the increment and setting counted, so the
            // catch never decrements a count that was not taken.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref amva);
                counted = true;
            }
            bhfa(support);
        }
        catch (Exception ex)
        {
            if (counted)
            {
                ReleaseAfterFailure(support, ex);
            }
            // The message comes from the support box, so it reflects the most recent stage text
            // written by SetHandleTarget.
            ThrowLoadError(GetStringFromHandle((ParameterNameBox*)support), ex);
        }
    }
    /// <summary>
    /// The first 8 bytes of box hold a GCHandle's IntPtr form. The handle is rebuilt from them and
    /// its target replaced with text, so AllocateGcHandle must have run on this box.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ParameterNameBox* SetHandleTarget(ParameterNameBox* box, string text) {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)box));
        handle.Target = text;
        return box;
    }
    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its IntPtr form in the first 8 bytes
    /// of box.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ParameterNameBox* AllocateGcHandle(ParameterNameBox* box) {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)box = handle.ToPointer();
        return box;
    }
    /// <summary>
    /// Widens count to ulong and forwards to the overload that takes a ulong count.
    /// </summary>
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor) {
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }
    /// <summary>
    /// When amxj is set, returns a boxed GCHandle rebuilt from it; otherwise returns null.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ValueType GetModuleHandleValue() {
        if (amxj != null)
        {
            return GCHandle.FromIntPtr(new IntPtr(amxj));
        }
        return null;
    }
    /// <summary>
    /// Clears amxj before passing value to bhfn.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void SetModuleHandleValue(object value) {
        amxj = null;
        bhfn(value);
    }
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasModuleHandle() {
        return bhfo() != null;
    }
    /// <summary>
    /// On first use, when no handle exists, creates the monitor object and resets amxk to 0 before
    /// counting, so the first caller leaves amxk at 1.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnsureLockInitialized() {
        if (!HasModuleHandle())
        {
            SetModuleHandleValue(new object());
            amxk = 0;
        }
        amxk = amxk + 1;
    }
    /// <summary>
    /// Every call must pair with an earlier EnsureLockInitialized. When the count returns to zero,
    /// bhfp is called; for example, two ensures followed by two releases reach bhfp only on the
    /// second release.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ReleaseLockCount() {
        amxk = amxk - 1;
        if (amxk == 0)
        {
            bhfp();
        }
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EnterLock() {
        // Locks on the object bhfo returns, so EnsureLockInitialized must have created it first.
        Monitor.Enter(bhfo());
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitLock() {
        Monitor.Exit(bhfo());
    }
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock() {
        // Enters only when the lock object exists and reports whether it did, so callers can skip
        // ExitLock otherwise.
        bool entered = false;
        if (HasModuleHandle())
        {
            EnterLock();
            entered = true;
        }
        return entered;
    }
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock() {
        bool exited = false;
        if (HasModuleHandle())
        {
            ExitLock();
            exited = true;
        }
        return exited;
    }
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IncrementAndCheckLock() {
        // Counts one more user and then confirms the lock object now exists.
        EnsureLockInitialized();
        return HasModuleHandle();
    }
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void DecrementLock() {
        ReleaseLockCount();
    }
    /// <summary>
    /// Allocates 256 bytes for the exit list, enough for 32 eight-byte function pointers, and
    /// stores the encoded start in both begin and end because the list starts empty. Returns 1 only
    /// when the lock check passes.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m() {
        int result = 0;
        if (IncrementAndCheckLock())
        {
            IntPtr hglobal = Marshal.AllocHGlobal(256);
            amxh = (delegate*<void>*)EncodePointer(hglobal.ToPointer());
            amxl = amxh;
            amxi = 32ul;
            result = 1;
        }
        return result;
    }
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain() {
        // Sets up the appdomain exit list the same way as _initatexit_m, but returns 1 even when
        // the lock check fails and nothing is allocated.
        if (IncrementAndCheckLock())
        {
            IntPtr hglobal = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(hglobal.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }
        return 1;
    }
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle() {
        return typeof(ModuleRuntime.ThisModule).Module.ModuleHandle;
    }
    /// <summary>
    /// The incoming pointer is never called. Its numeric value is cut to int, resolved as a method
    /// token in this module, and the native entry point of that method is returned. A value that is
    /// not a method token here makes ResolveMethodHandle throw.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken) {
        ModuleHandle module = GetThisModuleHandle();
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
}
namespace vc.cppcli.attributes.ae {
    /// <summary>
    /// The constructor discards its argument, so the attribute carries no data beyond its presence.
    /// It may appear several times on one assembly.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute {
        public CppInlineNamespaceAttribute(string AInlineNamespace) {
        }
    }
}
namespace vc.cppcli.modopts {
    /// <summary>
    /// These classes have no members or state.
    /// </summary>
    internal class IsChar16_t {
    }
    internal class IsChar32_t {
    }
    internal class ThisPointer {
    }
}
namespace Autodesk.Revit.Proxy.DB {
    /// <summary>
    /// Owns one native Subelement through m_pOwnedObject, which stays non-null from construction
    /// until released. Every accessor goes through getValidObject, so use after release throws.
    /// </summary>
    internal class SubelementProxy : IDisposable {
        protected unsafe global::Subelement* m_pOwnedObject;

        internal unsafe SubelementProxy(global::Subelement* @object) {
            // The field is assigned before the null check. A null argument throws
            // ArgumentNullExceptionProxy naming the parameter object.
            m_pOwnedObject = @object;
            if (@object == null)
            {
                string parameterName = "object";
                ArgumentNullExceptionProxy ex = new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APISubelementProxy.cpp", 43, "Autodesk::Revit::Proxy::DB::SubelementProxy::SubelementProxy"), parameterName);
                throw ex;
            }
        }

        /// <summary>
        /// Releases with disposing true and suppresses finalization for this instance.
        /// </summary>
        private void ReleaseOnDispose() {
            ReleaseUnmanagedResources(disposing: true);
            GC.SuppressFinalize(this);
        }

        private void ReleaseOnFinalize() {
            ReleaseUnmanagedResources(disposing: false);
        }

        /// <summary>
        /// With disposing true, the native object goes through bjdp and its 32 bytes are freed. On
        /// the non-disposing path it is not deleted here when bhsd() returns non-null; instead it
        /// is handed to bfoc with the value bhjk derives from bhsd().
        /// </summary>
        internal virtual unsafe void ReleaseUnmanagedResources(bool disposing) {
            if (m_pOwnedObject != null)
            {
                if (disposing)
                {
                    global::Subelement* m_pOwnedObject = this.m_pOwnedObject;
                    global::Module1.bjdp(m_pOwnedObject);
                    global::Module1.@delete((void*)m_pOwnedObject, 32ul);
                }
                else if (global::Module1.bhsd() != null)
                {
                    global::DiscardedObjectsHospice* param = global::Module1.bhjk(global::Module1.bhsd());
                    global::Subelement* m_pOwnedObject = this.m_pOwnedObject;
                    global::Module1.bfoc(param, m_pOwnedObject);
                }
                else if (global::Module1.bhpy())
                {
                    // Reached only when bhsd() returned null. Deletion here happens only if bhpy()
                    // returns true; otherwise the object is left as is, while the field is still
                    // cleared below.
                    global::Subelement* m_pOwnedObject = this.m_pOwnedObject;
                    if (m_pOwnedObject != null)
                    {
                        global::Module1.bjdp(m_pOwnedObject);
                        global::Module1.@delete((void*)m_pOwnedObject, 32ul);
                    }
                }
                // Clearing the field makes later calls return at once and makes getValidObject
                // throw.
                m_pOwnedObject = null;
            }
        }

        /// <summary>
        /// Goes through getValidObject, so this throws once the object has been released.
        /// </summary>
        internal unsafe global::Subelement* getSubelement() {
            return getNativeObjectAsSubelement();
        }

        /// <summary>
        /// Throws InvalidObjectExceptionProxy when the pointer is null, which after construction
        /// only happens once release has run.
        /// </summary>
        protected unsafe global::Subelement* getValidObject() {
            global::Subelement* result = m_pOwnedObject;
            if (result == null)
            {
                string message = "Cannot access disposed object of type Subelement.";
                InvalidObjectExceptionProxy ex = new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APISubelementProxy.cpp", 428, "Autodesk::Revit::Proxy::DB::SubelementProxy::getValidObject"), message);
                throw ex;
            }
            return result;
        }

        internal unsafe global::Subelement* getNativeObjectAsSubelement() {
            return getValidObject();
        }

        /// <summary>
        /// The disposing flag selects between the release that deletes the native object directly
        /// and the non-disposing release path.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (disposing)
            {
                ReleaseOnDispose();
                return;
            }
            ReleaseOnFinalize();
        }

        /// <summary>
        /// GC.KeepAlive keeps this instance reachable until release has finished, so it cannot be
        /// collected partway through disposal.
        /// </summary>
        public void Dispose() {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
