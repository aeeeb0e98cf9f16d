/*
 * Static helpers that let managed code work with native memory through raw pointers. Most of them
 * either return their argument unchanged or reinterpret it as another pointer type, so no memory
 * is read and ownership stays with the caller. The rest act on the first 8-byte word of a native
 * slot: they store, swap, clear or take a pointer there, or read a GCHandle value from it to
 * recover a managed proxy or string. Element and node teardown, block allocation through
 * AllocateMemory and FreeMemory, and ordering tests are passed on to shared routines, and any
 * allocator argument is ignored.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;
using APIUnmanagedBoxes;
using CoreRuntime;
using NativeLayouts;
using NativeRuntimeCompat70;
using c.__l2;

internal partial class Module1
{
  /// <summary>
  /// Reinterprets the handle as a PaperSizeBox and delegates to GetPaperSizeProxyFromHandle, which
  /// reads the GCHandle stored in the box's first word. A zero word therefore fails there rather
  /// than returning null.
  /// </summary>
  internal static unsafe PaperSizeProxy GetPaperSizeProxy2(PaperSizeHandle* h)
  {
    // The cast does not move or copy anything, so h must point at a slot whose first 8 bytes were
    // written from a GCHandle.
    return GetPaperSizeProxyFromHandle((PaperSizeBox*) h);
  }

  /// <summary>
  /// Overwrites the slot's first pointer-sized word with _Ptr and returns the same slot so calls
  /// can be chained. Whatever the slot held before is dropped without being released, and a null
  /// _Ptr is stored as is.
  /// </summary>
  internal static unsafe ElementIdPointerSlot* SetElementIdPointer(ElementIdPointerSlot* h, ElementId* _Ptr)
  {
    *(ElementId**) h = _Ptr;
    return h;
  }

  /// <summary>
  /// The body is empty. Calling it releases nothing and leaves the handle's contents untouched.
  /// </summary>
  internal static unsafe void ReleaseAsiHandle(AsiHandle* h)
  {
  }

  /// <summary>
  /// Writes zero into the first 8 bytes and returns h. Any pointer held there is forgotten, not
  /// freed, so the caller must already have released or transferred it.
  /// </summary>
  internal static unsafe AsiHandle* ClearAsiPointer(AsiHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  /// <summary>
  /// Empty body. Neither h nor _Ptr is read or changed.
  /// </summary>
  internal static unsafe void ReleaseEmptyHandle(AniPointer* h, AnhPointer* _Ptr)
  {
  }

  /// <summary>
  /// Reinterprets the same address as a different pointer type. No memory is read, so a null h
  /// gives a null result.
  /// </summary>
  internal static unsafe AniPointer* AsAniPointer(AhdHandle* h)
  {
    return (AniPointer*) h;
  }

  internal static unsafe AqsAllocator* AsAqsPointer(AhdHandle* h)
  {
    return (AqsAllocator*) h;
  }

  internal static unsafe AokAllocator* AsAokPointer(AegHandle* h)
  {
    return (AokAllocator*) h;
  }

  /// <summary>
  /// AsAhfPointerArray and GetAhfPointerArray have the same body. Both return h viewed as a pointer
  /// to an array of AhfPointer entries.
  /// </summary>
  internal static unsafe AhfPointer** AsAhfPointerArray(AegHandle* h)
  {
    return (AhfPointer**) h;
  }

  internal static unsafe AhfPointer** GetAhfPointerArray(AegHandle* h)
  {
    return (AhfPointer**) h;
  }

  /// <summary>
  /// Frees what the slot owns and leaves it zeroed. A second call, or a call on an already-empty
  /// slot, does nothing.
  /// </summary>
  internal static unsafe void FreeArrayIfAllocated(AegHandle* h)
  {
    ulong x;
    // Reads the first 8 bytes as the owned pointer. Zero means nothing was allocated, so the whole
    // release step is skipped.
    if ((x = (ulong) *(long*) h) != 0UL)
    {
      // DeallocateAqsStorage runs first, on the stored address, while that memory is still valid.
      // Only afterwards is the block itself handed to FreeMemory, because after that call x points
      // at freed memory.
      DeallocateAqsStorage((AhdHandle*) x);
      // FreeMemory is given the same address as x, read again from the slot. The zeroing that
      // follows stops a later call from freeing it twice.
      FreeMemory(*(void**) h);
      *(long*) h = 0L;
    }
  }

  /// <summary>
  /// Copies exactly 8 bytes from A_0 into h and returns h. This is a shallow bitwise copy, so
  /// anything A_0's word points to is now shared by both values.
  /// </summary>
  [SpecialName]
  internal static unsafe MvValue* CopyMvValue(MvValue* h, MvValue* A_0)
  {
    *(long*) h = *(long*) A_0;
    return h;
  }

  /// <summary>
  /// Reinterprets an RnPointer as a DefinitionHandle with no conversion. ToRkFromRn does the same
  /// thing.
  /// </summary>
  internal static unsafe DefinitionHandle* ToRkHandle(RnPointer* _Val) => (DefinitionHandle*) _Val;

  internal static unsafe ParameterNameHandle* ToRbHandle(RePointer* _Val) => (ParameterNameHandle*) _Val;

  /// <summary>
  /// The allocator h is ignored. The node is passed to DestroyAjiValue, which tears down only the
  /// value held in it and does not free the node's memory.
  /// </summary>
  internal static unsafe void DestroyAojElement(AjiAllocator* h, AjiNode* p) => DestroyAjiValue(p);

  /// <summary>
  /// PassThrough helpers like this return their argument unchanged. They give typed call sites a
  /// uniform entry point and have no side effects.
  /// </summary>
  internal static unsafe RePointer* PassThroughRe(RePointer* _Arg) => _Arg;

  internal static unsafe EightByteRecord42* PassThroughLj(EightByteRecord42* _Arg) => _Arg;

  internal static unsafe void DestroyAohElement(AivAllocator* h, AivNode* p) => DestroyAivValue(p);

  internal static unsafe RnPointer* PassThroughRn(RnPointer* _Arg) => _Arg;

  internal static unsafe EightByteRecord41* PassThroughLk(EightByteRecord41* _Arg) => _Arg;

  internal static unsafe bool* PassThroughBoolPointer(bool* _Arg) => _Arg;

  /// <summary>
  /// As with the other Destroy*Element helpers, the allocator is ignored and only the stored value
  /// is destroyed. The matching Destroy*Node call releases the node's storage.
  /// </summary>
  internal static unsafe void DestroyAosElement(AifAllocator* h, AifNode* p) => DestroyAifValue(p);

  internal static unsafe UcHandle* PassThroughUc(UcHandle* _Arg) => _Arg;

  internal static unsafe EightByteValue13* PassThroughLn(EightByteValue13* _Arg) => _Arg;

  internal static unsafe void DestroyAovElement(AiuAllocator* h, AiuNode* p) => DestroyAiuValue(p);

  internal static unsafe ElementHandle* PassThroughRz(ElementHandle* _Arg) => _Arg;

  internal static unsafe EightByteValue10* PassThroughLo(EightByteValue10* _Arg) => _Arg;

  internal static unsafe void DestroyApaElement(AjhAllocator* h, AjhNode* p) => DestroyAjhValue(p);

  internal static unsafe EightByteValue09* PassThroughLs(EightByteValue09* _Arg) => _Arg;

  internal static unsafe void DestroyApvElement(AlaAllocator* h, AlaNode* p) => DestroyAlaValue(p);

  internal static unsafe PaperSourceHandle* PassThroughTg(PaperSourceHandle* _Arg) => _Arg;

  internal static unsafe EightByteValue12* PassThroughLz(EightByteValue12* _Arg) => _Arg;

  internal static unsafe void DestroyApyElement(AlbAllocator* h, AlbNode* p) => DestroyAlbValue(p);

  internal static unsafe PaperSizeHandle* PassThroughTd(PaperSizeHandle* _Arg) => _Arg;

  internal static unsafe EightByteValue11* PassThroughMa(EightByteValue11* _Arg) => _Arg;

  /// <summary>
  /// Only _Ptr is used. _Al is accepted so that the signature matches the allocator-style callers.
  /// </summary>
  internal static unsafe void DestroyAquElement(AqwAllocator* _Al, AqwNode* _Ptr) => DestroyAqwValue(_Ptr);

  /// <summary>
  /// An exchange that returns the old value. It saves *_Val, writes *_New_val into it, and returns
  /// the saved pointer. For example, if *_Val = p and *_New_val = q, then afterwards *_Val = q and
  /// p is returned, while *_New_val still holds q. Both slots then name the same object, so the
  /// caller decides which one owns it.
  /// </summary>
  internal static unsafe AmiPointer* SwapAmiPointer(AmiPointer** _Val, AmiPointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AmiPointer*) x;
  }

  /// <summary>
  /// Same exchange as SwapAmiPointer, applied to Amk slots.
  /// </summary>
  internal static unsafe AmkPointer* SwapAmkPointer(AmkPointer** _Val, AmkPointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AmkPointer*) x;
  }

  internal static unsafe AmgPointer* SwapAmgPointer(AmgPointer** _Val, AmgPointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AmgPointer*) x;
  }

  /// <summary>
  /// Stores the address n itself, not the data n points at, into h's first word, and returns h. A
  /// null n leaves the slot zero.
  /// </summary>
  internal static unsafe AucHandle* SetAucFromRk(AucHandle* h, DefinitionHandle* n)
  {
    *(long*) h = (long) n;
    return h;
  }

  /// <summary>
  /// Identity function. AudWithExactArgs returns the same pointer and ignores its tag argument.
  /// </summary>
  internal static unsafe NativePointerOrder* IdentityAud(NativePointerOrder* h) => h;

  internal static unsafe AmmPointer* SwapAmmPointer(AmmPointer** _Val, AmmPointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AmmPointer*) x;
  }

  internal static unsafe AmePointer* SwapAmePointer(AmePointer** _Val, AmePointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AmePointer*) x;
  }

  /// <summary>
  /// Same pattern as SetAucFromRk. The address n is written into h's first word.
  /// </summary>
  internal static unsafe AuhHandle* SetAuhFromRb(AuhHandle* h, ParameterNameHandle* n)
  {
    *(long*) h = (long) n;
    return h;
  }

  /// <summary>
  /// The Amo, Amr, Amw, Amz, Anc and Anf swaps below all repeat this logic: read the old pointer,
  /// overwrite it with *_New_val, and return the old one.
  /// </summary>
  internal static unsafe AmoPointer* SwapAmoPointer(AmoPointer** _Val, AmoPointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AmoPointer*) x;
  }

  internal static unsafe AmrPointer* SwapAmrPointer(AmrPointer** _Val, AmrPointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AmrPointer*) x;
  }

  internal static unsafe AmwPointer* SwapAmwPointer(AmwPointer** _Val, AmwPointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AmwPointer*) x;
  }

  internal static unsafe AmzPointer* SwapAmzPointer(AmzPointer** _Val, AmzPointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AmzPointer*) x;
  }

  internal static unsafe AncPointer* SwapAncPointer(AncPointer** _Val, AncPointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AncPointer*) x;
  }

  internal static unsafe AnfPointer* SwapAnfPointer(AnfPointer** _Val, AnfPointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AnfPointer*) x;
  }

  internal static unsafe AnhPointer* SwapAnhPointer(AnhPointer** _Val, AnhPointer** _New_val)
  {
    long x = (long) *_Val;
    *_Val = *_New_val;
    return (AnhPointer*) x;
  }

  /// <summary>
  /// Double-indirection pointers pass through unchanged, so the callee can update the caller's
  /// pointer variable in place.
  /// </summary>
  internal static unsafe ElementId** PassThroughElementIdPointerPointer(ElementId** _Arg) => _Arg;

  internal static unsafe double** PassThroughDoublePointerPointer(double** _Arg) => _Arg;

  internal static unsafe AmjPointer* PassThroughAmj(AmjPointer* _Val) => _Val;

  internal static unsafe AmjPointer* PassThroughAmjCopy(AmjPointer* _Val) => _Val;

  internal static unsafe NiIterator* PassThroughNi(NiIterator* _It) => _It;

  /// <summary>
  /// Releases the node's storage by reinterpreting it as an AgcNode and calling
  /// DeallocateAqcStorage. _Al is ignored. The value inside is not destroyed here, so
  /// DestroyAosElement must run first if the value needs teardown.
  /// </summary>
  internal static unsafe void DestroyAosNode(AifAllocator* _Al, AifNode* _Ptr) => DeallocateAqcStorage((AgcNode*) _Ptr);

  internal static unsafe AmlPointer* PassThroughAml(AmlPointer* _Val) => _Val;

  internal static unsafe AmlPointer* PassThroughAmlCopy(AmlPointer* _Val) => _Val;

  internal static unsafe NjIterator* PassThroughNj(NjIterator* _It) => _It;

  /// <summary>
  /// Same node-release pattern, sending the Aiu node to DeallocateAqdStorage.
  /// </summary>
  internal static unsafe void DestroyAovNode(AiuAllocator* _Al, AiuNode* _Ptr) => DeallocateAqdStorage((AgeNode*) _Ptr);

  internal static unsafe AmhPointer* PassThroughAmh(AmhPointer* _Val) => _Val;

  internal static unsafe AmhPointer* PassThroughAmhCopy(AmhPointer* _Val) => _Val;

  internal static unsafe NkIterator* PassThroughNk(NkIterator* _It) => _It;

  internal static unsafe void DestroyAohNode(AivAllocator* _Al, AivNode* _Ptr) => DeallocateAqeStorage((AfnNode*) _Ptr);

  internal static unsafe AmnPointer* PassThroughAmn(AmnPointer* _Val) => _Val;

  internal static unsafe AmnPointer* PassThroughAmnCopy(AmnPointer* _Val) => _Val;

  internal static unsafe NlIterator* PassThroughNl(NlIterator* _It) => _It;

  internal static unsafe void DestroyApaNode(AjhAllocator* _Al, AjhNode* _Ptr) => DeallocateAqhStorage((AggNode*) _Ptr);

  internal static unsafe AmfPointer* PassThroughAmf(AmfPointer* _Val) => _Val;

  internal static unsafe AmfPointer* PassThroughAmfCopy(AmfPointer* _Val) => _Val;

  internal static unsafe NmIterator* PassThroughNm(NmIterator* _It) => _It;

  internal static unsafe void DestroyAoeNode(AjiAllocator* _Al, AjiNode* _Ptr) => DeallocateAqiStorage((AflNode*) _Ptr);

  internal static unsafe AmpPointer* PassThroughAmp(AmpPointer* _Val) => _Val;

  internal static unsafe AmpPointer* PassThroughAmpCopy(AmpPointer* _Val) => _Val;

  internal static unsafe void DestroyApdNode(AgkAllocator* _Al, AgkNode* _Ptr) => DeallocateAqjStorage((AgiNode*) _Ptr);

  internal static unsafe AmsPointer* PassThroughAms(AmsPointer* _Val) => _Val;

  internal static unsafe AmsPointer* PassThroughAmsCopy(AmsPointer* _Val) => _Val;

  internal static unsafe void DestroyApgNode(AgnAllocator* _Al, AgnNode* _Ptr) => DeallocateAqkStorage((AglNode*) _Ptr);

  /// <summary>
  /// The node is reinterpreted as AllocBaseH and freed through DeallocateBawStorage. The allocator
  /// argument has no effect.
  /// </summary>
  internal static unsafe void DestroyApjNode(AgpAllocator* _Al, AgpNode* _Ptr) => DeallocateBawStorage((AllocBaseH*) _Ptr);

  internal static unsafe AnqPointer* PassThroughAnq(AnqPointer* _Val) => _Val;

  internal static unsafe AnsPointer* PassThroughAns(AnsPointer* _Val) => _Val;

  internal static unsafe AnuPointer* PassThroughAnu(AnuPointer* _Val) => _Val;

  internal static unsafe AmxPointer* PassThroughAmx(AmxPointer* _Val) => _Val;

  internal static unsafe AmxPointer* PassThroughAmxCopy(AmxPointer* _Val) => _Val;

  internal static unsafe void DestroyApoNode(AgvAllocator* _Al, AgvNode* _Ptr) => DeallocateAqlStorage((AgtNode*) _Ptr);

  internal static unsafe AnaPointer* PassThroughAna(AnaPointer* _Val) => _Val;

  internal static unsafe AnaPointer* PassThroughAnaCopy(AnaPointer* _Val) => _Val;

  internal static unsafe void DestroyApsNode(AgyAllocator* _Al, AgyNode* _Ptr) => DeallocateAqmStorage((AgwNode*) _Ptr);

  internal static unsafe AnePointer* PassThroughAne(AnePointer* _Val) => _Val;

  internal static unsafe AnePointer* PassThroughAneCopy(AnePointer* _Val) => _Val;

  internal static unsafe NsIterator* PassThroughNs(NsIterator* _It) => _It;

  internal static unsafe void DestroyApvNode(AlaAllocator* _Al, AlaNode* _Ptr) => DeallocateAqnStorage((AgzNode*) _Ptr);

  internal static unsafe AngPointer* PassThroughAng(AngPointer* _Val) => _Val;

  internal static unsafe AngPointer* PassThroughAngCopy(AngPointer* _Val) => _Val;

  internal static unsafe NtIterator* PassThroughNt(NtIterator* _It) => _It;

  internal static unsafe void DestroyApyNode(AlbAllocator* _Al, AlbNode* _Ptr) => DeallocateAqoStorage((AhbNode*) _Ptr);

  internal static unsafe AniPointer* PassThroughAni(AniPointer* _Val) => _Val;

  /// <summary>
  /// Reinterprets the AhfPointer node as an AhdHandle for DeallocateAqsStorage. This is the same
  /// routine FreeArrayIfAllocated calls before freeing its block.
  /// </summary>
  internal static unsafe void DestroyAokNode(AokAllocator* _Al, AhfPointer* _Ptr) => DeallocateAqsStorage((AhdHandle*) _Ptr);

  /// <summary>
  /// The element count and the allocator are ignored. The whole block goes to FreeMemory, so _Ptr
  /// must be an address returned by AllocateAuaBlock.
  /// </summary>
  internal static unsafe void DeallocateAuaBlock(AqwAllocator* _Al, AqwNode* _Ptr, ulong _Count) => FreeMemory((void*) _Ptr);

  /// <summary>
  /// Passes the requested count and the constant 16 to AllocateMemory and casts the result to
  /// AqwNode*. A zero count is passed through as is.
  /// </summary>
  internal static unsafe AqwNode* AllocateAuaBlock(AqwAllocator* _Al, ulong _Count) => (AqwNode*) AllocateMemory(_Count, 16UL);

  internal static unsafe PaperSizeHandle* PassThroughTdValue(PaperSizeHandle* _Val) => _Val;

  internal static unsafe PaperSourceHandle* PassThroughTgValue(PaperSourceHandle* _Val) => _Val;

  internal static unsafe CategoryHandle* PassThroughRdValue(CategoryHandle* _Val) => _Val;

  internal static unsafe ElementHandle* PassThroughRzValue(ElementHandle* _Val) => _Val;

  internal static unsafe UcHandle* PassThroughUcValue(UcHandle* _Val) => _Val;

  internal static unsafe DefinitionHandle* ToRkFromRn(RnPointer* _Val) => (DefinitionHandle*) _Val;

  internal static unsafe ParameterNameHandle* ToRbFromRe(RePointer* _Val) => (ParameterNameHandle*) _Val;

  internal static unsafe AqwAllocator* ToAuaFromAqb(AqbHandle* h) => (AqwAllocator*) h;

  internal static unsafe AqwNode** ToAqwPointerPointerFromAqb(AqbHandle* h) => (AqwNode**) h;

  /// <summary>
  /// True when the first 8 bytes are non-zero. The U1 marshaling makes callers see a one-byte
  /// boolean.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool IsNonNullAqb(AqbHandle* h) => *(long*) h != 0L;

  /// <summary>
  /// Reads the first word as an IntPtr, rebuilds the GCHandle and casts its Target.
  /// GCHandle.FromIntPtr throws InvalidOperationException on a zero value. The cast throws
  /// InvalidCastException if the target is not a ViewProxy.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe ViewProxy GetViewProxyFromHandle(ViewBox* h) => (ViewProxy) GCHandle.FromIntPtr(new IntPtr(*(long*) h)).Target;

  [SecuritySafeCritical]
  internal static unsafe PaperSourceProxy GetPaperSourceProxyFromHandle(PaperSourceBox* h) => (PaperSourceProxy) GCHandle.FromIntPtr(new IntPtr(*(long*) h)).Target;

  /// <summary>
  /// Same lookup as GetViewProxyFromHandle, casting the target to PaperSizeProxy. Any box passed
  /// here must hold a handle created with GCHandle.ToIntPtr.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe PaperSizeProxy GetPaperSizeProxyFromHandle(PaperSizeBox* h) => (PaperSizeProxy) GCHandle.FromIntPtr(new IntPtr(*(long*) h)).Target;

  internal static unsafe AqcPointer* ToAqcFromAwd(NativeBlock16Bytes047* h) => (AqcPointer*) h;

  internal static unsafe AllocTag* ToAweFromAgc(AgcNode* h) => (AllocTag*) h;

  internal static unsafe UcHandle* PassThroughUcCopy(UcHandle* _Val) => _Val;

  /// <summary>
  /// The size argument is ignored. The block is freed in one call, so p must come from
  /// AllocateAosBlock.
  /// </summary>
  internal static unsafe void DeallocateAosBlock(AifAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  /// <summary>
  /// Asks AllocateMemory for nObjects together with the constant 16. The pointer returned must
  /// later be released through DeallocateAosBlock.
  /// </summary>
  internal static unsafe AifNode* AllocateAosBlock(AifAllocator* h, ulong nObjects) => (AifNode*) AllocateMemory(nObjects, 16UL);

  /// <summary>
  /// Returns the result of LessViewById(_Left, _Right), which is an ordering test rather than an
  /// equality test. The h argument is unused.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool EqualsUc(AllocTag* h, UcHandle* _Left, UcHandle* _Right) => LessViewById(_Left, _Right);

  internal static unsafe AqdPointer* ToAqdFromAwg(NativeBlock16Bytes044* h) => (AqdPointer*) h;

  internal static unsafe AwhHandle* ToAwhFromAge(AgeNode* h) => (AwhHandle*) h;

  internal static unsafe ElementHandle* PassThroughRzCopy(ElementHandle* _Val) => _Val;

  internal static unsafe void DeallocateAovBlock(AiuAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AiuNode* AllocateAovBlock(AiuAllocator* h, ulong nObjects) => (AiuNode*) AllocateMemory(nObjects, 16UL);

  /// <summary>
  /// Delegates to LessElementById. h is ignored, and swapping the arguments swaps the answer.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool EqualsRz(AwhHandle* h, ElementHandle* _Left, ElementHandle* _Right) => LessElementById(_Left, _Right);

  [SecuritySafeCritical]
  internal static unsafe DefinitionProxy GetDefinitionProxyFromHandle(DefinitionBox* h) => (DefinitionProxy) GCHandle.FromIntPtr(new IntPtr(*(long*) h)).Target;

  internal static unsafe AqePointer* ToAqeFromAwj(NativeBlock16Bytes073* h) => (AqePointer*) h;

  /// <summary>
  /// Runs InitializeNkIterator on the record in place and returns the same pointer so it can be
  /// used in an expression.
  /// </summary>
  internal static unsafe EightByteRecord17* ResetLq(EightByteRecord17* h)
  {
    InitializeNkIterator((NkIterator*) h);
    return h;
  }

  /// <summary>
  /// Reads the first word as an address and adds 32 bytes to it. For example, a stored 0x1000 gives
  /// 0x1020. A zero word gives 0x20, not null.
  /// </summary>
  internal static unsafe RnPointer* GetLqEnd(EightByteRecord17* h) => (RnPointer*) (*(long*) h + 32L);

  internal static unsafe AwkHandle* ToAwkFromAfn(AfnNode* h) => (AwkHandle*) h;

  internal static unsafe void DeallocateAohBlock(AivAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AivNode* AllocateAohBlock(AivAllocator* h, ulong nObjects) => (AivNode*) AllocateMemory(nObjects, 16UL);

  /// <summary>
  /// Delegates to LessDefinitionById with the two handles in the order given. h plays no part.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool EqualsRk(AwkHandle* h, DefinitionHandle* _Left, DefinitionHandle* _Right) => LessDefinitionById(_Left, _Right);

  /// <summary>
  /// Stores _Ptr into the slot's first word and returns the slot. Any earlier pointer there is
  /// overwritten without being released.
  /// </summary>
  internal static unsafe AjbPointerSlot* SetAeyFromAjb(AjbPointerSlot* h, AjbNode* _Ptr)
  {
    *(AjbNode**) h = _Ptr;
    return h;
  }

  internal static unsafe AqhPointer* ToAqhFromAwm(NativeBlock16Bytes043* h) => (AqhPointer*) h;

  internal static unsafe AwnHandle* ToAwnFromAgg(AggNode* h) => (AwnHandle*) h;

  internal static unsafe CategoryHandle* PassThroughRdCopy(CategoryHandle* _Val) => _Val;

  internal static unsafe void DeallocateApaBlock(AjhAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AjhNode* AllocateApaBlock(AjhAllocator* h, ulong nObjects) => (AjhNode*) AllocateMemory(nObjects, 16UL);

  /// <summary>
  /// Delegates to LessCategoryByHash. The result is an ordering and depends on argument order.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool EqualsRd(AwnHandle* h, CategoryHandle* _Left, CategoryHandle* _Right) => LessCategoryByHash(_Left, _Right);

  /// <summary>
  /// Recovers a managed string from the GCHandle value in the box's first word. A zero value makes
  /// GCHandle.FromIntPtr throw.
  /// </summary>
  [SecuritySafeCritical]
  internal static unsafe string GetStringFromHandle(ParameterNameBox* h) => (string) GCHandle.FromIntPtr(new IntPtr(*(long*) h)).Target;

  /// <summary>
  /// Transfers ownership. The stored pointer is read, the slot is cleared, and the pointer is
  /// returned, so the caller must now release it. A second call returns null because the slot is
  /// already zero.
  /// </summary>
  internal static unsafe CurveLoop* TakeCurveLoopHandle(CurveLoopHandle* h)
  {
    long num = *(long*) h;
    *(long*) h = 0L;
    return (CurveLoop*) num;
  }

  internal static unsafe AqiPointer* ToAqiFromAwp(NativeBlock16Bytes074* h) => (AqiPointer*) h;

  internal static unsafe EightByteRecord18* ResetLt(EightByteRecord18* h)
  {
    InitializeNmIterator((NmIterator*) h);
    return h;
  }

  /// <summary>
  /// Same arithmetic as GetLqEnd: the first word plus 32 bytes, reinterpreted as a RePointer.
  /// </summary>
  internal static unsafe RePointer* GetLtEnd(EightByteRecord18* h) => (RePointer*) (*(long*) h + 32L);

  internal static unsafe AwqHandle* ToAwqFromAfl(AflNode* h) => (AwqHandle*) h;

  internal static unsafe void DeallocateAoeBlock(AjiAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AjiNode* AllocateAoeBlock(AjiAllocator* h, ulong nObjects) => (AjiNode*) AllocateMemory(nObjects, 16UL);

  /// <summary>
  /// An ordinal, culture-insensitive comparison of the two strings by UTF-16 code units. It is true
  /// only when left sorts strictly before right. For example, "A" versus "a" compares 65 to 97,
  /// which gives true. Equal strings give false, and a null string sorts before any non-null one.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool LessRb(AwqHandle* h, ParameterNameHandle* _Left, ParameterNameHandle* _Right) => string.CompareOrdinal(GetStringFromHandle((ParameterNameBox*) _Left), GetStringFromHandle((ParameterNameBox*) _Right)) < 0;

  internal static unsafe AqjPointer* ToAqjFromAws(NativeBlock16Bytes061* h) => (AqjPointer*) h;

  internal static unsafe AwtHandle* ToAwtFromAgi(AgiNode* h) => (AwtHandle*) h;

  internal static unsafe void DeallocateApdBlock(AgkAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AgkNode* AllocateApdBlock(AgkAllocator* h, ulong nObjects) => (AgkNode*) AllocateMemory(nObjects, 16UL);

  internal static unsafe AqkPointer* ToAqkFromAwv(NativeBlock16Bytes068* h) => (AqkPointer*) h;

  internal static unsafe AwwHandle* ToAwwFromAgl(AglNode* h) => (AwwHandle*) h;

  internal static unsafe void DeallocateApgBlock(AgnAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AgnNode* AllocateApgBlock(AgnAllocator* h, ulong nObjects) => (AgnNode*) AllocateMemory(nObjects, 16UL);

  internal static unsafe void DeallocateApjBlock(AgpAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AgpNode* AllocateApjBlock(AgpAllocator* h, ulong nObjects) => (AgpNode*) AllocateMemory(nObjects, 16UL);

  internal static unsafe AnsPointer* ToAnsFromAkb(AkbNode* h) => (AnsPointer*) h;

  /// <summary>
  /// Copies count * 48 bytes with memmove, so overlapping source and destination ranges are
  /// handled. For example, a count of 3 moves 144 bytes. The boolean argument is ignored.
  /// </summary>
  internal static unsafe void MoveMemory48(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool __unnamed003) => memmove(toObj, fromObj, count * 48UL);

  /// <summary>
  /// Zeroes the first 8 bytes and returns h, without freeing whatever was stored there.
  /// </summary>
  internal static unsafe AbpHandle* ResetAbp(AbpHandle* h)
  {
    *(long*) h = 0L;
    return h;
  }

  internal static unsafe AqlPointer* ToAqlFromAxc(NativeBlock16Bytes053* h) => (AqlPointer*) h;

  internal static unsafe AxdNode* ToAxdFromAgt(AgtNode* h) => (AxdNode*) h;

  internal static unsafe void DeallocateApoBlock(AgvAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AgvNode* AllocateApoBlock(AgvAllocator* h, ulong nObjects) => (AgvNode*) AllocateMemory(nObjects, 16UL);

  internal static unsafe AqmPointer* ToAqmFromAxf(NativeBlock16Bytes060* h) => (AqmPointer*) h;

  internal static unsafe AxgNode* ToAxgFromAgw(AgwNode* h) => (AxgNode*) h;

  internal static unsafe void DeallocateApsBlock(AgyAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AgyNode* AllocateApsBlock(AgyAllocator* h, ulong nObjects) => (AgyNode*) AllocateMemory(nObjects, 16UL);

  internal static unsafe AqnPointer* ToAqnFromAxi(NativeBlock16Bytes046* h) => (AqnPointer*) h;

  internal static unsafe AxjNode* ToAxjFromAgz(AgzNode* h) => (AxjNode*) h;

  internal static unsafe PaperSourceHandle* PassThroughTgCopy(PaperSourceHandle* _Val) => _Val;

  internal static unsafe void DeallocateApvBlock(AlaAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AlaNode* AllocateApvBlock(AlaAllocator* h, ulong nObjects) => (AlaNode*) AllocateMemory(nObjects, 16UL);

  /// <summary>
  /// Delegates to LessPaperSourceSlotByHash. h is unused and the result is an ordering.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool EqualsTg(AxjNode* h, PaperSourceHandle* _Left, PaperSourceHandle* _Right) => LessPaperSourceSlotByHash(_Left, _Right);

  internal static unsafe AqoPointer* ToAqoFromAxl(NativeBlock16Bytes045* h) => (AqoPointer*) h;

  internal static unsafe AxmNode* ToAxmFromAhb(AhbNode* h) => (AxmNode*) h;

  internal static unsafe PaperSizeHandle* PassThroughTdCopy(PaperSizeHandle* _Val) => _Val;

  internal static unsafe void DeallocateApyBlock(AlbAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AlbNode* AllocateApyBlock(AlbAllocator* h, ulong nObjects) => (AlbNode*) AllocateMemory(nObjects, 16UL);

  /// <summary>
  /// Delegates to LessPaperSizeSlotByHash with _Left and _Right in the order given.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool EqualsTd(AxmNode* h, PaperSizeHandle* _Left, PaperSizeHandle* _Right) => LessPaperSizeSlotByHash(_Left, _Right);

  internal static unsafe AqsAllocator* ToAqsFromAxs(NativeBlock16Bytes052* h) => (AqsAllocator*) h;

  internal static unsafe AniPointer* ToAniFromAhd(AhdHandle* h) => (AniPointer*) h;

  internal static unsafe FunctorRef* ToVfFromAhd(AhdHandle* h) => (FunctorRef*) h;

  internal static unsafe void DeallocateAokBlock(AokAllocator* h, void* p, ulong __unnamed001) => FreeMemory(p);

  internal static unsafe AhfPointer* AllocateAokBlock(AokAllocator* h, ulong nObjects) => (AhfPointer*) AllocateMemory(nObjects, 16UL);

  /// <summary>
  /// Follows the link through GetProxyLinkTarget and reinterprets the result as a RaHandle.
  /// </summary>
  internal static unsafe RaHandle* GetRaFromOe(OeHandle* h) => (RaHandle*) GetProxyLinkTarget((ProxyLink*) h);

  internal static unsafe AesHandle* GetAesFromOd(OdHandle* h) => (AesHandle*) GetProxyLinkTarget((ProxyLink*) h);

  /// <summary>
  /// Destroys the object's members, then uses the flag bits in A_0 to decide how to free the
  /// memory. Bit 0 clear keeps the memory. Bit 0 set frees it: with bit 2 clear it goes through
  /// DeleteNativeObject, and with bit 2 set through Delete with a size of 48. For example, A_0 = 1
  /// calls DeleteNativeObject, A_0 = 5 calls Delete(h, 48), and A_0 = 0 or 4 frees nothing.
  /// </summary>
  internal static unsafe void* DestroyNamedParamBlock(NamedParam* h, uint A_0)
  {
    // Member teardown always runs first, whatever the flags. After that the memory may be
    // released, so the members must not be touched again.
    DestroyNamedParamMembers((void*) h);
    if (((int) A_0 & 1) != 0)
    {
      if (((int) A_0 & 4) == 0)
        DeleteNativeObject((void*) h);
      else
        Delete((void*) h, 48UL);
    }
    // h is returned even when its memory has just been freed. Callers may compare it but must not
    // dereference it.
    return (void*) h;
  }

  internal static unsafe AmiPointer** PassThroughAmiPointerPointer(AmiPointer** _Arg) => _Arg;

  internal static unsafe AmkPointer** PassThroughAmkPointerPointer(AmkPointer** _Arg) => _Arg;

  internal static unsafe AmgPointer** PassThroughAmgPointerPointer(AmgPointer** _Arg) => _Arg;

  internal static unsafe AmmPointer** PassThroughAmmPointerPointer(AmmPointer** _Arg) => _Arg;

  internal static unsafe AmePointer** PassThroughAmePointerPointer(AmePointer** _Arg) => _Arg;

  internal static unsafe AmoPointer** PassThroughAmoPointerPointer(AmoPointer** _Arg) => _Arg;

  internal static unsafe AmrPointer** PassThroughAmrPointerPointer(AmrPointer** _Arg) => _Arg;

  internal static unsafe AmwPointer** PassThroughAmwPointerPointer(AmwPointer** _Arg) => _Arg;

  internal static unsafe AmzPointer** PassThroughAmzPointerPointer(AmzPointer** _Arg) => _Arg;

  internal static unsafe AncPointer** PassThroughAncPointerPointer(AncPointer** _Arg) => _Arg;

  internal static unsafe AnfPointer** PassThroughAnfPointerPointer(AnfPointer** _Arg) => _Arg;

  internal static unsafe NativePointerOrder* AudWithExactArgs(NativePointerOrder* h, _Exact_args_t A_0) => h;

  internal static unsafe RePointer* PassThroughRePointer(RePointer* _Val) => _Val;

  /// <summary>
  /// Forwards the allocator, the destination and the source to ConstructReElement unchanged.
  /// </summary>
  internal static unsafe void ConstructRe(AqiPointer* _Al, RePointer* _Ptr, RePointer* h)
  {
    ConstructReElement(_Al, _Ptr, h);
  }

  /// <summary>
  /// Copies the pointer held in *h into *_Obj. *h keeps its value, so both slots then refer to the
  /// same object.
  /// </summary>
  internal static unsafe void AssignAmePointer(AmePointer** _Obj, AmePointer** h) => *_Obj = *h;

  internal static unsafe AmePointer** PassThroughAmePointer(AmePointer** _Arg) => _Arg;

  internal static unsafe RnPointer* PassThroughRn2(RnPointer* _Val) => _Val;

  internal static unsafe void ConstructRn(AqePointer* _Al, RnPointer* _Ptr, RnPointer* h)
  {
    ConstructRnElement(_Al, _Ptr, h);
  }

  internal static unsafe void AssignAmgPointer(AmgPointer** _Obj, AmgPointer** h) => *_Obj = *h;

  internal static unsafe AmgPointer** PassThroughAmgPointer(AmgPointer** _Arg) => _Arg;

  internal static unsafe UcHandle* PassThroughUcValueAlt(UcHandle* _Val) => _Val;

  /// <summary>
  /// Ignores _Al and calls DuplicateGcHandleVw with _Ptr first and h second, both reinterpreted as
  /// ViewBox.
  /// </summary>
  internal static unsafe void DestroyAqcUcElement(AqcPointer* _Al, UcHandle* _Ptr, UcHandle* h)
  {
    DuplicateGcHandleVw((ViewBox*) _Ptr, (ViewBox*) h);
  }

  internal static unsafe void AssignAmiPointer(AmiPointer** _Obj, AmiPointer** h) => *_Obj = *h;

  internal static unsafe AmiPointer** PassThroughAmiPointer(AmiPointer** _Arg) => _Arg;

  internal static unsafe ElementHandle* PassThroughRzValueAlt(ElementHandle* _Val) => _Val;

  /// <summary>
  /// Ignores _Al and passes both handles, reinterpreted as ElementBox, to CopyHandleFrom in the
  /// order _Ptr, h.
  /// </summary>
  internal static unsafe void DestroyAqdRzElement(AqdPointer* _Al, ElementHandle* _Ptr, ElementHandle* h)
  {
    CopyHandleFrom((ElementBox*) _Ptr, (ElementBox*) h);
  }

  internal static unsafe void AssignAmkPointer(AmkPointer** _Obj, AmkPointer** h) => *_Obj = *h;

  internal static unsafe AmkPointer** PassThroughAmkPointer(AmkPointer** _Arg) => _Arg;

  internal static unsafe CategoryHandle* PassThroughRdValueAlt(CategoryHandle* _Val) => _Val;

  /// <summary>
  /// Reinterprets both handles as CategoryBox and calls CopyCategoryHandle with _Ptr first and h
  /// second.
  /// </summary>
  internal static unsafe void DestroyAqhRdElement(AqhPointer* _Al, CategoryHandle* _Ptr, CategoryHandle* h)
  {
    CopyCategoryHandle((CategoryBox*) _Ptr, (CategoryBox*) h);
  }

  internal static unsafe void AssignAmmPointer(AmmPointer** _Obj, AmmPointer** h) => *_Obj = *h;

  internal static unsafe AmmPointer** PassThroughAmmPointer(AmmPointer** _Arg) => _Arg;

  internal static unsafe IndexPlusPick* PassThroughIndexPlusPick(IndexPlusPick* _Val) => _Val;

  internal static unsafe void AssignAmoPointer(AmoPointer** _Obj, AmoPointer** h) => *_Obj = *h;

  internal static unsafe PickPlusIndex* PassThroughPickPlusIndex(PickPlusIndex* _Val) => _Val;

  internal static unsafe void AssignAmrPointer(AmrPointer** _Obj, AmrPointer** h) => *_Obj = *h;

  internal static unsafe ElementIdPlusIndex* PassThroughElementIdPlusIndex(ElementIdPlusIndex* _Val) => _Val;

  internal static unsafe void AssignAmwPointer(AmwPointer** _Obj, AmwPointer** h) => *_Obj = *h;

  internal static unsafe IndexPlusElementId* PassThroughIndexPlusElementId(IndexPlusElementId* _Val) => _Val;

  internal static unsafe void AssignAmzPointer(AmzPointer** _Obj, AmzPointer** h) => *_Obj = *h;

  internal static unsafe PaperSourceHandle* PassThroughTgValueAlt(PaperSourceHandle* _Val) => _Val;

  /// <summary>
  /// Ignores the allocator and calls DuplicateGcHandleWe on the two slots viewed as PaperSourceBox,
  /// with _Ptr first.
  /// </summary>
  internal static unsafe void DestroyAqnTgElement(AqnPointer* _Al, PaperSourceHandle* _Ptr, PaperSourceHandle* h)
  {
    DuplicateGcHandleWe((PaperSourceBox*) _Ptr, (PaperSourceBox*) h);
  }

  /// <summary>
  /// Plain pointer assignment. *h is copied into *_Obj and left unchanged.
  /// </summary>
  internal static unsafe void AssignAncPointer(AncPointer** _Obj, AncPointer** h) => *_Obj = *h;
}
