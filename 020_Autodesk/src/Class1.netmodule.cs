/*
 * Helpers that connect managed Revit proxy objects with native memory layouts. The comparison
 * predicates order proxies by hash code, by CompareTo or by element Id, and order runtime-class
 * pointers by address. Most other methods cast a pointer to another pointer type, or return one of
 * their arguments unchanged, so the same memory can be handed on under a different typed view. Box
 * helpers keep a GCHandle in the first 8 bytes of a block: Initialize allocates a handle to null,
 * Assign or Duplicate allocates a second handle to the same target, and Destroy releases the
 * contents and frees the block when bit 0 of flags is set. Slot helpers copy or exchange single
 * 64-bit pointer words, and the Construct helpers read a node's first word and pass it, with the
 * node and a value, to a native routine.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;
using APIUnmanagedBoxes;
using CoreRuntime;
using NativeLayouts;

internal partial class Module1
{
	/// <summary>
	/// Strict less-than on hash codes. Two categories with equal hash codes give false in both
	/// directions, so an ordered container treats them as equivalent even when they differ. The
	/// order follows hash values and has no link to names or ids.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CompareCategoryHashLess(CategoryProxy lhs, CategoryProxy rhs)
	{
		int result;
		CategoryProxy categoryProxy = rhs;
		// The 0 or 1 is narrowed to a byte and tested against zero, so the method returns true
		// only when the left hash is strictly smaller.
		result = ((lhs.GetHashCode() < categoryProxy.GetHashCode()) ? 1 : 0);
		return (byte)result != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDefinitionLessThan(DefinitionProxy lhs, DefinitionProxy rhs)
	{
		// True only when CompareTo is negative. For example, -1 gives true, while 0 (equal) and 1
		// give false, which keeps the relation strict as an ordering predicate needs.
		return (byte)((lhs.CompareTo(rhs) < 0) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsElementIdLessThan(ElementProxy lhs, ElementProxy rhs)
	{
		// The ordering comes entirely from the < operator that ElementIdProxy defines. Equal ids
		// give false both ways, so two elements with the same Id count as one key.
		ElementIdProxy id = rhs.Id;
		return lhs.Id < id;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsViewIdLessThan(ViewProxy lhs, ViewProxy rhs)
	{
		// Same scheme as the element comparison, applied to views, with the order set by
		// ElementIdProxy's < operator.
		ElementIdProxy id = rhs.Id;
		return lhs.Id < id;
	}

	/// <summary>
	/// Reinterprets the address without copying, so writes through the result change the original
	/// block.
	/// </summary>
	internal unsafe static AllocatorRef* ReinterpretBbeAsAzk(NativeBlock16Bytes075* h)
	{
		return (AllocatorRef*)h;
	}

	internal unsafe static Traits* ReinterpretAzfAsAzy(ControlBlock* h)
	{
		return (Traits*)h;
	}

	internal unsafe static bbf* ReinterpretAzfAsBbf(ControlBlock* h)
	{
		return (bbf*)h;
	}

	/// <summary>
	/// Returns whatever aqdy reports for the pointer. The method adds no check of its own.
	/// </summary>
	internal unsafe static uint QueryAqcCapacity(AqcPointer* _Al)
	{
		return aqdy(_Al);
	}

	internal unsafe static AqcPointer* ReinterpretAgcAsAqc(AgcNode* h)
	{
		return (AqcPointer*)h;
	}

	/// <summary>
	/// Passes the same address twice, once viewed as AmjPointer and once as AqcPointer, so the
	/// callee gets both typed views of one node.
	/// </summary>
	internal unsafe static void DeallocateAqcStorage(AgcNode* h)
	{
		aqcf((AmjPointer*)h, (AqcPointer*)h);
	}

	/// <summary>
	/// Forwards to aqeb with no extra logic, in the same way as the other Query methods.
	/// </summary>
	internal unsafe static uint QueryAqdCapacity(AqdPointer* _Al)
	{
		return aqeb(_Al);
	}

	internal unsafe static AqdPointer* ReinterpretAgeAsAqd(AgeNode* h)
	{
		return (AqdPointer*)h;
	}

	/// <summary>
	/// Same two-view call pattern as DeallocateAqcStorage, here handing the node to aqch.
	/// </summary>
	internal unsafe static void DeallocateAqdStorage(AgeNode* h)
	{
		aqch((AmlPointer*)h, (AqdPointer*)h);
	}

	internal unsafe static uint QueryAqeCapacity(AqePointer* _Al)
	{
		return aqee(_Al);
	}

	internal unsafe static AqePointer* ReinterpretAfnAsAqe(AfnNode* h)
	{
		return (AqePointer*)h;
	}

	internal unsafe static void DeallocateAqeStorage(AfnNode* h)
	{
		aqcj((AmhPointer*)h, (AqePointer*)h);
	}

	internal unsafe static uint QueryAqhCapacity(AqhPointer* _Al)
	{
		return aqeh(_Al);
	}

	internal unsafe static AqhPointer* ReinterpretAggAsAqh(AggNode* h)
	{
		return (AqhPointer*)h;
	}

	internal unsafe static void DeallocateAqhStorage(AggNode* h)
	{
		aqcl((AmnPointer*)h, (AqhPointer*)h);
	}

	internal unsafe static uint QueryAqiCapacity(AqiPointer* _Al)
	{
		return aqek(_Al);
	}

	internal unsafe static AqiPointer* ReinterpretAflAsAqi(AflNode* h)
	{
		return (AqiPointer*)h;
	}

	internal unsafe static void DeallocateAqiStorage(AflNode* h)
	{
		aqcn((AmfPointer*)h, (AqiPointer*)h);
	}

	/// <summary>
	/// _Al is never read. The result is always h, whatever allocator is passed.
	/// </summary>
	internal unsafe static AqjPointer* PassThroughAqjWithAllocator(AqjPointer* h, AqjPointer* _Al)
	{
		return h;
	}

	internal unsafe static AqjPointer* ReinterpretAgiAsAqj(AgiNode* h)
	{
		return (AqjPointer*)h;
	}

	internal unsafe static void DeallocateAqjStorage(AgiNode* h)
	{
		aqcp((AmpPointer*)h, (AqjPointer*)h);
	}

	internal unsafe static AqkPointer* PassThroughAqkWithAllocator(AqkPointer* h, AqkPointer* _Al)
	{
		return h;
	}

	internal unsafe static AqkPointer* ReinterpretAglAsAqk(AglNode* h)
	{
		return (AqkPointer*)h;
	}

	internal unsafe static void DeallocateAqkStorage(AglNode* h)
	{
		aqcq((AmsPointer*)h, (AqkPointer*)h);
	}

	/// <summary>
	/// Like the other WithAllocator helpers, this ignores its second argument and returns h.
	/// </summary>
	internal unsafe static baw* PassThroughBawWithAllocator(baw* h, baw* _Al)
	{
		return h;
	}

	internal unsafe static baw* ReinterpretBavAsBaw(AllocBaseH* h)
	{
		return (baw*)h;
	}

	internal unsafe static void DeallocateBawStorage(AllocBaseH* h)
	{
		// Hands one address to aqcr twice, typed as bcc and as baw.
		aqcr((bcc*)h, (baw*)h);
	}

	/// <summary>
	/// Only p reaches bhuf. Neither the allocator h nor count is read, so the count passed in has
	/// no effect on the release.
	/// </summary>
	internal unsafe static void FreeRawBlock(NativeBlockAllocator* h, void* p, ulong count)
	{
		bhuf(p);
	}

	internal unsafe static ArrayBlock* AllocateObjectArray(NativeBlockAllocator* h, ulong nObjects)
	{
		// The constant 16 is always passed as bhug's second argument next to the caller's count;
		// for example, nObjects = 4 becomes the call bhug(4, 16). h is not read.
		return (ArrayBlock*)bhug(nObjects, 16uL);
	}

	internal unsafe static AqlPointer* PassThroughAqlWithAllocator(AqlPointer* h, AqlPointer* _Al)
	{
		return h;
	}

	internal unsafe static AqlPointer* ReinterpretAgtAsAql(AgtNode* h)
	{
		return (AqlPointer*)h;
	}

	internal unsafe static AqmPointer* PassThroughAqmWithAllocator(AqmPointer* h, AqmPointer* _Al)
	{
		return h;
	}

	internal unsafe static AqmPointer* ReinterpretAgwAsAqm(AgwNode* h)
	{
		return (AqmPointer*)h;
	}

	internal unsafe static uint QueryAqnCapacity(AqnPointer* _Al)
	{
		return aqfi(_Al);
	}

	internal unsafe static AqnPointer* ReinterpretAgzAsAqn(AgzNode* h)
	{
		return (AqnPointer*)h;
	}

	internal unsafe static void DeallocateAqnStorage(AgzNode* h)
	{
		aqcu((AnePointer*)h, (AqnPointer*)h);
	}

	internal unsafe static uint QueryAqoCapacity(AqoPointer* _Al)
	{
		return aqfl(_Al);
	}

	internal unsafe static AqoPointer* ReinterpretAhbAsAqo(AhbNode* h)
	{
		return (AqoPointer*)h;
	}

	internal unsafe static void DeallocateAqoStorage(AhbNode* h)
	{
		aqcw((AngPointer*)h, (AqoPointer*)h);
	}

	/// <summary>
	/// Reads the pointer value stored behind each argument and compares the two values as unsigned
	/// 64-bit integers, so the order is by address and not by class content. For example, stored
	/// values 16 and 32 give true, and the reverse gives false. h is never read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRuntimeClassPointerLess(bbf* h, ARuntimeClass** _Left, ARuntimeClass** _Right)
	{
		int result;
		ARuntimeClass** ptr = _Right;
		// Comparing as ulong means an address with the top bit set sorts above every lower address
		// instead of counting as negative.
		result = (((ulong)(*(long*)_Left) < (ulong)(*(long*)ptr)) ? 1 : 0);
		return (byte)result != 0;
	}

	internal unsafe static AqsAllocator* PassThroughAqsWithAllocator(AqsAllocator* h, AqsAllocator* _Al)
	{
		return h;
	}

	internal unsafe static AqsAllocator* ReinterpretAhdAsAqs(AhdHandle* h)
	{
		return (AqsAllocator*)h;
	}

	/// <summary>
	/// Behaves like an assignment operator: the contents of source are copied into h through
	/// CopyStringHandle, and h is returned so calls can be chained.
	/// </summary>
	[SpecialName]
	internal unsafe static ParameterNameHandle* AssignRbBoxFrom(ParameterNameHandle* h, ParameterNameHandle* source)
	{
		CopyStringHandle((ParameterNameBox*)h, (ParameterNameBox*)source);
		return h;
	}

	/// <summary>
	/// Same assignment shape, with the copy done by CopyDefinitionHandle.
	/// </summary>
	[SpecialName]
	internal unsafe static DefinitionHandle* AssignRkBoxFrom(DefinitionHandle* h, DefinitionHandle* source)
	{
		CopyDefinitionHandle((DefinitionBox*)h, (DefinitionBox*)source);
		return h;
	}

	/// <summary>
	/// The destination gets its own newly allocated GCHandle to the same target, so each box can
	/// later release its handle on its own.
	/// </summary>
	internal unsafe static UcHandle* AssignUcBoxFrom(UcHandle* h, UcHandle* source)
	{
		DuplicateGcHandleVw((ViewBox*)h, (ViewBox*)source);
		return h;
	}

	internal unsafe static PaperSourceHandle* AssignTgBoxFrom(PaperSourceHandle* h, PaperSourceHandle* source)
	{
		DuplicateGcHandleWe((PaperSourceBox*)h, (PaperSourceBox*)source);
		return h;
	}

	internal unsafe static PaperSizeHandle* AssignTdBoxFrom(PaperSizeHandle* h, PaperSizeHandle* source)
	{
		DuplicateGcHandleWh((PaperSizeBox*)h, (PaperSizeBox*)source);
		return h;
	}

	/// <summary>
	/// anjv releases the box contents first. Only when bit 0 of flags is set is the 8-byte box
	/// itself deleted. For example, flags = 1 releases and deletes, and flags = 0 only releases. h
	/// is returned either way.
	/// </summary>
	internal unsafe static void* DestroyUcBox(UcHandle* h, uint flags)
	{
		anjv((ViewBox*)h);
		if ((flags & 1) != 0)
		{
			delete(h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// Same destroy pattern as DestroyUcBox, with anpd releasing the contents of a CategoryBox.
	/// </summary>
	internal unsafe static void* DestroyRdBox(CategoryHandle* h, uint flags)
	{
		anpd((CategoryBox*)h);
		if ((flags & 1) != 0)
		{
			delete(h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// Always runs bhjx first. If bit 0 is set, bit 2 (value 4) chooses how the 56-byte object is
	/// freed: flags = 1 calls bhjv, and flags = 5 calls delete(h, 56). With flags = 0 or 4, only
	/// bhjx runs.
	/// </summary>
	internal unsafe static void* DestroyIndexPlusPick(IndexPlusPick* h, uint flags)
	{
		bhjx(h);
		if ((flags & 1) != 0)
		{
			if ((flags & 4) == 0)
			{
				bhjv(h);
			}
			else
			{
				delete(h, 56uL);
			}
		}
		return h;
	}

	/// <summary>
	/// Mirrors DestroyIndexPlusPick, with bhju as the first step, bhjs for the bit-2-clear case and
	/// the same 56-byte delete.
	/// </summary>
	internal unsafe static void* DestroyPickPlusIndex(PickPlusIndex* h, uint flags)
	{
		bhju(h);
		if ((flags & 1) != 0)
		{
			if ((flags & 4) == 0)
			{
				bhjs(h);
			}
			else
			{
				delete(h, 56uL);
			}
		}
		return h;
	}

	/// <summary>
	/// 8-byte box destroy, releasing with ankc before the optional delete.
	/// </summary>
	internal unsafe static void* DestroyTgBox(PaperSourceHandle* h, uint flags)
	{
		ankc((PaperSourceBox*)h);
		if ((flags & 1) != 0)
		{
			delete(h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// 8-byte box destroy, releasing with ankh before the optional delete.
	/// </summary>
	internal unsafe static void* DestroyTdBox(PaperSizeHandle* h, uint flags)
	{
		ankh((PaperSizeBox*)h);
		if ((flags & 1) != 0)
		{
			delete(h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// Stores the address of _Arg, not a copy of what it points to, in the first 8 bytes of h. The
	/// pointed-to handle must therefore outlive h.
	/// </summary>
	internal unsafe static bbq* StoreRkHandle(bbq* h, DefinitionHandle* _Arg)
	{
		*(long*)h = (long)_Arg;
		return h;
	}

	internal unsafe static bbr* StoreRbHandle(bbr* h, ParameterNameHandle* _Arg)
	{
		*(long*)h = (long)_Arg;
		return h;
	}

	/// <summary>
	/// The tag argument is never read. Only the pointer _This_arg is written into the first word of
	/// h, and ExtractRuntimeClassFromTuple reads that same word back from a StackRef.
	/// </summary>
	internal unsafe static StackRef* StoreRuntimeClassHandle(StackRef* h, _Exact_args_t tag, ARuntimeClass** _This_arg)
	{
		*(long*)h = (long)_This_arg;
		return h;
	}

	internal unsafe static StackHandle** PassThroughAzhSlotValue(StackHandle** _Val)
	{
		return _Val;
	}

	internal unsafe static StackHandle** PassThroughAzhSlotArg(StackHandle** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Intentionally empty; the node p is not released here.
	/// </summary>
	internal unsafe static void NoOpReleaseAzk(AllocatorRef* h, StackNode* p)
	{
	}

	internal unsafe static AqjPointer* PassThroughAqjArg(AqjPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AqkPointer* PassThroughAqkArg(AqkPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static baw* PassThroughBawArg(baw* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The allocator h is ignored. The block is released through ReleaseAkxStorage, which is also
	/// used by DestroyAkvBlock and ClearAkvStorage.
	/// </summary>
	internal unsafe static void FreeAkvStorage(NativeBlockAllocator* h, ArrayBlock* p)
	{
		ReleaseAkxStorage((ArrayBlockNode*)p);
	}

	internal unsafe static AqlPointer* PassThroughAqlArg(AqlPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AqmPointer* PassThroughAqmArg(AqmPointer* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AqsAllocator* PassThroughAqsArg(AqsAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static Traits* PassThroughAzyValue(Traits* _Val)
	{
		return _Val;
	}

	internal unsafe static bbf* ReinterpretBcmAsBbf(NativeBlock16Bytes008* h)
	{
		return (bbf*)h;
	}

	/// <summary>
	/// Forwards to aqib and returns its value unchanged.
	/// </summary>
	internal unsafe static uint QueryAzkCapacity(AllocatorRef* _Al)
	{
		return aqib(_Al);
	}

	internal unsafe static AllocatorRef* ReinterpretAzfAsAzk(ControlBlock* h)
	{
		return (AllocatorRef*)h;
	}

	/// <summary>
	/// Reads the handle stored in r, converts it back to a GCHandle, and allocates a new handle to
	/// the same Target. It then writes the new handle into h, so r and h end up holding two
	/// distinct handles to one object. A null target in r gives a new handle to null.
	/// </summary>
	[SpecialName]
	internal unsafe static ViewBox* DuplicateGcHandleVw(ViewBox* h, ViewBox* r)
	{
		nint value = new IntPtr((void*)(*(long*)r));
		// GCHandle.Alloc with no type argument makes a Normal handle, which keeps the target alive
		// until that handle is freed.
		nint value2 = (nint)GCHandle.Alloc(((GCHandle)value).Target);
		*(long*)h = (long)value2.ToPointer();
		return h;
	}

	/// <summary>
	/// Same duplication as DuplicateGcHandleVw, applied to a PaperSourceBox.
	/// </summary>
	[SpecialName]
	internal unsafe static PaperSourceBox* DuplicateGcHandleWe(PaperSourceBox* h, PaperSourceBox* r)
	{
		nint value = new IntPtr((void*)(*(long*)r));
		nint value2 = (nint)GCHandle.Alloc(((GCHandle)value).Target);
		*(long*)h = (long)value2.ToPointer();
		return h;
	}

	/// <summary>
	/// Same duplication as DuplicateGcHandleVw, applied to a PaperSizeBox.
	/// </summary>
	[SpecialName]
	internal unsafe static PaperSizeBox* DuplicateGcHandleWh(PaperSizeBox* h, PaperSizeBox* r)
	{
		nint value = new IntPtr((void*)(*(long*)r));
		nint value2 = (nint)GCHandle.Alloc(((GCHandle)value).Target);
		*(long*)h = (long)value2.ToPointer();
		return h;
	}

	internal unsafe static AqcPointer* ReinterpretAwdAsAqc(NativeBlock16Bytes047* h)
	{
		return (AqcPointer*)h;
	}

	/// <summary>
	/// aqht runs before the store, so it sees the node's old first word. Its result then overwrites
	/// that word.
	/// </summary>
	internal unsafe static void StoreAqcState(AgcNode* h)
	{
		*(long*)h = aqht((AqcPointer*)h);
	}

	internal unsafe static AqdPointer* ReinterpretAwgAsAqd(NativeBlock16Bytes044* h)
	{
		return (AqdPointer*)h;
	}

	/// <summary>
	/// Same read-then-overwrite order as StoreAqcState, using aqhu.
	/// </summary>
	internal unsafe static void StoreAqdState(AgeNode* h)
	{
		*(long*)h = aqhu((AqdPointer*)h);
	}

	internal unsafe static AqePointer* ReinterpretAwjAsAqe(NativeBlock16Bytes073* h)
	{
		return (AqePointer*)h;
	}

	internal unsafe static void StoreAqeState(AfnNode* h)
	{
		*(long*)h = aqhv((AqePointer*)h);
	}

	internal unsafe static AqhPointer* ReinterpretAwmAsAqh(NativeBlock16Bytes043* h)
	{
		return (AqhPointer*)h;
	}

	internal unsafe static void StoreAqhState(AggNode* h)
	{
		*(long*)h = aqhw((AqhPointer*)h);
	}

	internal unsafe static AqiPointer* ReinterpretAwpAsAqi(NativeBlock16Bytes074* h)
	{
		return (AqiPointer*)h;
	}

	internal unsafe static void StoreAqiState(AflNode* h)
	{
		*(long*)h = aqhx((AqiPointer*)h);
	}

	internal unsafe static AqjPointer* ReinterpretAwsAsAqj(NativeBlock16Bytes061* h)
	{
		return (AqjPointer*)h;
	}

	/// <summary>
	/// Returns h without reading source, so no data moves between the two.
	/// </summary>
	[SpecialName]
	internal unsafe static AqjPointer* AssignAqjFrom(AqjPointer* h, AqjPointer* source)
	{
		return h;
	}

	/// <summary>
	/// The node h is ignored and n comes back unchanged.
	/// </summary>
	internal unsafe static AwtHandle* PassThroughAwtFromAgi(AgiNode* h, AwtHandle* n)
	{
		return n;
	}

	internal unsafe static AqkPointer* ReinterpretAwvAsAqk(NativeBlock16Bytes068* h)
	{
		return (AqkPointer*)h;
	}

	/// <summary>
	/// As with AssignAqjFrom, source is not read and h is returned unchanged.
	/// </summary>
	[SpecialName]
	internal unsafe static AqkPointer* AssignAqkFrom(AqkPointer* h, AqkPointer* source)
	{
		return h;
	}

	internal unsafe static AwwHandle* PassThroughAwwFromAgl(AglNode* h, AwwHandle* n)
	{
		return n;
	}

	internal unsafe static baw* ViewBcoAsBaw(NativeBlock16Bytes058* h)
	{
		return (baw*)h;
	}

	[SpecialName]
	internal unsafe static baw* AssignBawFrom(baw* h, baw* source)
	{
		return h;
	}

	internal unsafe static bcc* ReinterpretBavAsBcc(AllocBaseH* h)
	{
		return (bcc*)h;
	}

	internal unsafe static baw* ViewBavAsBaw(AllocBaseH* h)
	{
		return (baw*)h;
	}

	/// <summary>
	/// h is not read and the result is always n.
	/// </summary>
	internal unsafe static bbt* PassThroughBbtFromBav(AllocBaseH* h, bbt* n)
	{
		return n;
	}

	internal unsafe static AqlPointer* ReinterpretAxcAsAql(NativeBlock16Bytes053* h)
	{
		return (AqlPointer*)h;
	}

	[SpecialName]
	internal unsafe static AqlPointer* AssignAqlFrom(AqlPointer* h, AqlPointer* source)
	{
		return h;
	}

	internal unsafe static AxdNode* PassThroughAxdFromAgt(AgtNode* h, AxdNode* n)
	{
		return n;
	}

	internal unsafe static AqmPointer* ReinterpretAxfAsAqm(NativeBlock16Bytes060* h)
	{
		return (AqmPointer*)h;
	}

	[SpecialName]
	internal unsafe static AqmPointer* AssignAqmFrom(AqmPointer* h, AqmPointer* source)
	{
		return h;
	}

	internal unsafe static AxgNode* PassThroughAxgFromAgw(AgwNode* h, AxgNode* n)
	{
		return n;
	}

	internal unsafe static AqnPointer* ReinterpretAxiAsAqn(NativeBlock16Bytes046* h)
	{
		return (AqnPointer*)h;
	}

	/// <summary>
	/// Same read-then-overwrite order as the other Store methods, using aqhz.
	/// </summary>
	internal unsafe static void StoreAqnState(AgzNode* h)
	{
		*(long*)h = aqhz((AqnPointer*)h);
	}

	internal unsafe static AqoPointer* ReinterpretAxlAsAqo(NativeBlock16Bytes045* h)
	{
		return (AqoPointer*)h;
	}

	internal unsafe static void StoreAqoState(AhbNode* h)
	{
		*(long*)h = aqia((AqoPointer*)h);
	}

	internal unsafe static AqsAllocator* ReinterpretAxsAsAqs(NativeBlock16Bytes052* h)
	{
		return (AqsAllocator*)h;
	}

	[SpecialName]
	internal unsafe static AqsAllocator* AssignAqsFrom(AqsAllocator* h, AqsAllocator* source)
	{
		return h;
	}

	internal unsafe static FunctorRef* PassThroughVfFromAhd(AhdHandle* h, FunctorRef* n)
	{
		return n;
	}

	/// <summary>
	/// Releases the array storage first. When bit 0 of flags is set, the 16-byte ArrayBlock header
	/// is deleted as well. h is returned in both cases.
	/// </summary>
	internal unsafe static void* DestroyAkvBlock(ArrayBlock* h, uint flags)
	{
		ReleaseAkxStorage((ArrayBlockNode*)h);
		if ((flags & 1) != 0)
		{
			delete(h, 16uL);
		}
		return h;
	}

	/// <summary>
	/// Releases the storage but never frees the ArrayBlock itself, unlike DestroyAkvBlock with bit
	/// 0 set.
	/// </summary>
	internal unsafe static void ClearAkvStorage(ArrayBlock* h)
	{
		ReleaseAkxStorage((ArrayBlockNode*)h);
	}

	/// <summary>
	/// Reads the first 64-bit word of the tuple and returns it as a pointer. Nothing else in the
	/// tuple is looked at.
	/// </summary>
	internal unsafe static DefinitionHandle* ExtractRkFromTuple(AucHandle* _Tuple)
	{
		return (DefinitionHandle*)(*(long*)_Tuple);
	}

	/// <summary>
	/// Viewed as a yd box, h gets a new null-target GCHandle from InitializeYdBox.
	/// </summary>
	internal unsafe static rm* InitializeRmBox(rm* h)
	{
		InitializeYdBox((yd*)h);
		return h;
	}

	internal unsafe static ParameterNameHandle* ExtractRbFromTuple(AuhHandle* _Tuple)
	{
		return (ParameterNameHandle*)(*(long*)_Tuple);
	}

	/// <summary>
	/// Same initialization as InitializeRmBox, done through InitializeYuBox.
	/// </summary>
	internal unsafe static CategoryHandle* InitializeRdBox(CategoryHandle* h)
	{
		InitializeYuBox((CategoryBox*)h);
		return h;
	}

	/// <summary>
	/// Stores the address of _Arg in the first word of h. Unlike StoreRuntimeClassHandle, this
	/// method takes no tag.
	/// </summary>
	internal unsafe static bcr* StoreRuntimeClassHandleBcr(bcr* h, ARuntimeClass** _Arg)
	{
		*(long*)h = (long)_Arg;
		return h;
	}

	internal unsafe static AwtHandle* PassThroughAwtArg(AwtHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static _One_then_variadic_args_t* PassThroughOneThenVariadicArgs(_One_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AwwHandle* PassThroughAwwArg(AwwHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bbt* PassThroughBbtArg(bbt* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AxdNode* PassThroughAxdArg(AxdNode* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AxgNode* PassThroughAxgArg(AxgNode* _Arg)
	{
		return _Arg;
	}

	internal unsafe static FunctorRef* PassThroughVfArg(FunctorRef* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AllocTag* PassThroughAweArg(AllocTag* _Arg)
	{
		return _Arg;
	}

	internal unsafe static _Zero_then_variadic_args_t* PassThroughZeroThenVariadicArgs(_Zero_then_variadic_args_t* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AwhHandle* PassThroughAwhArg(AwhHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AwkHandle* PassThroughAwkArg(AwkHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AwnHandle* PassThroughAwnArg(AwnHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AwqHandle* PassThroughAwqArg(AwqHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AxjNode* PassThroughAxjArg(AxjNode* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AxmNode* PassThroughAxmArg(AxmNode* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bcc* PassThroughBccValue(bcc* _Val)
	{
		return _Val;
	}

	internal unsafe static AllocatorRef* ReinterpretBbeAsAzkHandle(NativeBlock16Bytes075* h)
	{
		return (AllocatorRef*)h;
	}

	/// <summary>
	/// aqjt sees the old first word of the control block before its result overwrites that word.
	/// </summary>
	internal unsafe static void StoreAzkState(ControlBlock* h)
	{
		*(long*)h = aqjt((AllocatorRef*)h);
	}

	internal unsafe static baw* ReinterpretBcoAsBawPointer(NativeBlock16Bytes058* h)
	{
		return (baw*)h;
	}

	internal unsafe static bcc* ReinterpretBavAsBccHandle(AllocBaseH* h)
	{
		return (bcc*)h;
	}

	internal unsafe static bbt* ReinterpretBavAsBbt(AllocBaseH* h)
	{
		return (bbt*)h;
	}

	internal unsafe static bda* BdaWithAllocator(bda* h, bda* _Al)
	{
		return h;
	}

	internal unsafe static bda* ReinterpretAkxAsBda(ArrayBlockNode* h)
	{
		return (bda*)h;
	}

	/// <summary>
	/// Hands the same address to aqjv twice, typed as AnuPointer and as bda. FreeAkvStorage,
	/// DestroyAkvBlock and ClearAkvStorage all release their blocks through this method.
	/// </summary>
	internal unsafe static void ReleaseAkxStorage(ArrayBlockNode* h)
	{
		aqjv((AnuPointer*)h, (bda*)h);
	}

	internal unsafe static AucHandle* PassThroughAucArg(AucHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AuhHandle* PassThroughAuhArg(AuhHandle* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads back the word that StoreRuntimeClassHandle writes into a StackRef.
	/// </summary>
	internal unsafe static ARuntimeClass** ExtractRuntimeClassFromTuple(StackRef* _Tuple)
	{
		return (ARuntimeClass**)(*(long*)_Tuple);
	}

	/// <summary>
	/// Adds nothing of its own; the work is done by ConstructIndexPlusPickHandle.
	/// </summary>
	internal unsafe static AmoPointer* BuildIndexPlusPickResult(AgiNode* h, IndexPlusPick* _Val)
	{
		return ConstructIndexPlusPickHandle(h, _Val);
	}

	internal unsafe static AmrPointer* BuildPickPlusIndexResult(AglNode* h, PickPlusIndex* _Val)
	{
		return ConstructPickPlusIndexHandle(h, _Val);
	}

	/// <summary>
	/// Forwards to ConstructForgeTypeIdHandle.
	/// </summary>
	internal unsafe static bcs* BuildForgeTypeIdResult(AllocBaseH* h, ForgeTypeId* _Val)
	{
		return ConstructForgeTypeIdHandle(h, _Val);
	}

	internal unsafe static AmwPointer* BuildElementIdPlusIndexResult(AgtNode* h, ElementIdPlusIndex* _Val)
	{
		return ConstructElementIdPlusIndexHandle(h, _Val);
	}

	internal unsafe static AmzPointer* BuildIndexPlusElementIdResult(AgwNode* h, IndexPlusElementId* _Val)
	{
		return ConstructIndexPlusElementIdHandle(h, _Val);
	}

	internal unsafe static AnhPointer* BuildElementIdResult(AhdHandle* h, ElementId* _Val)
	{
		return ConstructElementIdHandle(h, _Val);
	}

	/// <summary>
	/// Returns the old slot value and stores the value read through _New_val. For example, a slot
	/// holding A with a new value B ends up holding B, and A is returned. _New_val itself is not
	/// changed.
	/// </summary>
	internal unsafe static bcs* ExchangeBcsPointer(bcs** _Val, bcs** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = (long)(*_New_val);
		return (bcs*)result;
	}

	/// <summary>
	/// Intentionally empty; the slot's pointer is left in place.
	/// </summary>
	internal unsafe static void NoOpDestroyBcsSlot(bcs** _Obj)
	{
	}

	/// <summary>
	/// Copies one 64-bit word from h into _Obj. Reading it as ulong and writing it as long keeps
	/// every bit unchanged.
	/// </summary>
	internal unsafe static void AssignAnhSlot(AnhPointer** _Obj, AnhPointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static void AssignAmzSlot(AmzPointer** _Obj, AmzPointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static void AssignAmwSlot(AmwPointer** _Obj, AmwPointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	/// <summary>
	/// The same word copy as the other Assign slot helpers. CopyBcsSlot does identical work.
	/// </summary>
	internal unsafe static void AssignBcsSlot(bcs** _Obj, bcs** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static void AssignAmrSlot(AmrPointer** _Obj, AmrPointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static void AssignAmoSlot(AmoPointer** _Obj, AmoPointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static bbf* PassThroughBbfArg(bbf* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignAmiSlot(AmiPointer** _Obj, AmiPointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static void AssignAmkSlot(AmkPointer** _Obj, AmkPointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static void AssignAmgSlot(AmgPointer** _Obj, AmgPointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static void AssignAmmSlot(AmmPointer** _Obj, AmmPointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static void AssignAmeSlot(AmePointer** _Obj, AmePointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static bda* PassThroughBdaArg(bda* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void AssignAncSlot(AncPointer** _Obj, AncPointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static void AssignAnfSlot(AnfPointer** _Obj, AnfPointer** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static bcc* PassThroughBccArg(bcc* _Val)
	{
		return _Val;
	}

	internal unsafe static AqcPointer* PassThroughAqcArg(AqcPointer* h)
	{
		return h;
	}

	internal unsafe static AqdPointer* PassThroughAqdArg(AqdPointer* h)
	{
		return h;
	}

	/// <summary>
	/// Allocates a Normal GCHandle whose target is null and stores it in the first 8 bytes. The box
	/// therefore always holds a live handle even before a target is set, and that handle stays
	/// allocated until it is freed.
	/// </summary>
	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static yd* InitializeYdBox(yd* h)
	{
		nint num = (nint)GCHandle.Alloc(null);
		*(long*)h = (long)num.ToPointer();
		return h;
	}

	internal unsafe static AqePointer* PassThroughAqeArg(AqePointer* h)
	{
		return h;
	}

	internal unsafe static AqhPointer* PassThroughAqhArg(AqhPointer* h)
	{
		return h;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static CategoryBox* InitializeYuBox(CategoryBox* h)
	{
		nint num = (nint)GCHandle.Alloc(null);
		*(long*)h = (long)num.ToPointer();
		return h;
	}

	internal unsafe static AqiPointer* PassThroughAqiArg(AqiPointer* h)
	{
		return h;
	}

	internal unsafe static bbt* ViewBbsAsBbt(NativeBlock16Bytes029* h)
	{
		return (bbt*)h;
	}

	internal unsafe static bda* ViewBdyAsBda(NativeBlock16Bytes109* h)
	{
		return (bda*)h;
	}

	[SpecialName]
	internal unsafe static bda* AssignBdaFrom(bda* h, bda* source)
	{
		return h;
	}

	internal unsafe static AnuPointer* ReinterpretAkxAsAnu(ArrayBlockNode* h)
	{
		return (AnuPointer*)h;
	}

	internal unsafe static bda* ReinterpretAkxAsBdaHandle(ArrayBlockNode* h)
	{
		return (bda*)h;
	}

	internal unsafe static bdo* PassThroughBdoFromAkx(ArrayBlockNode* h, bdo* n)
	{
		return n;
	}

	internal unsafe static AqnPointer* PassThroughAqnArg(AqnPointer* h)
	{
		return h;
	}

	internal unsafe static AqoPointer* PassThroughAqoArg(AqoPointer* h)
	{
		return h;
	}

	internal unsafe static StackRef* PassThroughAziArg(StackRef* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the node's first 64-bit word and passes it to aqmx together with the node, viewed as
	/// AqjPointer, and the value n. The result is whatever aqmx returns.
	/// </summary>
	internal unsafe static AmoPointer* ConstructIndexPlusPickHandle(AgiNode* h, IndexPlusPick* n)
	{
		long num = *(long*)h;
		return aqmx((AqjPointer*)h, num, n);
	}

	internal unsafe static AmrPointer* ConstructPickPlusIndexHandle(AglNode* h, PickPlusIndex* n)
	{
		long num = *(long*)h;
		return aqmz((AqkPointer*)h, num, n);
	}

	/// <summary>
	/// Same pattern as the other Construct methods: the first word of h goes to aqnb along with h
	/// typed as baw and the value n.
	/// </summary>
	internal unsafe static bcs* ConstructForgeTypeIdHandle(AllocBaseH* h, ForgeTypeId* n)
	{
		long num = *(long*)h;
		return aqnb((baw*)h, num, n);
	}

	internal unsafe static AmwPointer* ConstructElementIdPlusIndexHandle(AgtNode* h, ElementIdPlusIndex* n)
	{
		long num = *(long*)h;
		return aqnd((AqlPointer*)h, num, n);
	}

	internal unsafe static AmzPointer* ConstructIndexPlusElementIdHandle(AgwNode* h, IndexPlusElementId* n)
	{
		long num = *(long*)h;
		return aqnf((AqmPointer*)h, num, n);
	}

	/// <summary>
	/// Same pattern again, passing the first word of h to aqnh along with h typed as AqsAllocator
	/// and the value n.
	/// </summary>
	internal unsafe static AnhPointer* ConstructElementIdHandle(AhdHandle* h, ElementId* n)
	{
		long num = *(long*)h;
		return aqnh((AqsAllocator*)h, num, n);
	}

	internal unsafe static ForgeTypeId* PassThroughForgeTypeIdPointer(ForgeTypeId* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// _Al is ignored, and _Ptr goes straight to bhgd. ReleaseForgeTypeIdBuffer does the same.
	/// </summary>
	internal unsafe static void DestroyForgeTypeIdSlot(baw* _Al, ForgeTypeId* _Ptr)
	{
		bhgd(_Ptr);
	}

	internal unsafe static AnhPointer** PassThroughAnhSlotArg(AnhPointer** _Arg)
	{
		return _Arg;
	}

	internal unsafe static AmzPointer** PassThroughAmzSlotArg(AmzPointer** _Arg)
	{
		return _Arg;
	}

	internal unsafe static AmwPointer** PassThroughAmwSlotArg(AmwPointer** _Arg)
	{
		return _Arg;
	}

	internal unsafe static bcs** PassThroughBcsSlotValue(bcs** _Val)
	{
		return _Val;
	}

	internal unsafe static bcs** PassThroughBcsSlotArg(bcs** _Arg)
	{
		return _Arg;
	}

	internal unsafe static AmrPointer** PassThroughAmrSlotArg(AmrPointer** _Arg)
	{
		return _Arg;
	}

	internal unsafe static AmoPointer** PassThroughAmoSlotArg(AmoPointer** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Same exchange as ExchangeBcsPointer: the old value is returned and the new value is stored.
	/// </summary>
	internal unsafe static StackHandle* ExchangeAzhSlot(StackHandle** _Val, StackHandle** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = (long)(*_New_val);
		return (StackHandle*)result;
	}

	internal unsafe static AmiPointer** PassThroughAmiSlotArg(AmiPointer** _Arg)
	{
		return _Arg;
	}

	internal unsafe static AmkPointer** PassThroughAmkSlotArg(AmkPointer** _Arg)
	{
		return _Arg;
	}

	internal unsafe static AmmPointer** PassThroughAmmSlotArg(AmmPointer** _Arg)
	{
		return _Arg;
	}

	internal unsafe static bdo* PassThroughBdoArg(bdo* _Arg)
	{
		return _Arg;
	}

	internal unsafe static AncPointer** PassThroughAncSlotArg(AncPointer** _Arg)
	{
		return _Arg;
	}

	internal unsafe static AnfPointer** PassThroughAnfSlotArg(AnfPointer** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies one 64-bit word from h into _Obj, matching the other Assign slot helpers.
	/// </summary>
	internal unsafe static void AssignAzhSlot(StackHandle** _Obj, StackHandle** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static AnuPointer* PassThroughAnuValue(AnuPointer* _Val)
	{
		return _Val;
	}

	internal unsafe static AllocatorRef* PassThroughAzkArg(AllocatorRef* h)
	{
		return h;
	}

	/// <summary>
	/// Performs the same cast as ViewBdyAsBda.
	/// </summary>
	internal unsafe static bda* CastBdyToBda(NativeBlock16Bytes109* h)
	{
		return (bda*)h;
	}

	internal unsafe static bdo* ReinterpretAkxAsBdo(ArrayBlockNode* h)
	{
		return (bdo*)h;
	}

	internal unsafe static IndexPlusPick* PassThroughIndexPlusPickArg(IndexPlusPick* _Arg)
	{
		return _Arg;
	}

	internal unsafe static PickPlusIndex* PassThroughPickPlusIndexArg(PickPlusIndex* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ForgeTypeId* PassThroughForgeTypeIdArg(ForgeTypeId* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ElementIdPlusIndex* PassThroughElementIdPlusIndexArg(ElementIdPlusIndex* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IndexPlusElementId* PassThroughIndexPlusElementIdArg(IndexPlusElementId* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ElementId* PassThroughElementIdArg(ElementId* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// h is not read, and p is released through bhgd, just as in DestroyForgeTypeIdSlot.
	/// </summary>
	internal unsafe static void ReleaseForgeTypeIdBuffer(baw* h, ForgeTypeId* p)
	{
		bhgd(p);
	}

	internal unsafe static ant* BuildAboResult(ArrayBlockNode* h, abo* _Val)
	{
		return BuildAboHandle(h, _Val);
	}

	/// <summary>
	/// Swaps in the new pointer and returns the old one, in the same way as the other Exchange
	/// helpers.
	/// </summary>
	internal unsafe static ant* ExchangeAntSlot(ant** _Val, ant** _New_val)
	{
		long result = *(long*)_Val;
		*(long*)_Val = (long)(*_New_val);
		return (ant*)result;
	}

	internal unsafe static void NoOpDestroyAntSlot(ant** _Obj)
	{
	}

	internal unsafe static void AssignAntSlot(ant** _Obj, ant** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static void NoOpReleaseBccBcs(bcc* h, bcs* _Ptr)
	{
	}

	internal unsafe static bdo* ReinterpretBdnAsBdo(NativeBlock16Bytes033* h)
	{
		return (bdo*)h;
	}

	/// <summary>
	/// The allocator is ignored, and _Ptr and h go to bhjw in that order. ShiftIndexPlusPickRange
	/// makes the same call.
	/// </summary>
	internal unsafe static void MoveIndexPlusPickRange(AqjPointer* _Al, IndexPlusPick* _Ptr, IndexPlusPick* h)
	{
		bhjw(_Ptr, h);
	}

	internal unsafe static void MovePickPlusIndexRange(AqkPointer* _Al, PickPlusIndex* _Ptr, PickPlusIndex* h)
	{
		bhjt(_Ptr, h);
	}

	/// <summary>
	/// Like MoveIndexPlusPickRange, but for ForgeTypeId values through bhue, and again without
	/// using the allocator.
	/// </summary>
	internal unsafe static void MoveForgeTypeIdRange(baw* _Al, ForgeTypeId* _Ptr, ForgeTypeId* h)
	{
		bhue(_Ptr, h);
	}

	internal unsafe static void CopyBcsSlot(bcs** _Obj, bcs** h)
	{
		*(long*)_Obj = (long)(*(ulong*)h);
	}

	internal unsafe static void MoveElementIdPlusIndexRange(AqlPointer* _Al, ElementIdPlusIndex* _Ptr, ElementIdPlusIndex* h)
	{
		bhic(_Ptr, h);
	}

	internal unsafe static void MoveIndexPlusElementIdRange(AqmPointer* _Al, IndexPlusElementId* _Ptr, IndexPlusElementId* h)
	{
		bhib(_Ptr, h);
	}

	/// <summary>
	/// Same Construct pattern: the block's first word goes to aqou with h typed as bda and the
	/// value n.
	/// </summary>
	internal unsafe static ant* BuildAboHandle(ArrayBlockNode* h, abo* n)
	{
		long num = *(long*)h;
		return aqou((bda*)h, num, n);
	}

	internal unsafe static abo* PassThroughAboArg(abo* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// _Al is not used. The value is viewed as a GeomRef and released through bhmo.
	/// </summary>
	internal unsafe static void ReleaseGeomRefSlot(bda* _Al, abo* _Ptr)
	{
		bhmo((GeomRef*)_Ptr);
	}

	internal unsafe static ant** PassThroughAntSlotValue(ant** _Val)
	{
		return _Val;
	}

	internal unsafe static ant** PassThroughAntSlotArg(ant** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Calls bhjw with the same argument order as MoveIndexPlusPickRange, so the two methods behave
	/// the same. h is ignored.
	/// </summary>
	internal unsafe static void ShiftIndexPlusPickRange(AqjPointer* h, IndexPlusPick* p, IndexPlusPick* n)
	{
		bhjw(p, n);
	}

	internal unsafe static void ShiftPickPlusIndexRange(AqkPointer* h, PickPlusIndex* p, PickPlusIndex* n)
	{
		bhjt(p, n);
	}

	internal unsafe static void ShiftForgeTypeIdRange(baw* h, ForgeTypeId* p, ForgeTypeId* n)
	{
		bhue(p, n);
	}

	internal unsafe static bcs** PassThroughBcsSlotRef(bcs** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ShiftElementIdPlusIndexRange(AqlPointer* h, ElementIdPlusIndex* p, ElementIdPlusIndex* n)
	{
		bhic(p, n);
	}

	internal unsafe static void ShiftIndexPlusElementIdRange(AqmPointer* h, IndexPlusElementId* p, IndexPlusElementId* n)
	{
		bhib(p, n);
	}

	/// <summary>
	/// Returns its argument unchanged, like PassThroughAboArg.
	/// </summary>
	internal unsafe static abo* PassThroughAboValue(abo* _Arg)
	{
		return _Arg;
	}
}
