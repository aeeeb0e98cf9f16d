/*
 * Glue for native containers and boxed managed objects, built on raw 8-byte reads and writes at
 * the start of each structure. It has several groups of helpers: release and optional free of
 * proxy links; identity helpers that return their argument; same-address reinterpretations between
 * container, allocator and node types; and allocate/free pairs that route node arrays through
 * AllocateNativeArray and FreeNative. Box types keep a GCHandle value in their first word: the
 * Create*Handle methods store a fresh handle there, and the Get*Proxy methods hand the box to
 * other helpers to read it back. Each Free*Array method tears down the storage its container
 * points to, frees that block, then zeroes the pointer so a repeated call skips all work.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Releases the link's contents first, then frees the 8-byte block only when bit 0 of flags is
    /// set. For example, flags 1 or 3 release and free, while flags 0 or 2 only release. The same
    /// address is returned in both cases, so after a free the result is only an address and not a
    /// live object.
    /// </summary>
    internal unsafe static void* FreeProxyLinkOptionally(HxProxyLink* self, uint flags)
    {
        // Release must come before delete, because ReleaseProxyLink still reads the block that
        // delete hands back.
        ReleaseProxyLink((ProxyLink*)self);
        // Only the lowest bit is tested; any other bits in flags have no effect here.
        if ((flags & 1u) != 0u)
        {
            // The size passed is 8, matching a link that is a single pointer-sized word.
            delete((void*)self, 8uL);
        }
        return self;
    }

    /// <summary>
    /// This and the following Release*ProxyLink methods all reinterpret their argument at the same
    /// address as a ProxyLink and forward it. They rely on every link type sharing the ProxyLink
    /// layout at offset zero.
    /// </summary>
    internal unsafe static void ReleaseKiProxyLink(KiProxyLink* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    /// <summary>
    /// Takes a FilteredCollectorLink despite the method name and releases it the same way as the
    /// other links, without freeing the memory.
    /// </summary>
    internal unsafe static void ReleaseKhProxyLink(FilteredCollectorLink* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    /// <summary>
    /// Same forwarding as the other link releases: the memory stays allocated, and only
    /// ReleaseProxyLink's work is done.
    /// </summary>
    internal unsafe static void ReleaseKfProxyLink(KfProxyLink* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    /// <summary>
    /// Forwards to ReleaseProxyLink with no flag check. Use FreeProxyLinkOptionally when the block
    /// itself must also be freed.
    /// </summary>
    internal unsafe static void ReleaseJrProxyLink(JrProxyLink* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal unsafe static void ReleaseJhProxyLink(JhProxyLink* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal unsafe static void ReleaseIwProxyLink(IwProxyLink* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal unsafe static void ReleaseIvProxyLink(IvProxyLink* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal unsafe static void ReleaseIuProxyLink(IuProxyLink* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal unsafe static void ReleaseIoProxyLink(IoProxyLink* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    internal unsafe static void ReleaseImProxyLink(ImProxyLink* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    /// <summary>
    /// Release-only counterpart to FreeProxyLinkOptionally for the same link type, identical to its
    /// first step.
    /// </summary>
    internal unsafe static void ReleaseHxProxyLink(HxProxyLink* self)
    {
        ReleaseProxyLink((ProxyLink*)self);
    }

    /// <summary>
    /// Delegates directly to FetchMainRuntimeClass; nothing is cached or checked here, so every
    /// call repeats the fetch.
    /// </summary>
    internal unsafe static ARuntimeClass* GetMainRuntimeClass()
    {
        return FetchMainRuntimeClass();
    }

    /// <summary>
    /// The allocator argument is ignored; only the single node is destroyed through DestroyAjiNode.
    /// Whole arrays of these nodes go through DeallocateAjiArray instead, which calls FreeNative.
    /// </summary>
    internal unsafe static void DeallocateAjiBlock(CoreRuntime.AjiAllocator* _Al, NativeLayouts.AjiNode* _Ptr)
    {
        DestroyAjiNode(_Ptr);
    }

    /// <summary>
    /// Identity helper: returns the iterator pointer unchanged, with no dereference, so a null
    /// argument comes back as null.
    /// </summary>
    internal unsafe static CoreRuntime.NativeMapIterator* ReturnJkPointer(CoreRuntime.NativeMapIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on a bool pointer; nothing is read or written through it.
    /// </summary>
    internal unsafe static bool* ReturnBoolPointer(bool* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Forwards to FetchRuntimeClassD each time without caching.
    /// </summary>
    internal unsafe static ARuntimeClass* GetRuntimeClassD()
    {
        return FetchRuntimeClassD();
    }

    /// <summary>
    /// GetRuntimeClassC and GetRuntimeClassCAlt both call FetchRuntimeClassC, so they return the
    /// same result.
    /// </summary>
    internal unsafe static ARuntimeClass* GetRuntimeClassC()
    {
        return FetchRuntimeClassC();
    }

    internal unsafe static ARuntimeClass* GetRuntimeClassCAlt()
    {
        return FetchRuntimeClassC();
    }

    /// <summary>
    /// Forwards to FetchRuntimeClassB on every call.
    /// </summary>
    internal unsafe static ARuntimeClass* GetRuntimeClassB()
    {
        return FetchRuntimeClassB();
    }

    /// <summary>
    /// Destroys one node through DestroyAivNode and ignores the allocator; it does not free any
    /// array memory.
    /// </summary>
    internal unsafe static void DeallocateAivBlock(CoreRuntime.AivAllocator* _Al, NativeLayouts.AivNode* _Ptr)
    {
        DestroyAivNode(_Ptr);
    }

    /// <summary>
    /// Identity helper for this iterator type; the Alt variant further down behaves the same.
    /// </summary>
    internal unsafe static CoreRuntime.JtIterator* ReturnJtPointer(CoreRuntime.JtIterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static bool* ReturnBoolPointerAlt(bool* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The result is marshalled as a one-byte unmanaged boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HandleHasElementId(c.__l2.MvValue* self, ElementId* val)
    {
        // Reads the handle's first 8 bytes as a long and passes it, together with the ElementId
        // pointer, to ContainsElementId. That first word is the one written by
        // StoreElementIdInHandle.
        return ContainsElementId(*(long*)(self), val);
    }

    /// <summary>
    /// Stores the address of elementId in the handle's first word, not the id's value. The
    /// pointed-to ElementId must therefore stay valid for as long as the handle is used.
    /// </summary>
    internal unsafe static c.__l2.MvValue* StoreElementIdInHandle(c.__l2.MvValue* self, ElementId* elementId)
    {
        (*(long*)(self)) = (long)elementId;
        return self;
    }

    /// <summary>
    /// Destroys one node through DestroyAifNode; the allocator parameter takes no part.
    /// </summary>
    internal unsafe static void DeallocateAifBlock(CoreRuntime.AifAllocator* _Al, NativeLayouts.AifNode* _Ptr)
    {
        DestroyAifNode(_Ptr);
    }

    /// <summary>
    /// Returns the view-set iterator pointer untouched, the same as ReturnKmPointerAlt.
    /// </summary>
    internal unsafe static CoreRuntime.NativeViewSetForwardIterator* ReturnKmPointer(CoreRuntime.NativeViewSetForwardIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Single-node teardown through DestroyAiuNode; the allocator is unused.
    /// </summary>
    internal unsafe static void DeallocateAiuBlock(CoreRuntime.AiuAllocator* _Al, NativeLayouts.AiuNode* _Ptr)
    {
        DestroyAiuNode(_Ptr);
    }

    internal unsafe static CoreRuntime.NativeElementSetIterator* ReturnJwPointer(CoreRuntime.NativeElementSetIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Single-node teardown through DestroyAjhNode; the allocator is unused.
    /// </summary>
    internal unsafe static void DeallocateAjhBlock(CoreRuntime.AjhAllocator* _Al, NativeLayouts.AjhNode* _Ptr)
    {
        DestroyAjhNode(_Ptr);
    }

    internal unsafe static CoreRuntime.JoIterator* ReturnJoPointer(CoreRuntime.JoIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The Return*Pointer node helpers below are pure identities and never dereference their
    /// argument.
    /// </summary>
    internal unsafe static NativeLayouts.AgkNode* ReturnAgkPointer(NativeLayouts.AgkNode* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.AgnNode* ReturnAgnPointer(NativeLayouts.AgnNode* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.AgpNode* ReturnAgpPointer(NativeLayouts.AgpNode* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.AgvNode* ReturnAgvPointer(NativeLayouts.AgvNode* _Arg)
    {
        return _Arg;
    }

    internal unsafe static NativeLayouts.AgyNode* ReturnAgyPointer(NativeLayouts.AgyNode* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys one node through DestroyAlaNode without touching the allocator or freeing an array.
    /// </summary>
    internal unsafe static void DeallocateAlaBlock(CoreRuntime.AlaAllocator* _Al, NativeLayouts.AlaNode* _Ptr)
    {
        DestroyAlaNode(_Ptr);
    }

    internal unsafe static CoreRuntime.NativePaperSourceForwardIterator* ReturnIePointer(CoreRuntime.NativePaperSourceForwardIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys one node through DestroyAlbNode; memory for whole arrays is released by
    /// DeallocateAlbArray.
    /// </summary>
    internal unsafe static void DeallocateAlbBlock(CoreRuntime.AlbAllocator* _Al, NativeLayouts.AlbNode* _Ptr)
    {
        DestroyAlbNode(_Ptr);
    }

    internal unsafe static CoreRuntime.IaIterator* ReturnIaPointer(CoreRuntime.IaIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on an AhfPointer; the pointer is neither read through nor validated.
    /// </summary>
    internal unsafe static NativeLayouts.AhfPointer* ReturnAhfPointer(NativeLayouts.AhfPointer* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same body as ReturnKmPointer.
    /// </summary>
    internal unsafe static CoreRuntime.NativeViewSetForwardIterator* ReturnKmPointerAlt(CoreRuntime.NativeViewSetForwardIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity for this iterator type; no state is read.
    /// </summary>
    internal unsafe static NativeRuntimeCompat70.KaIterator* ReturnKaPointer(NativeRuntimeCompat70.KaIterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static CoreRuntime.NativeElementSetIterator* ReturnJwPointerAlt(CoreRuntime.NativeElementSetIterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static CoreRuntime.JtIterator* ReturnJtPointerAlt(CoreRuntime.JtIterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static CoreRuntime.JoIterator* ReturnJoPointerAlt(CoreRuntime.JoIterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static CoreRuntime.NativeMapIterator* ReturnJkPointerAlt(CoreRuntime.NativeMapIterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static CoreRuntime.NativePaperSourceForwardIterator* ReturnIePointerAlt(CoreRuntime.NativePaperSourceForwardIterator* _Arg)
    {
        return _Arg;
    }

    internal unsafe static CoreRuntime.IaIterator* ReturnIaPointerAlt(CoreRuntime.IaIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Swaps the two ElementId pointers by treating each slot as a 64-bit integer, which assumes
    /// 8-byte pointers. For example, slots holding A and B end up holding B and A. The pointed-to
    /// ElementIds are not moved.
    /// </summary>
    internal unsafe static void SwapElementIdPointers(ElementId** _Left, ElementId** _Right)
    {
        // The left value is saved first because the next line overwrites it.
        ElementId* temp = (ElementId*)*(long*)(_Left);
        (*(long*)(_Left)) = (long)*(long*)(_Right);
        (*(long*)(_Right)) = (long)temp;
    }

    /// <summary>
    /// Same three-step swap as SwapElementIdPointers, applied to double pointers; only the pointer
    /// slots change, never the doubles.
    /// </summary>
    internal unsafe static void SwapDoublePointers(double** _Left, double** _Right)
    {
        double* temp = (double*)*(long*)(_Left);
        (*(long*)(_Left)) = (long)*(long*)(_Right);
        (*(long*)(_Right)) = (long)temp;
    }

    /// <summary>
    /// _Count and the allocator are both ignored; the whole block is released with a single
    /// FreeNative.
    /// </summary>
    internal unsafe static void DeallocateAlbArray(CoreRuntime.AlbAllocator* _Al, NativeLayouts.AlbNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AlbNode* AllocateAlbArray(CoreRuntime.AlbAllocator* _Al, ulong _Count)
    {
        // Every Allocate*Array method in this file passes 16 as the second argument of
        // AllocateNativeArray. The requested memory therefore differs only by _Count.
        return (NativeLayouts.AlbNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Counterpart to AllocateAlaArray: one FreeNative regardless of _Count.
    /// </summary>
    internal unsafe static void DeallocateAlaArray(CoreRuntime.AlaAllocator* _Al, NativeLayouts.AlaNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AlaNode* AllocateAlaArray(CoreRuntime.AlaAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AlaNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Frees the whole block in one call; nodes are not destroyed one by one here.
    /// </summary>
    internal unsafe static void DeallocateAgyArray(CoreRuntime.AgyAllocator* _Al, NativeLayouts.AgyNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AgyNode* AllocateAgyArray(CoreRuntime.AgyAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AgyNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Frees the block; per-node teardown, if needed, is DeallocateAgvBlock's job, which is not
    /// part of this file.
    /// </summary>
    internal unsafe static void DeallocateAgvArray(CoreRuntime.AgvAllocator* _Al, NativeLayouts.AgvNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AgvNode* AllocateAgvArray(CoreRuntime.AgvAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AgvNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Whole-block free; _Count is not consulted.
    /// </summary>
    internal unsafe static void DeallocateAgpArray(CoreRuntime.AgpAllocator* _Al, NativeLayouts.AgpNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AgpNode* AllocateAgpArray(CoreRuntime.AgpAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AgpNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Whole-block free; the allocator argument is not used.
    /// </summary>
    internal unsafe static void DeallocateAgnArray(CoreRuntime.AgnAllocator* _Al, NativeLayouts.AgnNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AgnNode* AllocateAgnArray(CoreRuntime.AgnAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AgnNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Counterpart to AllocateAgkArray; only the pointer matters.
    /// </summary>
    internal unsafe static void DeallocateAgkArray(CoreRuntime.AgkAllocator* _Al, NativeLayouts.AgkNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AgkNode* AllocateAgkArray(CoreRuntime.AgkAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AgkNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Counterpart to AllocateAjhArray; DeallocateAjhBlock handles single-node destruction instead.
    /// </summary>
    internal unsafe static void DeallocateAjhArray(CoreRuntime.AjhAllocator* _Al, NativeLayouts.AjhNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AjhNode* AllocateAjhArray(CoreRuntime.AjhAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AjhNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Counterpart to AllocateAiuArray; one FreeNative, no per-element work.
    /// </summary>
    internal unsafe static void DeallocateAiuArray(CoreRuntime.AiuAllocator* _Al, NativeLayouts.AiuNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AiuNode* AllocateAiuArray(CoreRuntime.AiuAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AiuNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Counterpart to AllocateAifArray; _Count is ignored.
    /// </summary>
    internal unsafe static void DeallocateAifArray(CoreRuntime.AifAllocator* _Al, NativeLayouts.AifNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AifNode* AllocateAifArray(CoreRuntime.AifAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AifNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Takes an AokAllocator rather than an allocator named after Ahf, but otherwise frees the
    /// block the same way as the other array frees.
    /// </summary>
    internal unsafe static void DeallocateAhfArray(CoreRuntime.AokAllocator* _Al, NativeLayouts.AhfPointer* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    /// <summary>
    /// Allocates AhfPointer slots with the same fixed argument of 16, through the AokAllocator
    /// overload.
    /// </summary>
    internal unsafe static NativeLayouts.AhfPointer* AllocateAhfArray(CoreRuntime.AokAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AhfPointer*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Counterpart to AllocateAivArray.
    /// </summary>
    internal unsafe static void DeallocateAivArray(CoreRuntime.AivAllocator* _Al, NativeLayouts.AivNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AivNode* AllocateAivArray(CoreRuntime.AivAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AivNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Counterpart to AllocateAjiArray; DeallocateAjiBlock is the single-node path.
    /// </summary>
    internal unsafe static void DeallocateAjiArray(CoreRuntime.AjiAllocator* _Al, NativeLayouts.AjiNode* _Ptr, ulong _Count)
    {
        FreeNative(_Ptr);
    }

    internal unsafe static NativeLayouts.AjiNode* AllocateAjiArray(CoreRuntime.AjiAllocator* _Al, ulong _Count)
    {
        return (NativeLayouts.AjiNode*)AllocateNativeArray(_Count, 16uL);
    }

    /// <summary>
    /// Reads the handle's first word and returns it as an AqwNode pointer; nothing is checked, so a
    /// zero word yields null.
    /// </summary>
    internal unsafe static NativeLayouts.AqwNode* GetAqwFromHandle(CoreRuntime.AqbHandle* self)
    {
        return (NativeLayouts.AqwNode*)*(long*)(self);
    }

    /// <summary>
    /// GCHandle.Alloc with the default Normal type keeps the proxy reachable until the handle is
    /// freed. The box stores the handle's integer value in its first word, and nothing in this
    /// method frees it.
    /// </summary>
    internal unsafe static ViewBox* CreateViewHandle(ViewBox* self, Autodesk.Revit.Proxy.DB.ViewProxy proxy)
    {
        // The handle is taken before the store, so the box holds a value only once the allocation
        // has succeeded.
        IntPtr handle = (IntPtr)GCHandle.Alloc(proxy);
        (*(long*)(self)) = (long)handle;
        return self;
    }

    /// <summary>
    /// Same pattern as CreateViewHandle, holding a PaperSourceProxy; GetPaperSourceProxyFromTg
    /// later reads it back.
    /// </summary>
    internal unsafe static PaperSourceBox* CreatePaperSourceHandle(PaperSourceBox* self, Autodesk.Revit.Proxy.DB.PaperSourceProxy proxy)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(proxy);
        (*(long*)(self)) = (long)handle;
        return self;
    }

    /// <summary>
    /// Same pattern, for a PaperSizeProxy.
    /// </summary>
    internal unsafe static PaperSizeBox* CreatePaperSizeHandle(PaperSizeBox* self, Autodesk.Revit.Proxy.DB.PaperSizeProxy proxy)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(proxy);
        (*(long*)(self)) = (long)handle;
        return self;
    }

    /// <summary>
    /// Intentionally empty; the Release*Noop methods in this file do nothing, so the handle's word
    /// is left as it is.
    /// </summary>
    internal unsafe static void ReleaseAreNoop(CoreRuntime.AreHandle* self)
    {
    }

    /// <summary>
    /// Sets the handle's first word to zero and returns the same handle, so the call can be
    /// chained.
    /// </summary>
    internal unsafe static CoreRuntime.AreHandle* ResetAreHandle(CoreRuntime.AreHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    /// <summary>
    /// Stores only the node pointer as the iterator's single word; the list pointer is accepted but
    /// not recorded.
    /// </summary>
    internal unsafe static NativeLayouts.NiIterator* InitNiListNode(NativeLayouts.NiIterator* self, NativeLayouts.AmiPointer* _Pnode, NativeLayouts.AmjPointer* _Plist)
    {
        (*(long*)(self)) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Reinterprets the value as an NiIterator and passes it to TidyNiList, returning the same
    /// address for chaining.
    /// </summary>
    internal unsafe static NativeLayouts.EightByteValue13* DestroyLnList(NativeLayouts.EightByteValue13* self)
    {
        TidyNiList((NativeLayouts.NiIterator*)self);
        return self;
    }

    /// <summary>
    /// Takes a node pointer but does nothing with it; the memory is not released here.
    /// </summary>
    internal unsafe static void ReleaseAmjNoop(NativeLayouts.AmjPointer* self, NativeLayouts.AmiPointer* _Ptr)
    {
    }

    /// <summary>
    /// CastToAmj and CastToAmjAlt are identical same-address reinterpretations of an AgcNode.
    /// </summary>
    internal unsafe static NativeLayouts.AmjPointer* CastToAmj(NativeLayouts.AgcNode* self)
    {
        return (NativeLayouts.AmjPointer*)self;
    }

    internal unsafe static NativeLayouts.AmjPointer* CastToAmjAlt(NativeLayouts.AgcNode* self)
    {
        return (NativeLayouts.AmjPointer*)self;
    }

    /// <summary>
    /// Views an AgcNode as an AqcPointer at the same address; no data is copied.
    /// </summary>
    internal unsafe static AqcPointer* CastToAqc(NativeLayouts.AgcNode* self)
    {
        return (AqcPointer*)self;
    }

    /// <summary>
    /// Treats the view set's own address as its allocator, which relies on the allocator sitting at
    /// offset zero.
    /// </summary>
    internal unsafe static CoreRuntime.AifAllocator* CastToAos(CoreRuntime.NativeViewSet* self)
    {
        return (CoreRuntime.AifAllocator*)self;
    }

    /// <summary>
    /// The view set's first word is its storage pointer, so reading through this result yields the
    /// AifNode array start that FreeXiArray frees.
    /// </summary>
    internal unsafe static NativeLayouts.AifNode** CastToAifPointerPointer(CoreRuntime.NativeViewSet* self)
    {
        return (NativeLayouts.AifNode**)self;
    }

    /// <summary>
    /// Tears down a view set's storage only when the first word is nonzero, then zeroes it. For
    /// example, a set whose first word is 0x2000 runs DeallocateAqcStorage and FreeNative on
    /// 0x2000; a second call then sees 0 and does nothing.
    /// </summary>
    internal unsafe static void FreeXiArray(CoreRuntime.NativeViewSet* self)
    {
        // The storage pointer is captured as an unsigned value for the emptiness test.
        ulong first = (ulong)* (long*)self;
        int state;
        // state ends up 1 exactly when the pointer is nonzero; the two-step flag has the same
        // effect as a direct null test.
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            // The contents are torn down before the block is freed, because DeallocateAqcStorage
            // still reads that memory.
            DeallocateAqcStorage((NativeLayouts.AgcNode*)storage);
            // This re-reads the first word, which is unchanged and so equals storage.
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }

    /// <summary>
    /// Reinterprets a UcHandle as a ViewBox at the same address and reads the proxy through
    /// GetViewProxyFromHandle.
    /// </summary>
    internal unsafe static Autodesk.Revit.Proxy.DB.ViewProxy GetViewProxyFromUc(APIUnmanagedBoxes.UcHandle* self)
    {
        return GetViewProxyFromHandle((ViewBox*)self);
    }

    /// <summary>
    /// Makes self hold its own new GCHandle to the same target as source, so each box owns a
    /// separate handle and freeing one leaves the other valid.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static ElementBox* CopyHandleFrom(ElementBox* self, ElementBox* source)
    {
        IntPtr sourceHandle = new IntPtr((*(long*)(source)));
        IntPtr handle;
        // Converting the stored value back to a GCHandle throws InvalidOperationException when the
        // value is zero, so source must hold an allocated handle.
        GCHandle gcHandle = (GCHandle)sourceHandle;
        // A source whose target is null yields a new handle that also targets null.
        handle = (IntPtr)GCHandle.Alloc(gcHandle.Target);
        (*(long*)(self)) = (long)handle;
        return self;
    }

    /// <summary>
    /// Stores a new Normal GCHandle to the element proxy in the box's first word, like the other
    /// Create*Handle methods.
    /// </summary>
    internal unsafe static ElementBox* CreateElementHandle(ElementBox* self, Autodesk.Revit.Proxy.DB.ElementProxy proxy)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(proxy);
        (*(long*)(self)) = (long)handle;
        return self;
    }

    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal unsafe static ElementBox* CreateNullHandle(ElementBox* self)
    {
        // GCHandle.Alloc(null) still returns an allocated handle, so the stored word is nonzero
        // even though the target is null.
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        (*(long*)(self)) = (long)handle;
        return self;
    }

    /// <summary>
    /// Reads the iterator's first word as an ElementHandle pointer without any null check.
    /// </summary>
    internal unsafe static APIUnmanagedBoxes.ElementHandle* GetRzFromKa(NativeRuntimeCompat70.KaIterator* self)
    {
        return (APIUnmanagedBoxes.ElementHandle*)*(long*)(self);
    }

    /// <summary>
    /// No-op release; calling it leaves the handle untouched.
    /// </summary>
    internal unsafe static void ReleaseArgNoop(CoreRuntime.ArgHandle* self)
    {
    }

    /// <summary>
    /// Zeroes the first word and returns self.
    /// </summary>
    internal unsafe static CoreRuntime.ArgHandle* ResetArgHandle(CoreRuntime.ArgHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    /// <summary>
    /// Like InitNiListNode: only _Pnode is written, and _Plist is ignored.
    /// </summary>
    internal unsafe static NativeLayouts.NjIterator* InitNjListNode(NativeLayouts.NjIterator* self, NativeLayouts.AmkPointer* _Pnode, NativeLayouts.AmlPointer* _Plist)
    {
        (*(long*)(self)) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Forwards to TidyNjList through a same-address cast.
    /// </summary>
    internal unsafe static NativeLayouts.EightByteValue10* DestroyLoList(NativeLayouts.EightByteValue10* self)
    {
        TidyNjList((NativeLayouts.NjIterator*)self);
        return self;
    }

    internal unsafe static void ReleaseAmlNoop(NativeLayouts.AmlPointer* self, NativeLayouts.AmkPointer* _Ptr)
    {
    }

    /// <summary>
    /// CastToAml and CastToAmlAlt are both plain reinterpretations of an AgeNode.
    /// </summary>
    internal unsafe static NativeLayouts.AmlPointer* CastToAml(NativeLayouts.AgeNode* self)
    {
        return (NativeLayouts.AmlPointer*)self;
    }

    internal unsafe static NativeLayouts.AmlPointer* CastToAmlAlt(NativeLayouts.AgeNode* self)
    {
        return (NativeLayouts.AmlPointer*)self;
    }

    internal unsafe static AqdPointer* CastToAqd(NativeLayouts.AgeNode* self)
    {
        return (AqdPointer*)self;
    }

    /// <summary>
    /// Same-address view of a NativeContainer as its AiuAllocator.
    /// </summary>
    internal unsafe static CoreRuntime.AiuAllocator* CastToAov(CoreRuntime.NativeContainer* self)
    {
        return (CoreRuntime.AiuAllocator*)self;
    }

    internal unsafe static NativeLayouts.AiuNode** CastToAiuPointerPointer(CoreRuntime.NativeContainer* self)
    {
        return (NativeLayouts.AiuNode**)self;
    }

    /// <summary>
    /// Same teardown as FreeXiArray, using DeallocateAqdStorage. The zero at the end keeps repeated
    /// calls harmless.
    /// </summary>
    internal unsafe static void FreeYbArray(CoreRuntime.NativeContainer* self)
    {
        ulong first = (ulong)* (long*)self;
        int state;
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            // Runs before FreeNative because it reads the block being freed.
            DeallocateAqdStorage((NativeLayouts.AgeNode*)storage);
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }

    /// <summary>
    /// Reinterprets an ElementHandle as an ElementBox and reads its proxy through
    /// GetElementProxyFromHandle.
    /// </summary>
    internal unsafe static Autodesk.Revit.Proxy.DB.ElementProxy GetElementProxyFromRz(APIUnmanagedBoxes.ElementHandle* self)
    {
        return GetElementProxyFromHandle((ElementBox*)self);
    }

    /// <summary>
    /// Stores a new Normal GCHandle to the binding proxy; GetBindingProxyFromRm is the matching
    /// reader.
    /// </summary>
    internal unsafe static BindingBox* CreateBindingHandle(BindingBox* self, Autodesk.Revit.Proxy.DB.BindingProxy proxy)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(proxy);
        (*(long*)(self)) = (long)handle;
        return self;
    }

    /// <summary>
    /// Stores a new Normal GCHandle to the definition proxy; GetDefinitionProxyFromRk reads it
    /// back.
    /// </summary>
    internal unsafe static DefinitionBox* CreateDefinitionHandle(DefinitionBox* self, Autodesk.Revit.Proxy.DB.DefinitionProxy proxy)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(proxy);
        (*(long*)(self)) = (long)handle;
        return self;
    }

    internal unsafe static void ReleaseArhNoop(CoreRuntime.ArhHandle* self)
    {
    }

    /// <summary>
    /// Zeroes the first word; ReleaseArhNoop, just above, leaves it alone.
    /// </summary>
    internal unsafe static CoreRuntime.ArhHandle* ResetArhHandle(CoreRuntime.ArhHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    /// <summary>
    /// Records the node pointer only; the list argument is unused.
    /// </summary>
    internal unsafe static NativeLayouts.NkIterator* InitNkListNode(NativeLayouts.NkIterator* self, NativeLayouts.AmgPointer* _Pnode, NativeLayouts.AmhPointer* _Plist)
    {
        (*(long*)(self)) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Passes the value to TidyNkList as an NkIterator. Compare DestroyLqList, which calls
    /// ClearNkList.
    /// </summary>
    internal unsafe static NativeLayouts.EightByteRecord41* DestroyLkList(NativeLayouts.EightByteRecord41* self)
    {
        TidyNkList((NativeLayouts.NkIterator*)self);
        return self;
    }

    /// <summary>
    /// Adds 32 bytes to the address stored in the first word rather than to self. For example, a
    /// stored 0x1000 gives 0x1020, and a stored 0 gives 32, since nothing is checked.
    /// </summary>
    internal unsafe static NativeLayouts.RnPointer* GetLkOffset32(NativeLayouts.EightByteRecord41* self)
    {
        return (NativeLayouts.RnPointer*)(*(long*)(self) + 32L);
    }

    /// <summary>
    /// Uses ClearNkList instead of TidyNkList, so the two destroy paths for these record types
    /// differ.
    /// </summary>
    internal unsafe static NativeLayouts.EightByteRecord17* DestroyLqList(NativeLayouts.EightByteRecord17* self)
    {
        ClearNkList((NativeLayouts.NkIterator*)self);
        return self;
    }

    internal unsafe static void ReleaseAmhNoop(NativeLayouts.AmhPointer* self, NativeLayouts.AmgPointer* _Ptr)
    {
    }

    /// <summary>
    /// CastToAmh and CastToAmhAlt are interchangeable same-address casts.
    /// </summary>
    internal unsafe static NativeLayouts.AmhPointer* CastToAmh(NativeLayouts.AfnNode* self)
    {
        return (NativeLayouts.AmhPointer*)self;
    }

    internal unsafe static NativeLayouts.AmhPointer* CastToAmhAlt(NativeLayouts.AfnNode* self)
    {
        return (NativeLayouts.AmhPointer*)self;
    }

    internal unsafe static AqePointer* CastToAqe(NativeLayouts.AfnNode* self)
    {
        return (AqePointer*)self;
    }

    /// <summary>
    /// Same-address view of a YgVector as its AivAllocator.
    /// </summary>
    internal unsafe static CoreRuntime.AivAllocator* CastToAoh(CoreRuntime.YgVector* self)
    {
        return (CoreRuntime.AivAllocator*)self;
    }

    internal unsafe static NativeLayouts.AivNode** CastToAivPointerPointer(CoreRuntime.YgVector* self)
    {
        return (NativeLayouts.AivNode**)self;
    }

    /// <summary>
    /// Frees a YgVector's storage through DeallocateAqeStorage and FreeNative, then zeroes it,
    /// following the FreeXiArray pattern.
    /// </summary>
    internal unsafe static void FreeYgArray(CoreRuntime.YgVector* self)
    {
        ulong first = (ulong)* (long*)self;
        int state;
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            // The storage must be torn down before the FreeNative call that follows.
            DeallocateAqeStorage((NativeLayouts.AfnNode*)storage);
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }

    /// <summary>
    /// Casts the handle to a BindingBox and reads the proxy through GetBindingProxy.
    /// </summary>
    internal unsafe static Autodesk.Revit.Proxy.DB.BindingProxy GetBindingProxyFromRm(APIUnmanagedBoxes.BindingHandle* self)
    {
        return GetBindingProxy((BindingBox*)self);
    }

    /// <summary>
    /// Casts the handle to a DefinitionBox and reads the proxy through
    /// GetDefinitionProxyFromHandle.
    /// </summary>
    internal unsafe static Autodesk.Revit.Proxy.DB.DefinitionProxy GetDefinitionProxyFromRk(APIUnmanagedBoxes.DefinitionHandle* self)
    {
        return GetDefinitionProxyFromHandle((DefinitionBox*)self);
    }

    /// <summary>
    /// Equality is identity of the stored 64-bit words; the pointed-to data is never compared. Two
    /// slots both holding 0 count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreAeyEqual(NativeRuntimeCompat70.AjbPointerSlot* self, NativeRuntimeCompat70.AjbPointerSlot* _Right)
    {
        return *(long*)(self) == *(long*)(_Right) ? true : false;
    }

    /// <summary>
    /// Same word-identity comparison for AezPointerSlot.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreAezEqual(NativeRuntimeCompat70.AezPointerSlot* self, NativeRuntimeCompat70.AezPointerSlot* _Right)
    {
        return (*(long*)(self) == *(long*)(_Right)) ? true : false;
    }

    /// <summary>
    /// Writes _Ptr into the slot's first word and returns the slot.
    /// </summary>
    internal unsafe static NativeRuntimeCompat70.AezPointerSlot* InitAezFromPointer(NativeRuntimeCompat70.AezPointerSlot* self, AjbNode* _Ptr)
    {
        (*(long*)(self)) = (long)_Ptr;
        return self;
    }

    /// <summary>
    /// Routes self's first word through UnwrapAjcPointer before storing it. CopyAjcToAey stores the
    /// raw word instead, so the two can give different slot values for the same input.
    /// </summary>
    internal unsafe static NativeRuntimeCompat70.AjbPointerSlot* ConvertAjcToAey(AjcNode* self, NativeRuntimeCompat70.AjbPointerSlot* result)
    {
        *(long*)result = UnwrapAjcPointer((*(long*)(self)));
        return result;
    }

    /// <summary>
    /// Raw copy of the first word, with no unwrapping.
    /// </summary>
    internal unsafe static NativeRuntimeCompat70.AjbPointerSlot* CopyAjcToAey(AjcNode* self, NativeRuntimeCompat70.AjbPointerSlot* result)
    {
        *(long*)result = *(long*)(self);
        return result;
    }

    internal unsafe static void ReleaseArkNoop(CoreRuntime.ArkHandle* self)
    {
    }

    /// <summary>
    /// Zeroes the first word and returns self.
    /// </summary>
    internal unsafe static CoreRuntime.ArkHandle* ResetArkHandle(CoreRuntime.ArkHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    /// <summary>
    /// Stores _Pnode and ignores _Plist.
    /// </summary>
    internal unsafe static NativeLayouts.NlIterator* InitNlListNode(NativeLayouts.NlIterator* self, NativeLayouts.AmmPointer* _Pnode, NativeLayouts.AmnPointer* _Plist)
    {
        (*(long*)(self)) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Forwards to TidyNlList through a same-address cast.
    /// </summary>
    internal unsafe static NativeLayouts.EightByteValue09* DestroyLsList(NativeLayouts.EightByteValue09* self)
    {
        TidyNlList((NativeLayouts.NlIterator*)self);
        return self;
    }

    internal unsafe static void ReleaseAmnNoop(NativeLayouts.AmnPointer* self, NativeLayouts.AmmPointer* _Ptr)
    {
    }

    /// <summary>
    /// CastToAmn and CastToAmnAlt are identical reinterpretations of an AggNode.
    /// </summary>
    internal unsafe static NativeLayouts.AmnPointer* CastToAmn(NativeLayouts.AggNode* self)
    {
        return (NativeLayouts.AmnPointer*)self;
    }

    internal unsafe static NativeLayouts.AmnPointer* CastToAmnAlt(NativeLayouts.AggNode* self)
    {
        return (NativeLayouts.AmnPointer*)self;
    }

    internal unsafe static AqhPointer* CastToAqh(NativeLayouts.AggNode* self)
    {
        return (AqhPointer*)self;
    }

    /// <summary>
    /// Same-address view of a YrVector as its AjhAllocator.
    /// </summary>
    internal unsafe static CoreRuntime.AjhAllocator* CastToApa(CoreRuntime.YrVector* self)
    {
        return (CoreRuntime.AjhAllocator*)self;
    }

    internal unsafe static NativeLayouts.AjhNode** CastToAjhPointerPointer(CoreRuntime.YrVector* self)
    {
        return (NativeLayouts.AjhNode**)self;
    }

    /// <summary>
    /// Follows the FreeXiArray pattern with DeallocateAqhStorage; an empty vector, whose first word
    /// is 0, is skipped.
    /// </summary>
    internal unsafe static void FreeYrArray(CoreRuntime.YrVector* self)
    {
        ulong first = (ulong)* (long*)self;
        int state;
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            DeallocateAqhStorage((NativeLayouts.AggNode*)storage);
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }

    /// <summary>
    /// Stores a new Normal GCHandle to the category proxy; GetCategoryProxyFromRd is the reader.
    /// </summary>
    internal unsafe static CategoryBox* CreateCategoryHandle(CategoryBox* self, Autodesk.Revit.Proxy.DB.CategoryProxy proxy)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(proxy);
        (*(long*)(self)) = (long)handle;
        return self;
    }

    /// <summary>
    /// Stores a GCHandle to the string itself. A null text still gets an allocated handle whose
    /// target is null.
    /// </summary>
    internal unsafe static ParameterNameBox* CreateStringHandle(ParameterNameBox* self, string text)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(text);
        (*(long*)(self)) = (long)handle;
        return self;
    }

    /// <summary>
    /// Moves the loop pointer from other to self and leaves other holding 0. Because other is
    /// cleared before self is written, calling it with self and other the same handle still leaves
    /// that handle holding the loop.
    /// </summary>
    internal unsafe static CurveLoopHandle* MoveCurveLoopHandle(CurveLoopHandle* self, CurveLoopHandle* other)
    {
        // Whatever self held before is overwritten without being released in this method.
        CurveLoop* loop;
        loop = (CurveLoop*)(*(long*)(other));
        (*(long*)(other)) = 0L;
        (*(long*)(self)) = (long)loop;
        return self;
    }

    internal unsafe static void ReleaseArlNoop(CoreRuntime.ArlHandle* self)
    {
    }

    /// <summary>
    /// Zeroes the first word and returns self.
    /// </summary>
    internal unsafe static CoreRuntime.ArlHandle* ResetArlHandle(CoreRuntime.ArlHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    /// <summary>
    /// Only the node pointer is stored in the iterator.
    /// </summary>
    internal unsafe static NativeLayouts.NmIterator* InitNmListNode(NativeLayouts.NmIterator* self, NativeLayouts.AmePointer* _Pnode, NativeLayouts.AmfPointer* _Plist)
    {
        (*(long*)(self)) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Passes the value to TidyNmList. Compare DestroyLtList, which calls ClearNmList.
    /// </summary>
    internal unsafe static NativeLayouts.EightByteRecord42* DestroyLjList(NativeLayouts.EightByteRecord42* self)
    {
        TidyNmList((NativeLayouts.NmIterator*)self);
        return self;
    }

    /// <summary>
    /// Adds 32 bytes to the stored address, as in GetLkOffset32; a stored 0x4000 becomes 0x4020.
    /// </summary>
    internal unsafe static NativeLayouts.RePointer* GetLjOffset32(NativeLayouts.EightByteRecord42* self)
    {
        return (NativeLayouts.RePointer*)(*(long*)(self) + 32L);
    }

    /// <summary>
    /// Uses ClearNmList rather than TidyNmList.
    /// </summary>
    internal unsafe static NativeLayouts.EightByteRecord18* DestroyLtList(NativeLayouts.EightByteRecord18* self)
    {
        ClearNmList((NativeLayouts.NmIterator*)self);
        return self;
    }

    internal unsafe static void ReleaseAmfNoop(NativeLayouts.AmfPointer* self, NativeLayouts.AmePointer* _Ptr)
    {
    }

    /// <summary>
    /// CastToAmf and CastToAmfAlt are the same reinterpretation of an AflNode.
    /// </summary>
    internal unsafe static NativeLayouts.AmfPointer* CastToAmf(NativeLayouts.AflNode* self)
    {
        return (NativeLayouts.AmfPointer*)self;
    }

    internal unsafe static NativeLayouts.AmfPointer* CastToAmfAlt(NativeLayouts.AflNode* self)
    {
        return (NativeLayouts.AmfPointer*)self;
    }

    internal unsafe static AqiPointer* CastToAqi(NativeLayouts.AflNode* self)
    {
        return (AqiPointer*)self;
    }

    /// <summary>
    /// Same-address view of a NativeContainer2 as its AjiAllocator.
    /// </summary>
    internal unsafe static CoreRuntime.AjiAllocator* CastToAoe(CoreRuntime.NativeContainer2* self)
    {
        return (CoreRuntime.AjiAllocator*)self;
    }

    internal unsafe static NativeLayouts.AjiNode** CastToAjiPointerPointer(CoreRuntime.NativeContainer2* self)
    {
        return (NativeLayouts.AjiNode**)self;
    }

    /// <summary>
    /// Frees this container's storage through DeallocateAqiStorage and FreeNative, then zeroes the
    /// first word.
    /// </summary>
    internal unsafe static void FreeZgArray(CoreRuntime.NativeContainer2* self)
    {
        ulong first = (ulong)* (long*)self;
        int state;
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            DeallocateAqiStorage((NativeLayouts.AflNode*)storage);
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }

    /// <summary>
    /// Casts the handle to a CategoryBox and reads the proxy through GetCategoryProxy.
    /// </summary>
    internal unsafe static Autodesk.Revit.Proxy.DB.CategoryProxy GetCategoryProxyFromRd(APIUnmanagedBoxes.CategoryHandle* self)
    {
        return GetCategoryProxy((CategoryBox*)self);
    }

    /// <summary>
    /// Casts the handle to a ParameterNameBox and returns the string it holds, the one written by
    /// CreateStringHandle.
    /// </summary>
    internal unsafe static string GetStringFromRb2(APIUnmanagedBoxes.ParameterNameHandle* self)
    {
        return GetStringFromHandle((ParameterNameBox*)self);
    }

    internal unsafe static void ReleaseArpNoop(CoreRuntime.ArpHandle* self)
    {
    }

    /// <summary>
    /// Zeroes the first word and returns self.
    /// </summary>
    internal unsafe static CoreRuntime.ArpHandle* ResetArpHandle(CoreRuntime.ArpHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    internal unsafe static void ReleaseAmpNoop(NativeLayouts.AmpPointer* self, NativeLayouts.AmoPointer* _Ptr)
    {
    }

    /// <summary>
    /// CastToAmp and CastToAmpAlt are identical same-address casts.
    /// </summary>
    internal unsafe static NativeLayouts.AmpPointer* CastToAmp(NativeLayouts.AgiNode* self)
    {
        return (NativeLayouts.AmpPointer*)self;
    }

    internal unsafe static NativeLayouts.AmpPointer* CastToAmpAlt(NativeLayouts.AgiNode* self)
    {
        return (NativeLayouts.AmpPointer*)self;
    }

    internal unsafe static AqjPointer* CastToAqj(NativeLayouts.AgiNode* self)
    {
        return (AqjPointer*)self;
    }

    /// <summary>
    /// Same-address view of a UzVector as its AgkAllocator.
    /// </summary>
    internal unsafe static CoreRuntime.AgkAllocator* CastToApd(CoreRuntime.UzVector* self)
    {
        return (CoreRuntime.AgkAllocator*)self;
    }

    internal unsafe static NativeLayouts.AgkNode** CastToAgkPointerPointer(CoreRuntime.UzVector* self)
    {
        return (NativeLayouts.AgkNode**)self;
    }

    /// <summary>
    /// Same teardown as the other Free*Array methods, using DeallocateAqjStorage.
    /// </summary>
    internal unsafe static void FreeUzArray(CoreRuntime.UzVector* self)
    {
        ulong first = (ulong)* (long*)self;
        int state;
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            DeallocateAqjStorage((NativeLayouts.AgiNode*)storage);
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }

    internal unsafe static void ReleaseArqNoop(CoreRuntime.ArqHandle* self)
    {
    }

    /// <summary>
    /// Zeroes the first word and returns self.
    /// </summary>
    internal unsafe static CoreRuntime.ArqHandle* ResetArqHandle(CoreRuntime.ArqHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    internal unsafe static void ReleaseAmsNoop(NativeLayouts.AmsPointer* self, NativeLayouts.AmrPointer* _Ptr)
    {
    }

    /// <summary>
    /// CastToAms and CastToAmsAlt are identical reinterpretations of an AglNode.
    /// </summary>
    internal unsafe static NativeLayouts.AmsPointer* CastToAms(NativeLayouts.AglNode* self)
    {
        return (NativeLayouts.AmsPointer*)self;
    }

    internal unsafe static NativeLayouts.AmsPointer* CastToAmsAlt(NativeLayouts.AglNode* self)
    {
        return (NativeLayouts.AmsPointer*)self;
    }

    internal unsafe static AqkPointer* CastToAqk(NativeLayouts.AglNode* self)
    {
        return (AqkPointer*)self;
    }

    /// <summary>
    /// Same-address view of a UxVector as its AgnAllocator.
    /// </summary>
    internal unsafe static CoreRuntime.AgnAllocator* CastToApg(CoreRuntime.UxVector* self)
    {
        return (CoreRuntime.AgnAllocator*)self;
    }

    internal unsafe static NativeLayouts.AgnNode** CastToAgnPointerPointer(CoreRuntime.UxVector* self)
    {
        return (NativeLayouts.AgnNode**)self;
    }

    /// <summary>
    /// Tears down a UxVector's storage through DeallocateAqkStorage, frees the block, and zeroes
    /// the first word.
    /// </summary>
    internal unsafe static void FreeUxArray(CoreRuntime.UxVector* self)
    {
        ulong first = (ulong)* (long*)self;
        int state;
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            DeallocateAqkStorage((NativeLayouts.AglNode*)storage);
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }

    internal unsafe static void ReleaseArtNoop(CoreRuntime.ArtHandle* self)
    {
    }

    /// <summary>
    /// Zeroes the first word and returns self.
    /// </summary>
    internal unsafe static CoreRuntime.ArtHandle* ResetArtHandle(CoreRuntime.ArtHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    /// <summary>
    /// Same-address view of an AgoVector as its AgpAllocator.
    /// </summary>
    internal unsafe static CoreRuntime.AgpAllocator* CastToApj(CoreRuntime.AgoVector* self)
    {
        return (CoreRuntime.AgpAllocator*)self;
    }

    internal unsafe static NativeLayouts.AgpNode** CastToAgpPointerPointer(CoreRuntime.AgoVector* self)
    {
        return (NativeLayouts.AgpNode**)self;
    }

    /// <summary>
    /// Same body as CastToAgpPointerPointer.
    /// </summary>
    internal unsafe static NativeLayouts.AgpNode** CastToAgpPointerPointerAlt(CoreRuntime.AgoVector* self)
    {
        return (NativeLayouts.AgpNode**)self;
    }

    /// <summary>
    /// Same guard and zeroing as the other Free*Array methods, but the storage is cast to a BavNode
    /// and torn down with DeallocateBawStorage.
    /// </summary>
    internal unsafe static void FreeAgoArray(CoreRuntime.AgoVector* self)
    {
        ulong first = (ulong)* (long*)self;
        int state;
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            // Must run before FreeNative because it reads the block.
            DeallocateBawStorage((NativeLayouts.BavNode*)storage);
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }

    /// <summary>
    /// Writes only _Pnode into the iterator; _Plist is ignored.
    /// </summary>
    internal unsafe static NativeLayouts.AjxIterator* InitAjxListNode(NativeLayouts.AjxIterator* self, NativeLayouts.AnpPointer* _Pnode, NativeLayouts.AnqPointer* _Plist)
    {
        (*(long*)(self)) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Equal only when both records hold the same 64-bit word.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreLvEqual(NativeLayouts.EightByteRecord04* self, NativeLayouts.EightByteRecord04* _Right)
    {
        return *(long*)(self) == *(long*)(_Right) ? true : false;
    }

    internal unsafe static NativeLayouts.AnqPointer* CastToAnq(NativeLayouts.AjyNode* self)
    {
        return (NativeLayouts.AnqPointer*)self;
    }

    /// <summary>
    /// Writes only _Pnode into the iterator; _Plist is unused.
    /// </summary>
    internal unsafe static NativeLayouts.AkaIterator* InitAkaListNode(NativeLayouts.AkaIterator* self, NativeLayouts.AnrPointer* _Pnode, NativeLayouts.AnsPointer* _Plist)
    {
        (*(long*)(self)) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Compares the first words of the two records; nothing they point to is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreLwEqual(NativeLayouts.EightByteRecord05* self, NativeLayouts.EightByteRecord05* _Right)
    {
        return *(long*)(self) == *(long*)(_Right) ? true : false;
    }

    internal unsafe static NativeLayouts.AnsPointer* CastToAns(NativeLayouts.AkbNode* self)
    {
        return (NativeLayouts.AnsPointer*)self;
    }

    /// <summary>
    /// Copies the node's first word into the result record and returns the result, so the call can
    /// be chained.
    /// </summary>
    internal unsafe static NativeLayouts.EightByteRecord05* CopyAkbToLw(NativeLayouts.AkbNode* self, NativeLayouts.EightByteRecord05* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Views an AbfVector's first word as its AjzNode array pointer.
    /// </summary>
    internal unsafe static NativeLayouts.AjzNode** CastToAjzPointerPointer(CoreRuntime.AbfVector* self)
    {
        return (NativeLayouts.AjzNode**)self;
    }

    internal unsafe static NativeLayouts.AnuPointer* CastToAnu(NativeLayouts.ArrayBlockNode* self)
    {
        return (NativeLayouts.AnuPointer*)self;
    }

    internal unsafe static void ReleaseAscNoop(CoreRuntime.AscHandle* self)
    {
    }

    /// <summary>
    /// Zeroes the first word and returns self.
    /// </summary>
    internal unsafe static CoreRuntime.AscHandle* ResetAscHandle(CoreRuntime.AscHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    internal unsafe static void ReleaseAmxNoop(NativeLayouts.AmxPointer* self, NativeLayouts.AmwPointer* _Ptr)
    {
    }

    /// <summary>
    /// CastToAmx and CastToAmxAlt are the same cast on an AgtNode.
    /// </summary>
    internal unsafe static NativeLayouts.AmxPointer* CastToAmx(NativeLayouts.AgtNode* self)
    {
        return (NativeLayouts.AmxPointer*)self;
    }

    internal unsafe static NativeLayouts.AmxPointer* CastToAmxAlt(NativeLayouts.AgtNode* self)
    {
        return (NativeLayouts.AmxPointer*)self;
    }

    internal unsafe static AqlPointer* CastToAql(NativeLayouts.AgtNode* self)
    {
        return (AqlPointer*)self;
    }

    /// <summary>
    /// Same-address view of a UoVector as its AgvAllocator.
    /// </summary>
    internal unsafe static CoreRuntime.AgvAllocator* CastToApo(CoreRuntime.UoVector* self)
    {
        return (CoreRuntime.AgvAllocator*)self;
    }

    internal unsafe static NativeLayouts.AgvNode** CastToAgvPointerPointer(CoreRuntime.UoVector* self)
    {
        return (NativeLayouts.AgvNode**)self;
    }

    /// <summary>
    /// Frees a UoVector's storage through DeallocateAqlStorage and FreeNative, then zeroes the
    /// first word.
    /// </summary>
    internal unsafe static void FreeUoArray(CoreRuntime.UoVector* self)
    {
        ulong first = (ulong)* (long*)self;
        int state;
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            DeallocateAqlStorage((NativeLayouts.AgtNode*)storage);
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }

    internal unsafe static void ReleaseAsdNoop(CoreRuntime.AsdHandle* self)
    {
    }

    /// <summary>
    /// Zeroes the first word and returns self.
    /// </summary>
    internal unsafe static CoreRuntime.AsdHandle* ResetAsdHandle(CoreRuntime.AsdHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    internal unsafe static void ReleaseAnaNoop(NativeLayouts.AnaPointer* self, NativeLayouts.AmzPointer* _Ptr)
    {
    }

    /// <summary>
    /// CastToAna and CastToAnaAlt are identical reinterpretations of an AgwNode.
    /// </summary>
    internal unsafe static NativeLayouts.AnaPointer* CastToAna(NativeLayouts.AgwNode* self)
    {
        return (NativeLayouts.AnaPointer*)self;
    }

    internal unsafe static NativeLayouts.AnaPointer* CastToAnaAlt(NativeLayouts.AgwNode* self)
    {
        return (NativeLayouts.AnaPointer*)self;
    }

    internal unsafe static AqmPointer* CastToAqm(NativeLayouts.AgwNode* self)
    {
        return (AqmPointer*)self;
    }

    /// <summary>
    /// Same-address view of a UmVector as its AgyAllocator.
    /// </summary>
    internal unsafe static CoreRuntime.AgyAllocator* CastToAps(CoreRuntime.UmVector* self)
    {
        return (CoreRuntime.AgyAllocator*)self;
    }

    internal unsafe static NativeLayouts.AgyNode** CastToAgyPointerPointer(CoreRuntime.UmVector* self)
    {
        return (NativeLayouts.AgyNode**)self;
    }

    /// <summary>
    /// Same teardown as the other Free*Array methods, using DeallocateAqmStorage.
    /// </summary>
    internal unsafe static void FreeUmArray(CoreRuntime.UmVector* self)
    {
        ulong first = (ulong)* (long*)self;
        int state;
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            DeallocateAqmStorage((NativeLayouts.AgwNode*)storage);
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }

    internal unsafe static void ReleaseAseNoop(CoreRuntime.AseHandle* self)
    {
    }

    /// <summary>
    /// Zeroes the first word and returns self.
    /// </summary>
    internal unsafe static CoreRuntime.AseHandle* ResetAseHandle(CoreRuntime.AseHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    /// <summary>
    /// Stores the node pointer only; the list pointer is unused.
    /// </summary>
    internal unsafe static NativeLayouts.NsIterator* InitNsListNode(NativeLayouts.NsIterator* self, NativeLayouts.AncPointer* _Pnode, NativeLayouts.AnePointer* _Plist)
    {
        (*(long*)(self)) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Forwards to TidyNsList through a same-address cast.
    /// </summary>
    internal unsafe static NativeLayouts.EightByteValue12* DestroyLzList(NativeLayouts.EightByteValue12* self)
    {
        TidyNsList((NativeLayouts.NsIterator*)self);
        return self;
    }

    internal unsafe static void ReleaseAneNoop(NativeLayouts.AnePointer* self, NativeLayouts.AncPointer* _Ptr)
    {
    }

    /// <summary>
    /// CastToAne and CastToAneAlt are interchangeable.
    /// </summary>
    internal unsafe static NativeLayouts.AnePointer* CastToAne(NativeLayouts.AgzNode* self)
    {
        return (NativeLayouts.AnePointer*)self;
    }

    internal unsafe static NativeLayouts.AnePointer* CastToAneAlt(NativeLayouts.AgzNode* self)
    {
        return (NativeLayouts.AnePointer*)self;
    }

    internal unsafe static AqnPointer* CastToAqn(NativeLayouts.AgzNode* self)
    {
        return (AqnPointer*)self;
    }

    /// <summary>
    /// Same-address view of the paper-source collection as its AlaAllocator; the collection's first
    /// word is its AlaNode array.
    /// </summary>
    internal unsafe static CoreRuntime.AlaAllocator* CastToApv(CoreRuntime.NativePaperSourceCollection* self)
    {
        return (CoreRuntime.AlaAllocator*)self;
    }

    internal unsafe static NativeLayouts.AlaNode** CastToAlaPointerPointer(CoreRuntime.NativePaperSourceCollection* self)
    {
        return (NativeLayouts.AlaNode**)self;
    }

    /// <summary>
    /// Tears down the paper-source collection's storage through DeallocateAqnStorage, frees it, and
    /// zeroes the pointer; an empty collection is skipped.
    /// </summary>
    internal unsafe static void FreeAcfArray(CoreRuntime.NativePaperSourceCollection* self)
    {
        ulong first = (ulong)* (long*)self;
        int state;
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            DeallocateAqnStorage((NativeLayouts.AgzNode*)storage);
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }

    /// <summary>
    /// Casts the handle to a PaperSourceBox and reads the proxy stored by CreatePaperSourceHandle.
    /// </summary>
    internal unsafe static Autodesk.Revit.Proxy.DB.PaperSourceProxy GetPaperSourceProxyFromTg(APIUnmanagedBoxes.PaperSourceHandle* self)
    {
        return GetPaperSourceProxyFromHandle((PaperSourceBox*)self);
    }

    internal unsafe static void ReleaseAsfNoop(CoreRuntime.AsfHandle* self)
    {
    }

    /// <summary>
    /// Zeroes the first word and returns self.
    /// </summary>
    internal unsafe static CoreRuntime.AsfHandle* ResetAsfHandle(CoreRuntime.AsfHandle* self)
    {
        (*(long*)(self)) = 0L;
        return self;
    }

    /// <summary>
    /// Stores _Pnode and ignores _Plist.
    /// </summary>
    internal unsafe static NativeLayouts.NtIterator* InitNtListNode(NativeLayouts.NtIterator* self, NativeLayouts.AnfPointer* _Pnode, NativeLayouts.AngPointer* _Plist)
    {
        (*(long*)(self)) = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Forwards to TidyNtList through a same-address cast.
    /// </summary>
    internal unsafe static NativeLayouts.EightByteValue11* DestroyMaList(NativeLayouts.EightByteValue11* self)
    {
        TidyNtList((NativeLayouts.NtIterator*)self);
        return self;
    }

    internal unsafe static void ReleaseAngNoop(NativeLayouts.AngPointer* self, NativeLayouts.AnfPointer* _Ptr)
    {
    }

    /// <summary>
    /// CastToAng and CastToAngAlt are identical reinterpretations of an AhbNode.
    /// </summary>
    internal unsafe static NativeLayouts.AngPointer* CastToAng(NativeLayouts.AhbNode* self)
    {
        return (NativeLayouts.AngPointer*)self;
    }

    internal unsafe static NativeLayouts.AngPointer* CastToAngAlt(NativeLayouts.AhbNode* self)
    {
        return (NativeLayouts.AngPointer*)self;
    }

    internal unsafe static AqoPointer* CastToAqo(NativeLayouts.AhbNode* self)
    {
        return (AqoPointer*)self;
    }

    /// <summary>
    /// Same-address view of the paper-size collection as its AlbAllocator.
    /// </summary>
    internal unsafe static CoreRuntime.AlbAllocator* CastToApy(CoreRuntime.NativePaperSizeCollection* self)
    {
        return (CoreRuntime.AlbAllocator*)self;
    }

    internal unsafe static NativeLayouts.AlbNode** CastToAlbPointerPointer(CoreRuntime.NativePaperSizeCollection* self)
    {
        return (NativeLayouts.AlbNode**)self;
    }

    /// <summary>
    /// Same teardown for the paper-size collection through DeallocateAqoStorage. The final zero
    /// means a collection freed once reads as empty afterwards.
    /// </summary>
    internal unsafe static void FreeAcgArray(CoreRuntime.NativePaperSizeCollection* self)
    {
        ulong first = (ulong)* (long*)self;
        int state;
        if (first == 0uL)
        {
            state = 0;
        }
        else
        {
            state = 1;
        }
        bool allocated = state != 0;
        if (allocated)
        {
            long storage = (long)first;
            // Must run before FreeNative, since it reads the storage that FreeNative then
            // releases.
            DeallocateAqoStorage((NativeLayouts.AhbNode*)storage);
            FreeNative((void*)(*(long*)self));
            (*(long*)self) = 0L;
        }
    }
}
