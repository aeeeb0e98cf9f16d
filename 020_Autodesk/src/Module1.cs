/*
 * Links managed wrapper objects to native memory by treating each handle, holder, owner and
 * iterator as a slot whose first 8 bytes hold either a GCHandle value or a raw native pointer. The
 * box helpers turn a stored GCHandle back into its proxy object, or allocate a new GCHandle for a
 * proxy, string or Type and write it into the slot; copying a box allocates a second handle to the
 * same target instead of sharing the source's handle. The holder helpers test, read, expose and
 * zero a pointer slot, and the Take helpers read a pointer and then clear its owner. The iterator
 * helpers create, copy, compare and step node pointers using the Find and Destroy helpers. Every
 * Delete helper runs a destructor first and frees the object's own storage only when bit 0 of
 * flags is set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Autodesk.Revit.Proxy.DB;

internal partial class Module1
{
	/// <summary>
	/// Reads the box's first 8 bytes as a GCHandle and casts its Target to BindingProxy. A zero
	/// slot cannot be converted to a GCHandle, and a Target of another type fails the cast.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe BindingProxy GetBindingProxy(BindingBox* h)
	{
		return (BindingProxy)((GCHandle)(nint)(*(long*)h)).Target;
	}

	/// <summary>
	/// Gives h its own GCHandle to the object that r refers to, so the two boxes hold separate
	/// handles to one shared target. r is left unchanged, and the value previously in h is
	/// replaced. Returns h so the call can chain like an assignment.
	/// </summary>
	[SpecialName]
	internal static unsafe BindingBox* CopyBindingHandle(BindingBox* h, BindingBox* r)
	{
		GCHandle source = (GCHandle)(nint)(*(long*)r);
		*(long*)h = (nint)GCHandle.Alloc(source.Target);
		return h;
	}

	/// <summary>
	/// Same copy as CopyBindingHandle, applied to definition boxes: the target object is shared,
	/// but each box gets its own GCHandle.
	/// </summary>
	[SpecialName]
	internal static unsafe DefinitionBox* CopyDefinitionHandle(DefinitionBox* h, DefinitionBox* r)
	{
		GCHandle source = (GCHandle)(nint)(*(long*)r);
		*(long*)h = (nint)GCHandle.Alloc(source.Target);
		return h;
	}

	/// <summary>
	/// The body is empty, so calling this changes no memory.
	/// </summary>
	internal static unsafe void ReleaseYfHandle(CoreRuntime.MeadowRecord* h)
	{
	}

	/// <summary>
	/// Reinterprets the iterator's address as a cursor. No bytes are read or moved, so both views
	/// share the same storage.
	/// </summary>
	internal static unsafe CoreRuntime.NativeBindingMapCursor* ConvertJuHandle(NativeLayouts.NativeBindingMapIterator* h)
	{
		return (CoreRuntime.NativeBindingMapCursor*)h;
	}

	/// <summary>
	/// Zeroes the stored node pointer, so the iterator refers to no node afterwards. Returns h.
	/// </summary>
	internal static unsafe NativeLayouts.NkIterator* ResetNkHandle(NativeLayouts.NkIterator* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteRecord41* ClearLkHandle(NativeLayouts.EightByteRecord41* h)
	{
		// Runs DestroyNkIterator on the same address, which requires both iterator types to keep
		// their node pointer in the first 8 bytes.
		DestroyNkIterator((NativeLayouts.NkIterator*)h);
		return h;
	}

	/// <summary>
	/// Two iterators compare equal only when their stored node pointers are identical; the nodes'
	/// contents are never compared. MarshalAs U1 marshals the result as a single byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualLqHandles(NativeLayouts.EightByteRecord17* h, NativeLayouts.EightByteRecord17* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Stores in n the node pointer that FindDefinitionNode returns for _Keyval when searching from
	/// h, then returns n for chaining.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord41* InitLkFromKey(NativeLayouts.AfnNode* h, NativeLayouts.EightByteRecord41* n, APIUnmanagedBoxes.DefinitionHandle* _Keyval)
	{
		*(long*)n = (long)FindDefinitionNode(h, _Keyval);
		return n;
	}

	/// <summary>
	/// Copies the first 8 bytes of the node at h into n, so the new iterator starts at whatever
	/// pointer that field holds.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord17* CopyLqIterator(NativeLayouts.AfnNode* h, NativeLayouts.EightByteRecord17* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Performs the same raw 8-byte copy as CopyLqIterator, but into the other iterator type.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord41* CopyLkIterator(NativeLayouts.AfnNode* h, NativeLayouts.EightByteRecord41* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Returns the holder's own address viewed as a pointer-to-pointer, which lets a caller read or
	/// overwrite the stored node pointer in place.
	/// </summary>
	internal static unsafe NativeLayouts.AivNode** GetYgPointerRef(CoreRuntime.AivHolder* h)
	{
		return (NativeLayouts.AivNode**)h;
	}

	/// <summary>
	/// Reads the stored pointer. A zero slot comes back as null, so call HasYgTarget first when
	/// null must be handled.
	/// </summary>
	internal static unsafe NativeLayouts.AivNode* GetYgTarget(CoreRuntime.AivHolder* h)
	{
		return (NativeLayouts.AivNode*)(*(long*)h);
	}

	/// <summary>
	/// Reads the same 8 bytes as GetYgTarget and returns the same value.
	/// </summary>
	internal static unsafe NativeLayouts.AivNode* ReadYgTarget(CoreRuntime.AivHolder* h)
	{
		return (NativeLayouts.AivNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasYgTarget(CoreRuntime.AivHolder* h)
	{
		// Returns true for any nonzero stored value; the pointer itself is not validated.
		return (*(long*)h != 0L) ? true : false;
	}

	/// <summary>
	/// Zeroes the slot without touching the node it pointed to, so that node's lifetime has to be
	/// managed through other code.
	/// </summary>
	internal static unsafe CoreRuntime.AivHolder* ClearYg(CoreRuntime.AivHolder* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe BindingProxy GetRmBindingProxy(APIUnmanagedBoxes.BindingHandle* h)
	{
		// Forwards to GetBindingProxy by reinterpreting the handle as a box. This works because
		// both types keep the GCHandle in their first 8 bytes.
		return GetBindingProxy((BindingBox*)h);
	}

	/// <summary>
	/// Allocates a Normal GCHandle for pObject and stores its value in h. This keeps pObject alive
	/// until the handle is freed but does not pin it in memory. The previous value in h is
	/// replaced.
	/// </summary>
	internal static unsafe APIUnmanagedBoxes.BindingHandle* SetRmBindingProxy(APIUnmanagedBoxes.BindingHandle* h, BindingProxy pObject)
	{
		nint value = (nint)GCHandle.Alloc(pObject);
		*(long*)h = value;
		return h;
	}

	internal static unsafe DefinitionProxy GetRkDefinitionProxy(APIUnmanagedBoxes.DefinitionHandle* h)
	{
		// Reinterprets the handle as a definition box and reads its proxy through
		// GetDefinitionProxyFromHandle.
		return GetDefinitionProxyFromHandle((DefinitionBox*)h);
	}

	/// <summary>
	/// Same store pattern as SetRmBindingProxy: a new Normal GCHandle for the definition proxy is
	/// written into the first 8 bytes.
	/// </summary>
	internal static unsafe APIUnmanagedBoxes.DefinitionHandle* SetRkDefinitionProxy(APIUnmanagedBoxes.DefinitionHandle* h, DefinitionProxy pObject)
	{
		nint value = (nint)GCHandle.Alloc(pObject);
		*(long*)h = value;
		return h;
	}

	/// <summary>
	/// Despite its name, returns true when the two slots hold different addresses. That makes it a
	/// continue test for a loop that runs until the current pointer reaches the end pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualAeyIterators(NativeRuntimeCompat70.AjbPointerSlot* h, NativeRuntimeCompat70.AjbPointerSlot* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	/// <summary>
	/// Advances the stored address by one 8-byte pointer element; for example, 0x1000 becomes
	/// 0x1008.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.AjbPointerSlot* AdvanceAey(NativeRuntimeCompat70.AjbPointerSlot* h)
	{
		*(long*)h = *(long*)h + 8;
		return h;
	}

	/// <summary>
	/// Returns the current address as a pointer to the slot itself, not to the slot's contents.
	/// GetConnectorModifier reads through that slot.
	/// </summary>
	internal static unsafe ConnectorModifierSlot* GetAeyCurrent(NativeRuntimeCompat70.AjbPointerSlot* h)
	{
		return (ConnectorModifierSlot*)(*(long*)h);
	}

	/// <summary>
	/// Const-slot counterpart of EqualAeyIterators; it likewise returns true when the addresses
	/// differ.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualAezIterators(NativeRuntimeCompat70.AjbConstPointerSlot* h, NativeRuntimeCompat70.AjbConstPointerSlot* _Right)
	{
		return *(long*)h != *(long*)_Right;
	}

	/// <summary>
	/// Steps the const slot by 8 bytes, matching AdvanceAey, so the two iterator kinds move through
	/// the same element stride.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.AjbConstPointerSlot* AdvanceAez(NativeRuntimeCompat70.AjbConstPointerSlot* h)
	{
		*(long*)h = *(long*)h + 8;
		return h;
	}

	internal static unsafe ConnectorModifierSlot* GetAezCurrent(NativeRuntimeCompat70.AjbConstPointerSlot* h)
	{
		return (ConnectorModifierSlot*)(*(long*)h);
	}

	/// <summary>
	/// Builds a begin iterator by passing the vector's first 8 bytes to GetBufferStart and storing
	/// the result in n.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.AjbPointerSlot* BuildAeyFromAjc(ConnectorModifierVector* h, NativeRuntimeCompat70.AjbPointerSlot* n)
	{
		*(long*)n = (long)GetBufferStart(*(long*)h);
		return n;
	}

	/// <summary>
	/// Const counterpart of BuildAeyFromAjc; it uses the same GetBufferStart result, so both
	/// iterators start at the same address.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.AjbConstPointerSlot* BuildAezFromAjc(ConnectorModifierVector* h, NativeRuntimeCompat70.AjbConstPointerSlot* n)
	{
		*(long*)n = (long)GetBufferStart(*(long*)h);
		return n;
	}

	/// <summary>
	/// Unlike BuildAeyFromAjc, copies the vector's first 8 bytes directly, without passing them
	/// through GetBufferStart.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.AjbPointerSlot* CopyAeyFromAjc(ConnectorModifierVector* h, NativeRuntimeCompat70.AjbPointerSlot* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Raw 8-byte copy into a const slot, mirroring CopyAeyFromAjc.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.AjbConstPointerSlot* CopyAezFromAjc(ConnectorModifierVector* h, NativeRuntimeCompat70.AjbConstPointerSlot* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	internal static unsafe ConnectorModifier* GetConnectorModifier(ConnectorModifierSlot* h)
	{
		// Dereferences one slot: the 8 bytes at h are the ConnectorModifier pointer, so a zero
		// slot yields null.
		return (ConnectorModifier*)(*(long*)h);
	}

	/// <summary>
	/// The body is empty; neither this method nor ReleaseYq below touches memory.
	/// </summary>
	internal static unsafe void ReleaseYp(CoreRuntime.EgretRecord* h)
	{
	}

	internal static unsafe void ReleaseYq(CoreRuntime.DeltaRecord* h)
	{
	}

	/// <summary>
	/// Reinterprets the address only. The category-set iterator and cursor share one storage
	/// location.
	/// </summary>
	internal static unsafe CoreRuntime.NativeCategorySetCursor* ConvertJpToJo(NativeLayouts.NativeCategorySetIterator* h)
	{
		return (CoreRuntime.NativeCategorySetCursor*)h;
	}

	/// <summary>
	/// Zeroes the node pointer so the iterator refers to no node.
	/// </summary>
	internal static unsafe NativeLayouts.NlIterator* ResetNl(NativeLayouts.NlIterator* h)
	{
		*(long*)h = 0L;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualLsHandles(NativeLayouts.EightByteValue09* h, NativeLayouts.EightByteValue09* _Right)
	{
		// Compares only the stored node addresses, so two iterators that point to distinct nodes
		// with equal contents compare as different.
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe NativeLayouts.EightByteValue09* ClearLs(NativeLayouts.EightByteValue09* h)
	{
		// Calls DestroyNlIterator on the same address, which requires both types to keep the node
		// pointer in the first 8 bytes.
		DestroyNlIterator((NativeLayouts.NlIterator*)h);
		return h;
	}

	internal static unsafe APIUnmanagedBoxes.CategoryHandle* GetLsEntry(NativeLayouts.EightByteValue09* h)
	{
		// The category entry lies 32 bytes past the node's start; a node at 0x2000 gives an entry
		// at 0x2020. A zero iterator gives address 32, not null.
		return (APIUnmanagedBoxes.CategoryHandle*)(*(long*)h + 32);
	}

	/// <summary>
	/// Looks up _Keyval with FindCategoryNode, starting from h, stores the resulting node pointer
	/// in n, and returns n.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteValue09* InitLsFromKey(NativeLayouts.AggNode* h, NativeLayouts.EightByteValue09* n, APIUnmanagedBoxes.CategoryHandle* _Keyval)
	{
		*(long*)n = (long)FindCategoryNode(h, _Keyval);
		return n;
	}

	/// <summary>
	/// CopyLsIterator and ReadLsIterator below both perform the same 8-byte copy from the node at h
	/// into n.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteValue09* CopyLsIterator(NativeLayouts.AggNode* h, NativeLayouts.EightByteValue09* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	internal static unsafe NativeLayouts.EightByteValue09* ReadLsIterator(NativeLayouts.AggNode* h, NativeLayouts.EightByteValue09* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Exposes the holder's slot as a pointer-to-pointer so the stored AjhNode pointer can be
	/// replaced in place.
	/// </summary>
	internal static unsafe NativeLayouts.AjhNode** GetYrPointerRef(CoreRuntime.AjhHolder* h)
	{
		return (NativeLayouts.AjhNode**)h;
	}

	internal static unsafe NativeLayouts.AjhNode* GetYrTarget(CoreRuntime.AjhHolder* h)
	{
		// GetYrTarget and ReadYrTarget both return the raw stored pointer, which is null when the
		// slot is zero.
		return (NativeLayouts.AjhNode*)(*(long*)h);
	}

	internal static unsafe NativeLayouts.AjhNode* ReadYrTarget(CoreRuntime.AjhHolder* h)
	{
		return (NativeLayouts.AjhNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasYrTarget(CoreRuntime.AjhHolder* h)
	{
		// Returns true for any nonzero slot value.
		return (*(long*)h != 0L) ? true : false;
	}

	/// <summary>
	/// Clears the slot only; the AjhNode it pointed to is not freed here.
	/// </summary>
	internal static unsafe CoreRuntime.AjhHolder* ClearYr(CoreRuntime.AjhHolder* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe void ReleaseYt(CoreRuntime.PrismRecord* h)
	{
	}

	/// <summary>
	/// Unwraps the category box's GCHandle and casts its Target to CategoryProxy. The conversion
	/// and cast behave as in GetBindingProxy.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe CategoryProxy GetCategoryProxy(CategoryBox* h)
	{
		return (CategoryProxy)((GCHandle)(nint)(*(long*)h)).Target;
	}

	/// <summary>
	/// Allocates a new GCHandle in h for r's target, so the two boxes share the object but not the
	/// handle.
	/// </summary>
	[SpecialName]
	internal static unsafe CategoryBox* CopyCategoryHandle(CategoryBox* h, CategoryBox* r)
	{
		GCHandle source = (GCHandle)(nint)(*(long*)r);
		*(long*)h = (nint)GCHandle.Alloc(source.Target);
		return h;
	}

	/// <summary>
	/// Copies a parameter-name box in the same way. The target's type is not checked during the
	/// copy.
	/// </summary>
	[SpecialName]
	internal static unsafe ParameterNameBox* CopyStringHandle(ParameterNameBox* h, ParameterNameBox* r)
	{
		GCHandle source = (GCHandle)(nint)(*(long*)r);
		*(long*)h = (nint)GCHandle.Alloc(source.Target);
		return h;
	}

	/// <summary>
	/// The body is empty, so this call has no effect on memory.
	/// </summary>
	internal static unsafe void ReleaseYw(CoreRuntime.OrchardRecord* h)
	{
	}

	internal static unsafe CoreRuntime.NativeMapIterator* ConvertJlToJk(NativeLayouts.NativeNameMapIterator* h)
	{
		// Reinterprets the name-map iterator as a map iterator at the same address.
		return (CoreRuntime.NativeMapIterator*)h;
	}

	/// <summary>
	/// Zeroes the NmIterator's node pointer.
	/// </summary>
	internal static unsafe NativeLayouts.NmIterator* ResetNm(NativeLayouts.NmIterator* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteRecord42* ClearLj(NativeLayouts.EightByteRecord42* h)
	{
		// Calls DestroyNmIterator on the same address; the two layouts must match in their first 8
		// bytes.
		DestroyNmIterator((NativeLayouts.NmIterator*)h);
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualLtHandles(NativeLayouts.EightByteRecord18* h, NativeLayouts.EightByteRecord18* _Right)
	{
		// Compares stored node pointers only.
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Stores the node that FindParameterNameNode finds for _Keyval, starting from h, into n.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord42* InitLjFromKey(NativeLayouts.AflNode* h, NativeLayouts.EightByteRecord42* n, APIUnmanagedBoxes.ParameterNameHandle* _Keyval)
	{
		*(long*)n = (long)FindParameterNameNode(h, _Keyval);
		return n;
	}

	/// <summary>
	/// CopyLtIterator and CopyLjIterator both copy the first 8 bytes of the node at h into n.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord18* CopyLtIterator(NativeLayouts.AflNode* h, NativeLayouts.EightByteRecord18* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	internal static unsafe NativeLayouts.EightByteRecord42* CopyLjIterator(NativeLayouts.AflNode* h, NativeLayouts.EightByteRecord42* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Exposes the NativeContainer2 slot as a pointer-to-pointer so the caller can overwrite it in
	/// place.
	/// </summary>
	internal static unsafe NativeLayouts.AjiNode** GetZgPointerRef(CoreRuntime.NativeContainer2* h)
	{
		return (NativeLayouts.AjiNode**)h;
	}

	internal static unsafe NativeLayouts.AjiNode* GetZgTarget(CoreRuntime.NativeContainer2* h)
	{
		// GetZgTarget and ReadZgTarget return the same raw pointer.
		return (NativeLayouts.AjiNode*)(*(long*)h);
	}

	internal static unsafe NativeLayouts.AjiNode* ReadZgTarget(CoreRuntime.NativeContainer2* h)
	{
		return (NativeLayouts.AjiNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasZgTarget(CoreRuntime.NativeContainer2* h)
	{
		// Returns true when the slot holds any nonzero value.
		return (*(long*)h != 0L) ? true : false;
	}

	/// <summary>
	/// Zeroes the slot without freeing the AjiNode it pointed to.
	/// </summary>
	internal static unsafe CoreRuntime.NativeContainer2* ClearZg(CoreRuntime.NativeContainer2* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe CategoryProxy GetCategoryFromRd(APIUnmanagedBoxes.CategoryHandle* h)
	{
		// Reinterprets the category handle as a box and reads its proxy through GetCategoryProxy.
		return GetCategoryProxy((CategoryBox*)h);
	}

	internal static unsafe APIUnmanagedBoxes.CategoryHandle* SetRdCategoryProxy(APIUnmanagedBoxes.CategoryHandle* h, CategoryProxy pObject)
	{
		// Stores a Normal GCHandle to pObject, which keeps the proxy alive until that handle is
		// freed.
		nint value = (nint)GCHandle.Alloc(pObject);
		*(long*)h = value;
		return h;
	}

	internal static unsafe string GetStringFromRb(APIUnmanagedBoxes.ParameterNameHandle* h)
	{
		// Reads the string through GetStringFromHandle, after treating the handle as a
		// parameter-name box.
		return GetStringFromHandle((ParameterNameBox*)h);
	}

	internal static unsafe APIUnmanagedBoxes.ParameterNameHandle* SetRbString(APIUnmanagedBoxes.ParameterNameHandle* h, string pObject)
	{
		// Stores a Normal GCHandle to the string. The string stays alive but is not pinned, so its
		// address can still move.
		nint value = (nint)GCHandle.Alloc(pObject);
		*(long*)h = value;
		return h;
	}

	/// <summary>
	/// ReleaseAaf and ReleaseAjl have empty bodies and change nothing.
	/// </summary>
	internal static unsafe void ReleaseAaf(CoreRuntime.CoreBlock20* h)
	{
	}

	internal static unsafe void ReleaseAjl(CoreRuntime.CoreBlock19* h)
	{
	}

	/// <summary>
	/// The Uz helpers follow the holder pattern: expose, read, test and zero one 8-byte pointer
	/// slot.
	/// </summary>
	internal static unsafe NativeLayouts.AgkNode** GetUzPointerRef(CoreRuntime.AgkHolder* h)
	{
		return (NativeLayouts.AgkNode**)h;
	}

	internal static unsafe NativeLayouts.AgkNode* GetUzTarget(CoreRuntime.AgkHolder* h)
	{
		return (NativeLayouts.AgkNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasUzTarget(CoreRuntime.AgkHolder* h)
	{
		return (*(long*)h != 0L) ? true : false;
	}

	/// <summary>
	/// Clears the slot only; the AgkNode is left untouched.
	/// </summary>
	internal static unsafe CoreRuntime.AgkHolder* ClearUz(CoreRuntime.AgkHolder* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Both ReleaseAai and ReleaseAjm are no-ops.
	/// </summary>
	internal static unsafe void ReleaseAai(CoreRuntime.CoreBlock30* h)
	{
	}

	internal static unsafe void ReleaseAjm(CoreRuntime.CoreBlock29* h)
	{
	}

	/// <summary>
	/// The Ux helpers follow the same holder pattern for AgnNode pointers.
	/// </summary>
	internal static unsafe NativeLayouts.AgnNode** GetUxPointerRef(CoreRuntime.AgnHolder* h)
	{
		return (NativeLayouts.AgnNode**)h;
	}

	internal static unsafe NativeLayouts.AgnNode* GetUxTarget(CoreRuntime.AgnHolder* h)
	{
		return (NativeLayouts.AgnNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasUxTarget(CoreRuntime.AgnHolder* h)
	{
		return (*(long*)h != 0L) ? true : false;
	}

	/// <summary>
	/// Zeroing here does not free the AgnNode.
	/// </summary>
	internal static unsafe CoreRuntime.AgnHolder* ClearUx(CoreRuntime.AgnHolder* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// The Ago helpers read, test and clear an AgpNode pointer slot; unlike the other holders, they
	/// have no pointer-ref accessor.
	/// </summary>
	internal static unsafe NativeLayouts.AgpNode* GetAgoTarget(CoreRuntime.AgpHolder* h)
	{
		return (NativeLayouts.AgpNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAgoTarget(CoreRuntime.AgpHolder* h)
	{
		return (*(long*)h != 0L) ? true : false;
	}

	internal static unsafe CoreRuntime.AgpHolder* ClearAgo(CoreRuntime.AgpHolder* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// memmove handles overlapping ranges. count is an element count, so count 3 moves 24 bytes,
	/// and a count of zero moves nothing. The bool parameter is never read.
	/// </summary>
	internal static unsafe void CopyMemory8(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		memmove(toObj, fromObj, count * 8uL);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasPpValue(OptionalHandle* h)
	{
		// Forwards the check to CheckOptionalValue unchanged.
		return CheckOptionalValue(h);
	}

	internal static unsafe void ReleaseAbd(CoreRuntime.CoreBlock12* h)
	{
	}

	/// <summary>
	/// Zeroes the AjxIterator's node pointer.
	/// </summary>
	internal static unsafe NativeLayouts.AjxIterator* ResetAjx(NativeLayouts.AjxIterator* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteRecord04* ClearLv(NativeLayouts.EightByteRecord04* h)
	{
		// Calls DestroyAjxIterator on the same address; the EightByteRecord04 layout must match it
		// in the first 8 bytes.
		DestroyAjxIterator((NativeLayouts.AjxIterator*)h);
		return h;
	}

	internal static unsafe ExternalParam* GetLvParam(NativeLayouts.EightByteRecord04* h)
	{
		// The ExternalParam lies 32 bytes into the node; for a node at 0x3000 it is at 0x3020.
		return (ExternalParam*)(*(long*)h + 32);
	}

	/// <summary>
	/// Starts an iterator at the pointer held in the first 8 bytes of the AjyNode.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord04* CopyLvFromAjy(NativeLayouts.AjyNode* h, NativeLayouts.EightByteRecord04* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// The Abe helpers expose, read and test an AjwNode pointer slot; no clear helper is provided.
	/// </summary>
	internal static unsafe NativeLayouts.AjwNode** GetAbePointerRef(CoreRuntime.AjwHolder* h)
	{
		return (NativeLayouts.AjwNode**)h;
	}

	internal static unsafe NativeLayouts.AjwNode* GetAbeTarget(CoreRuntime.AjwHolder* h)
	{
		return (NativeLayouts.AjwNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAbeTarget(CoreRuntime.AjwHolder* h)
	{
		return (*(long*)h != 0L) ? true : false;
	}

	/// <summary>
	/// Zeroes the AkaIterator's node pointer.
	/// </summary>
	internal static unsafe NativeLayouts.AkaIterator* ResetAka(NativeLayouts.AkaIterator* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteRecord05* ClearLw(NativeLayouts.EightByteRecord05* h)
	{
		// Calls DestroyAkaIterator on the same address.
		DestroyAkaIterator((NativeLayouts.AkaIterator*)h);
		return h;
	}

	internal static unsafe ExternalParamGroup* GetLwParamGroup(NativeLayouts.EightByteRecord05* h)
	{
		// As with GetLvParam, the payload starts 32 bytes past the node's address.
		return (ExternalParamGroup*)(*(long*)h + 32);
	}

	internal static unsafe NativeLayouts.EightByteRecord05* CopyLwFromAkb(NativeLayouts.AkbNode* h, NativeLayouts.EightByteRecord05* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// The Abf helpers expose, read and test an AjzNode pointer slot.
	/// </summary>
	internal static unsafe NativeLayouts.AjzNode** GetAbfPointerRef(CoreRuntime.AjzHolder* h)
	{
		return (NativeLayouts.AjzNode**)h;
	}

	internal static unsafe NativeLayouts.AjzNode* GetAbfTarget(CoreRuntime.AjzHolder* h)
	{
		return (NativeLayouts.AjzNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAbfTarget(CoreRuntime.AjzHolder* h)
	{
		return (*(long*)h != 0L) ? true : false;
	}

	/// <summary>
	/// ReleaseAkf and ReleaseAkg are empty and change nothing.
	/// </summary>
	internal static unsafe void ReleaseAkf(CoreRuntime.CoreBlock08* h)
	{
	}

	internal static unsafe void ReleaseAkg(CoreRuntime.CoreBlock06* h)
	{
	}

	/// <summary>
	/// Moves ownership out: reads the pointer, zeroes the owner, and returns the old value. A
	/// second call therefore returns null.
	/// </summary>
	internal static unsafe SpecialParameterValue* TakeSpecialParameterValue(SpecialParameterValueOwner* h)
	{
		long result = *(long*)h;
		*(long*)h = 0L;
		return (SpecialParameterValue*)result;
	}

	/// <summary>
	/// Stores p directly in the owner slot. The value that was there before is overwritten, not
	/// returned.
	/// </summary>
	internal static unsafe SpecialParameterValueOwner* SetSpecialParameterValue(SpecialParameterValueOwner* h, SpecialParameterValue* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	/// <summary>
	/// Same take-and-clear transfer for double values: the first call returns the pointer, and
	/// later calls return null.
	/// </summary>
	internal static unsafe DoubleParameterValue* TakeDoubleParameterValue(DoubleParameterValueOwner* h)
	{
		long result = *(long*)h;
		*(long*)h = 0L;
		return (DoubleParameterValue*)result;
	}

	/// <summary>
	/// Overwrites the owner slot with p.
	/// </summary>
	internal static unsafe DoubleParameterValueOwner* SetDoubleParameterValue(DoubleParameterValueOwner* h, DoubleParameterValue* p)
	{
		*(long*)h = (long)p;
		return h;
	}

	/// <summary>
	/// The Abp helpers expose, read and test an ArrayBlock pointer held in an AbpHandle.
	/// </summary>
	internal static unsafe NativeLayouts.ArrayBlock** GetAbpPointerRef(CoreRuntime.AbpHandle* h)
	{
		return (NativeLayouts.ArrayBlock**)h;
	}

	internal static unsafe NativeLayouts.ArrayBlock* GetAbpTarget(CoreRuntime.AbpHandle* h)
	{
		return (NativeLayouts.ArrayBlock*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAbpTarget(CoreRuntime.AbpHandle* h)
	{
		return (*(long*)h != 0L) ? true : false;
	}

	/// <summary>
	/// Take-and-clear transfer: after this call the owner is empty, and the caller holds the
	/// AbxBlock pointer.
	/// </summary>
	internal static unsafe CoreRuntime.AbxBlock* TakeAbxPointer(AbxOwner* h)
	{
		long result = *(long*)h;
		*(long*)h = 0L;
		return (CoreRuntime.AbxBlock*)result;
	}

	/// <summary>
	/// The body is empty, so this call has no effect on memory.
	/// </summary>
	internal static unsafe void ReleaseAky(CoreRuntime.CoreBlock10* h)
	{
	}

	/// <summary>
	/// The Uo helpers follow the holder pattern for AgvNode pointers.
	/// </summary>
	internal static unsafe NativeLayouts.AgvNode** GetUoPointerRef(CoreRuntime.AgvHolder* h)
	{
		return (NativeLayouts.AgvNode**)h;
	}

	internal static unsafe NativeLayouts.AgvNode* GetUoTarget(CoreRuntime.AgvHolder* h)
	{
		return (NativeLayouts.AgvNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasUoTarget(CoreRuntime.AgvHolder* h)
	{
		return (*(long*)h != 0L) ? true : false;
	}

	/// <summary>
	/// Zeroes the slot; the AgvNode is not freed.
	/// </summary>
	internal static unsafe CoreRuntime.AgvHolder* ClearUo(CoreRuntime.AgvHolder* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe void ReleaseAkz(CoreRuntime.CoreBlock17* h)
	{
	}

	/// <summary>
	/// The Um helpers follow the holder pattern for AgyNode pointers.
	/// </summary>
	internal static unsafe NativeLayouts.AgyNode** GetUmPointerRef(CoreRuntime.AgyHolder* h)
	{
		return (NativeLayouts.AgyNode**)h;
	}

	internal static unsafe NativeLayouts.AgyNode* GetUmTarget(CoreRuntime.AgyHolder* h)
	{
		return (NativeLayouts.AgyNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasUmTarget(CoreRuntime.AgyHolder* h)
	{
		return (*(long*)h != 0L) ? true : false;
	}

	internal static unsafe CoreRuntime.AgyHolder* ClearUm(CoreRuntime.AgyHolder* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Reinterprets the reverse iterator's address as a forward iterator. The stored bytes are not
	/// changed or adjusted.
	/// </summary>
	internal static unsafe CoreRuntime.NativePaperSourceForwardIterator* ConvertIgToIe(NativeLayouts.NativePaperSourceReverseIterator* h)
	{
		return (CoreRuntime.NativePaperSourceForwardIterator*)h;
	}

	/// <summary>
	/// Zeroes the NsIterator's node pointer.
	/// </summary>
	internal static unsafe NativeLayouts.NsIterator* ResetNs(NativeLayouts.NsIterator* h)
	{
		*(long*)h = 0L;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualLzHandles(NativeLayouts.EightByteValue12* h, NativeLayouts.EightByteValue12* _Right)
	{
		// Compares stored node pointers only.
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe NativeLayouts.EightByteValue12* ClearLz(NativeLayouts.EightByteValue12* h)
	{
		// Calls DestroyNsIterator on the same address.
		DestroyNsIterator((NativeLayouts.NsIterator*)h);
		return h;
	}

	internal static unsafe APIUnmanagedBoxes.PaperSourceHandle* GetLzEntry(NativeLayouts.EightByteValue12* h)
	{
		// The paper-source entry lies 32 bytes past the node's start, the same offset used for
		// category entries.
		return (APIUnmanagedBoxes.PaperSourceHandle*)(*(long*)h + 32);
	}

	/// <summary>
	/// Stores the node that FindPaperSourceNode finds for _Keyval, starting from h.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteValue12* InitLzFromKey(NativeLayouts.AgzNode* h, NativeLayouts.EightByteValue12* n, APIUnmanagedBoxes.PaperSourceHandle* _Keyval)
	{
		*(long*)n = (long)FindPaperSourceNode(h, _Keyval);
		return n;
	}

	/// <summary>
	/// CopyLzIterator and ReadLzIterator perform the same 8-byte copy.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteValue12* CopyLzIterator(NativeLayouts.AgzNode* h, NativeLayouts.EightByteValue12* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	internal static unsafe NativeLayouts.EightByteValue12* ReadLzIterator(NativeLayouts.AgzNode* h, NativeLayouts.EightByteValue12* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// The Acf helpers expose, read, test and zero the AlaNode pointer held at the start of a
	/// paper-source collection.
	/// </summary>
	internal static unsafe NativeLayouts.AlaNode** GetAcfPointerRef(CoreRuntime.NativePaperSourceCollection* h)
	{
		return (NativeLayouts.AlaNode**)h;
	}

	internal static unsafe NativeLayouts.AlaNode* GetAcfTarget(CoreRuntime.NativePaperSourceCollection* h)
	{
		return (NativeLayouts.AlaNode*)(*(long*)h);
	}

	internal static unsafe NativeLayouts.AlaNode* ReadAcfTarget(CoreRuntime.NativePaperSourceCollection* h)
	{
		return (NativeLayouts.AlaNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAcfTarget(CoreRuntime.NativePaperSourceCollection* h)
	{
		return (*(long*)h != 0L) ? true : false;
	}

	internal static unsafe CoreRuntime.NativePaperSourceCollection* ClearAcf(CoreRuntime.NativePaperSourceCollection* h)
	{
		*(long*)h = 0L;
		return h;
	}

	/// <summary>
	/// Reinterprets the handle as a PaperSourceBox and reads its proxy through
	/// GetPaperSourceProxyFromHandle.
	/// </summary>
	internal static unsafe PaperSourceProxy GetPaperSourceProxy(APIUnmanagedBoxes.PaperSourceHandle* h)
	{
		return GetPaperSourceProxyFromHandle((PaperSourceBox*)h);
	}

	internal static unsafe APIUnmanagedBoxes.PaperSourceHandle* SetTgPaperSourceProxy(APIUnmanagedBoxes.PaperSourceHandle* h, PaperSourceProxy pObject)
	{
		// Allocates a Normal GCHandle for the paper-source proxy and stores it in h.
		nint value = (nint)GCHandle.Alloc(pObject);
		*(long*)h = value;
		return h;
	}

	/// <summary>
	/// Reinterprets the paper-size reverse iterator's address as a cursor, without changing any
	/// bytes.
	/// </summary>
	internal static unsafe CoreRuntime.NativePaperSizeCursor* ConvertIbToIa(NativeLayouts.NativePaperSizeReverseIterator* h)
	{
		return (CoreRuntime.NativePaperSizeCursor*)h;
	}

	/// <summary>
	/// Zeroes the NtIterator's node pointer.
	/// </summary>
	internal static unsafe NativeLayouts.NtIterator* ResetNt(NativeLayouts.NtIterator* h)
	{
		*(long*)h = 0L;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualMaHandles(NativeLayouts.EightByteValue11* h, NativeLayouts.EightByteValue11* _Right)
	{
		// Compares stored node pointers only.
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe NativeLayouts.EightByteValue11* ClearMa(NativeLayouts.EightByteValue11* h)
	{
		// Calls DestroyNtIterator on the same address.
		DestroyNtIterator((NativeLayouts.NtIterator*)h);
		return h;
	}

	internal static unsafe APIUnmanagedBoxes.PaperSizeHandle* GetMaEntry(NativeLayouts.EightByteValue11* h)
	{
		// The paper-size entry lies 32 bytes into the node.
		return (APIUnmanagedBoxes.PaperSizeHandle*)(*(long*)h + 32);
	}

	/// <summary>
	/// Stores the node that FindPaperSizeNode finds for _Keyval, starting from h.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteValue11* InitMaFromKey(NativeLayouts.AhbNode* h, NativeLayouts.EightByteValue11* n, APIUnmanagedBoxes.PaperSizeHandle* _Keyval)
	{
		*(long*)n = (long)FindPaperSizeNode(h, _Keyval);
		return n;
	}

	internal static unsafe NativeLayouts.EightByteValue11* CopyMaIterator(NativeLayouts.AhbNode* h, NativeLayouts.EightByteValue11* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	internal static unsafe NativeLayouts.EightByteValue11* ReadMaIterator(NativeLayouts.AhbNode* h, NativeLayouts.EightByteValue11* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// The Acg helpers follow the collection-slot pattern used for paper sources.
	/// </summary>
	internal static unsafe NativeLayouts.AlbNode** GetAcgPointerRef(CoreRuntime.NativePaperSizeCollection* h)
	{
		return (NativeLayouts.AlbNode**)h;
	}

	internal static unsafe NativeLayouts.AlbNode* GetAcgTarget(CoreRuntime.NativePaperSizeCollection* h)
	{
		return (NativeLayouts.AlbNode*)(*(long*)h);
	}

	internal static unsafe NativeLayouts.AlbNode* ReadAcgTarget(CoreRuntime.NativePaperSizeCollection* h)
	{
		return (NativeLayouts.AlbNode*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAcgTarget(CoreRuntime.NativePaperSizeCollection* h)
	{
		return (*(long*)h != 0L) ? true : false;
	}

	internal static unsafe CoreRuntime.NativePaperSizeCollection* ClearAcg(CoreRuntime.NativePaperSizeCollection* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe PaperSizeProxy GetPaperSizeProxy(APIUnmanagedBoxes.PaperSizeHandle* h)
	{
		// Reads the paper-size proxy through its box.
		return GetPaperSizeProxyFromHandle((PaperSizeBox*)h);
	}

	internal static unsafe APIUnmanagedBoxes.PaperSizeHandle* SetTdPaperSizeProxy(APIUnmanagedBoxes.PaperSizeHandle* h, PaperSizeProxy pObject)
	{
		// Allocates a Normal GCHandle for the paper-size proxy and stores it in h.
		nint value = (nint)GCHandle.Alloc(pObject);
		*(long*)h = value;
		return h;
	}

	internal static unsafe TypeHandle* SetAcuType(TypeHandle* h, Type t)
	{
		// Keeps the Type object alive through a Normal GCHandle stored in the first 8 bytes of h.
		nint value = (nint)GCHandle.Alloc(t);
		*(long*)h = value;
		return h;
	}

	/// <summary>
	/// Take-and-clear transfer: the handle is empty afterwards, and the caller now holds the
	/// FailureMessage pointer.
	/// </summary>
	internal static unsafe FailureMessage* TakeFailureMessage(FailureMessageHandle* h)
	{
		long result = *(long*)h;
		*(long*)h = 0L;
		return (FailureMessage*)result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool EqualTaHandles(NativeRuntimeCompat70.ElementIdPointerSlot* h, NativeRuntimeCompat70.ElementIdPointerSlot* _Right)
	{
		// Unlike the Aey and Aez comparisons, this one returns true only when the two addresses
		// are equal.
		return *(long*)h == *(long*)_Right;
	}

	internal static unsafe void CopyMemory8Bytes(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool unused)
	{
		// Moves count times 8 bytes with memmove; for example, a count of 4 moves 32 bytes. The
		// bool parameter is unused.
		memmove(toObj, fromObj, count * 8uL);
	}

	/// <summary>
	/// The Aeg helpers read, test and zero an AhfPointer slot.
	/// </summary>
	internal static unsafe NativeLayouts.AhfPointer* GetAegTarget(CoreRuntime.AegHandle* h)
	{
		return (NativeLayouts.AhfPointer*)(*(long*)h);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAegTarget(CoreRuntime.AegHandle* h)
	{
		return (*(long*)h != 0L) ? true : false;
	}

	internal static unsafe CoreRuntime.AegHandle* ClearAeg(CoreRuntime.AegHandle* h)
	{
		*(long*)h = 0L;
		return h;
	}

	internal static unsafe ElementId* GetElementId(NativeElementHandle* h)
	{
		// GetElementId and ReadElementId both return the raw pointer stored in the handle.
		return (ElementId*)(*(long*)h);
	}

	internal static unsafe ElementId* ReadElementId(NativeElementHandle* h)
	{
		return (ElementId*)(*(long*)h);
	}

	/// <summary>
	/// Builds a begin iterator from GetBufferStart, applied to the handle's first 8 bytes.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.ElementIdPointerSlot* CopyTaFromKo(NativeElementHandle* h, NativeRuntimeCompat70.ElementIdPointerSlot* n)
	{
		*(long*)n = (long)GetBufferStart(*(long*)h);
		return n;
	}

	/// <summary>
	/// Copies the handle's first 8 bytes directly, without GetBufferStart.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.ElementIdPointerSlot* CopyTaIteratorFromKo(NativeElementHandle* h, NativeRuntimeCompat70.ElementIdPointerSlot* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Stores node as the iterator's position. The tag argument only selects the overload and is
	/// never read; the following Set helpers work the same way.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord42* SetLjFromAme(NativeLayouts.EightByteRecord42* h, NativeLayouts.AmePointer* node, NativeLayouts.AmfPointer* tag)
	{
		*(long*)h = (long)node;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteRecord41* SetLkFromAmg(NativeLayouts.EightByteRecord41* h, NativeLayouts.AmgPointer* node, NativeLayouts.AmhPointer* tag)
	{
		*(long*)h = (long)node;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteValue13* SetLnFromAmi(NativeLayouts.EightByteValue13* h, NativeLayouts.AmiPointer* node, NativeLayouts.AmjPointer* tag)
	{
		*(long*)h = (long)node;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteValue10* SetLoFromAmk(NativeLayouts.EightByteValue10* h, NativeLayouts.AmkPointer* node, NativeLayouts.AmlPointer* tag)
	{
		*(long*)h = (long)node;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteValue09* SetLsFromAmm(NativeLayouts.EightByteValue09* h, NativeLayouts.AmmPointer* node, NativeLayouts.AmnPointer* tag)
	{
		*(long*)h = (long)node;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteValue12* SetLzFromAnc(NativeLayouts.EightByteValue12* h, NativeLayouts.AncPointer* node, NativeLayouts.AnePointer* tag)
	{
		*(long*)h = (long)node;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteValue11* SetMaFromAnf(NativeLayouts.EightByteValue11* h, NativeLayouts.AnfPointer* node, NativeLayouts.AngPointer* tag)
	{
		*(long*)h = (long)node;
		return h;
	}

	[SpecialName]
	internal static unsafe NativeLayouts.VpRecord* AssignVp(NativeLayouts.VpRecord* h, NativeLayouts.VpRecord* other)
	{
		return h;
	}

	[SpecialName]
	internal static unsafe NativeLayouts.VoRecord* AssignVo(NativeLayouts.VoRecord* h, NativeLayouts.VoRecord* other)
	{
		return h;
	}

	/// <summary>
	/// Runs DestructGRepHolder first. Then, if bit 0 of flags is set (for example, flags 1), the
	/// 48-byte storage is deleted; with flags 0, only the destructor runs. h is returned even after
	/// deletion, so callers must not dereference it then.
	/// </summary>
	internal static unsafe void* DeleteGRepHolder(GRepHolder* h, uint flags)
	{
		DestructGRepHolder(h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 48uL);
		}
		return h;
	}

	/// <summary>
	/// Destroys the link through DestructProxyLink, and frees the 8-byte object itself only when
	/// bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DeleteKi(ProxyLinkKi* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	internal static unsafe void* DeleteKh(FilteredCollectorLink* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// Destructs and frees the CurveLoop only when its pointer is non-null, then zeroes the slot so
	/// it cannot refer to freed memory. The holder itself is deleted only when bit 0 of flags is
	/// set.
	/// </summary>
	internal static unsafe void* DeleteCurveLoopHolder(CurveLoopHandle* h, uint flags)
	{
		CurveLoop* ptr = (CurveLoop*)(*(long*)h);
		if (ptr != null)
		{
			DestructCurveLoop(ptr);
			FreeNativeMemory((void*)ptr);
		}
		*(long*)h = 0L;
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	internal static unsafe void* DeleteKf(ProxyLinkKf* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// Runs DestructElementBox, then deletes the 8-byte handle when flags bit 0 is set.
	/// </summary>
	internal static unsafe void* DeleteRz(APIUnmanagedBoxes.ElementHandle* h, uint flags)
	{
		DestructElementBox((ElementBox*)h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	internal static unsafe APIUnmanagedBoxes.ElementHandle* AssignRz(APIUnmanagedBoxes.ElementHandle* h, APIUnmanagedBoxes.ElementHandle* source)
	{
		// Delegates the copy to CopyHandleFrom and returns the destination so assignments can
		// chain.
		CopyHandleFrom((ElementBox*)h, (ElementBox*)source);
		return h;
	}

	internal static unsafe APIUnmanagedBoxes.ElementHandle* ResetRz(APIUnmanagedBoxes.ElementHandle* h)
	{
		// Resets the handle through CreateNullHandle instead of writing zero directly.
		CreateNullHandle((ElementBox*)h);
		return h;
	}

	/// <summary>
	/// Stores node as the position of the EightByteRecord17 iterator; tag is not read.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord17* SetLqFromAmg(NativeLayouts.EightByteRecord17* h, NativeLayouts.AmgPointer* node, NativeLayouts.AmhPointer* tag)
	{
		*(long*)h = (long)node;
		return h;
	}

	/// <summary>
	/// Same destroy-then-optionally-free shape as the other ProxyLink deleters, with an 8-byte
	/// object size.
	/// </summary>
	internal static unsafe void* DeleteJr(ProxyLinkJr* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	internal static unsafe NativeLayouts.EightByteRecord18* SetLtFromAme(NativeLayouts.EightByteRecord18* h, NativeLayouts.AmePointer* node, NativeLayouts.AmfPointer* tag)
	{
		*(long*)h = (long)node;
		return h;
	}

	internal static unsafe void* DeleteJh(ProxyLinkJh* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	internal static unsafe void* DeleteIw(ProxyLinkIw* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	internal static unsafe void* DeleteIv(ProxyLinkIv* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	internal static unsafe void* DeleteIu(ProxyLinkIu* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	internal static unsafe void* DeleteIo(ProxyLinkIo* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	internal static unsafe void* DeleteIm(ProxyLinkIm* h, uint flags)
	{
		DestructProxyLink((ProxyLink*)h);
		if ((flags & 1) != 0)
		{
			@delete((void*)h, 8uL);
		}
		return h;
	}

	/// <summary>
	/// Sets the ExternalParam iterator to node. SetLwFromAnr below does the same for parameter
	/// groups, and neither reads tag.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord04* SetLvFromAnp(NativeLayouts.EightByteRecord04* h, NativeLayouts.AnpPointer* node, NativeLayouts.AnqPointer* tag)
	{
		*(long*)h = (long)node;
		return h;
	}

	internal static unsafe NativeLayouts.EightByteRecord05* SetLwFromAnr(NativeLayouts.EightByteRecord05* h, NativeLayouts.AnrPointer* node, NativeLayouts.AnsPointer* tag)
	{
		*(long*)h = (long)node;
		return h;
	}
}
