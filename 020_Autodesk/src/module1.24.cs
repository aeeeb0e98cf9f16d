/*
 * Pointer-level helpers over native memory layouts, plus the conversion glue between managed proxy
 * objects and native key-based tree entry and keynote objects. Most helpers reinterpret an address
 * as another layout, read or write its first 8-byte word, or find a node's value at a fixed byte
 * offset from the node pointer stored in a record. Allocation, teardown and ownership transfer
 * share a few fixed patterns. Allocators ask bhug for 16-byte elements, and deleting destructors
 * test bit 0 (and sometimes bit 4) of a flag word. Move helpers read a source pointer, null the
 * source, then store the pointer in the destination. The converters turn null proxies or null
 * native handles into nulls, an untouched output or an exception, depending on the
 * ManagedProxyToNativeParameter passed in.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using Autodesk.Private.InfraCore.Proxy;
using Autodesk.Private.InfraCore.Proxy.Exceptions;
using Autodesk.Revit.Proxy.RuntimeProxy;
using U8CharProxy = Autodesk.Revit.Proxy.RuntimeProxy.U8StringProxy;
using Autodesk.Revit.Proxy.Exceptions;
using System.Runtime.Versioning;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.SPI;
using Autodesk.Revit.Proxy.UI;
using Autodesk.Revit.Proxy.UI.Events;
using Autodesk.Revit.Proxy.UI.Selection;
using Autodesk.Revit.Proxy.ApplicationServices;
using Autodesk.Revit.Proxy.Community.ApplicationServices;



internal partial class Module1
{
	/// <summary>
	/// Two records compare equal when their first 8 bytes, read as a long, are equal; no other
	/// bytes are compared, so records that differ only past that word still count as equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreEqual(NativeLayouts.EightByteRecord37* h, NativeLayouts.EightByteRecord37* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Calls bdhv on the same address viewed as an fxr, then returns the unchanged pointer, so the
	/// step changes the record in place and the caller keeps using h.
	/// </summary>
	internal unsafe static NativeLayouts.EightByteRecord37* Advance(NativeLayouts.EightByteRecord37* h)
	{
		bdhv((NativeLayouts.fxr*)h);
		return h;
	}

	/// <summary>
	/// Both allocator accessors return h reinterpreted as an fyi at offset zero; nothing is read,
	/// so the allocator view shares its address with the container.
	/// </summary>
	internal unsafe static NativeLayouts.fyi* GetAllocator(NativeLayouts.fwe* h)
	{
		return (NativeLayouts.fyi*)h;
	}

	internal unsafe static NativeLayouts.fyi* GetAllocatorView(NativeLayouts.fwe* h)
	{
		return (NativeLayouts.fyi*)h;
	}

	/// <summary>
	/// Copies the leading 8-byte word of h into n and returns n, so the call can be chained on the
	/// destination; h is left as it was.
	/// </summary>
	internal unsafe static NativeLayouts.EightByteRecord37* CopyLong(NativeLayouts.fwe* h, NativeLayouts.EightByteRecord37* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Treats the handle's first field as a stored fwt pointer and returns that field's address, so
	/// writes through the result change the handle itself.
	/// </summary>
	internal unsafe static NativeLayouts.fwt** GetStoragePointer(CoreRuntime.ResettableHandleC* h)
	{
		return (NativeLayouts.fwt**)h;
	}

	/// <summary>
	/// Neither the allocator h nor the element count is used; only the block address p reaches
	/// bhuf.
	/// </summary>
	internal unsafe static void Deallocate(CoreRuntime.fws* h, void* p, ulong __unnamed001)
	{
		bhuf(p);
	}

	/// <summary>
	/// Writes _Pnode into the first pointer-sized slot of h and returns h; _Plist is accepted but
	/// never stored or read.
	/// </summary>
	internal unsafe static NativeLayouts.fxx* SetNodePointer(NativeLayouts.fxx* h, NativeLayouts.fyf* _Pnode, NativeLayouts.fyg* _Plist)
	{
		*(NativeLayouts.fyf**)h = _Pnode;
		return h;
	}

	/// <summary>
	/// Loads the node address held in h's first slot and returns the byte 32 past it. For example,
	/// a node stored at 4096 yields a value pointer of 4128.
	/// </summary>
	internal unsafe static NativeLayouts.NativeMatrix64* GetNodeValue(NativeLayouts.fod* h)
	{
		return (NativeLayouts.NativeMatrix64*)(*(byte**)h + 32);
	}

	/// <summary>
	/// Same single-word comparison as the other AreEqual overloads: only the first 8 bytes, read as
	/// a long, decide the result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreEqual(NativeLayouts.EightByteRecord28* h, NativeLayouts.EightByteRecord28* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Steps the record in place through bdic on an fxx view of the same address, and returns h for
	/// chaining.
	/// </summary>
	internal unsafe static NativeLayouts.EightByteRecord28* Advance(NativeLayouts.EightByteRecord28* h)
	{
		bdic((NativeLayouts.fxx*)h);
		return h;
	}

	/// <summary>
	/// Like the fwe overloads, both views return the container address reinterpreted, here as an
	/// fyg.
	/// </summary>
	internal unsafe static NativeLayouts.fyg* GetAllocator(NativeLayouts.SixteenByteValue13* h)
	{
		return (NativeLayouts.fyg*)h;
	}

	internal unsafe static NativeLayouts.fyg* GetAllocatorView(NativeLayouts.SixteenByteValue13* h)
	{
		return (NativeLayouts.fyg*)h;
	}

	/// <summary>
	/// Copies only the first 8 bytes of the 16-byte value into n; the remaining 8 bytes are not
	/// carried over.
	/// </summary>
	internal unsafe static NativeLayouts.EightByteRecord28* CopyLong(NativeLayouts.SixteenByteValue13* h, NativeLayouts.EightByteRecord28* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Reinterprets the record's first field as a StorageBlock16M pointer slot and returns that
	/// slot's address.
	/// </summary>
	internal unsafe static NativeLayouts.StorageBlock16M** GetStoragePointer(CoreRuntime.EightByteRecord01* h)
	{
		return (NativeLayouts.StorageBlock16M**)h;
	}

	/// <summary>
	/// As with the fws overload, the allocator and the count are ignored and only p goes to bhuf.
	/// </summary>
	internal unsafe static void Deallocate(CoreRuntime.fxb* h, void* p, ulong __unnamed001)
	{
		bhuf(p);
	}

	/// <summary>
	/// Each AssignPointer overload stores _Ptr in the first pointer-sized slot of h and returns h;
	/// any pointer already in the slot is overwritten without being released.
	/// </summary>
	internal unsafe static NativeRuntimeCompat70.fum* AssignPointer(NativeRuntimeCompat70.fum* h, IfcPropertyPointer* _Ptr)
	{
		*(IfcPropertyPointer**)h = _Ptr;
		return h;
	}

	internal unsafe static NativeRuntimeCompat70.fuk* AssignPointer(NativeRuntimeCompat70.fuk* h, AetNativeHandle* _Ptr)
	{
		*(AetNativeHandle**)h = _Ptr;
		return h;
	}

	internal unsafe static NativeRuntimeCompat70.fuj* AssignPointer(NativeRuntimeCompat70.fuj* h, UVUtils.UV* _Ptr)
	{
		*(UVUtils.UV**)h = _Ptr;
		return h;
	}

	/// <summary>
	/// Equality of two fwb values rests only on their first 8-byte word.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool AreEqual(NativeRuntimeCompat70.fwb* h, NativeRuntimeCompat70.fwb* _Right)
	{
		return *(long*)h == *(long*)_Right;
	}

	/// <summary>
	/// Unlike CopyHandle below, the word read from h goes through bhmt first, and n receives bhmt's
	/// result rather than the raw value.
	/// </summary>
	internal unsafe static NativeRuntimeCompat70.fwb* ConvertHandle(AetNativeHandle* h, NativeRuntimeCompat70.fwb* n)
	{
		*(long*)n = bhmt(*(long*)h);
		return n;
	}

	/// <summary>
	/// Plain 8-byte copy from h to n with no conversion, the counterpart of ConvertHandle above.
	/// </summary>
	internal unsafe static NativeRuntimeCompat70.fwb* CopyHandle(AetNativeHandle* h, NativeRuntimeCompat70.fwb* n)
	{
		*(long*)n = *(long*)h;
		return n;
	}

	/// <summary>
	/// Deleting-destructor pattern: the contents are torn down through bdhm first, then delete runs
	/// with size 16 only when bit 0 of A_0 is set. With A_0 = 1 the object is torn down and
	/// deleted; with 0 or 2 it is only torn down. The original address is returned either way.
	/// </summary>
	internal unsafe static void* DestroyAndDelete(NativeLayouts.fwn* h, uint A_0)
	{
		bdhm((NativeLayouts.fwj*)h);
		if ((A_0 & 1u) != 0)
		{
			delete(h, 16ul);
		}
		return h;
	}

	/// <summary>
	/// Same flag rule as the fwn overload: bdht always runs, and delete with size 16 follows only
	/// when bit 0 of A_0 is set.
	/// </summary>
	internal unsafe static void* DestroyAndDelete(NativeLayouts.fwq* h, uint A_0)
	{
		bdht((NativeLayouts.fwg*)h);
		if ((A_0 & 1u) != 0)
		{
			delete(h, 16ul);
		}
		return h;
	}

	/// <summary>
	/// Teardown goes through bdia on an fwe view; bit 0 of A_0 alone decides whether delete with
	/// size 16 follows.
	/// </summary>
	internal unsafe static void* DestroyAndDelete(NativeLayouts.fwt* h, uint A_0)
	{
		bdia((NativeLayouts.fwe*)h);
		if ((A_0 & 1u) != 0)
		{
			delete(h, 16ul);
		}
		return h;
	}

	/// <summary>
	/// The block's contents are released by DestroyTree, which works on the same address viewed as
	/// a SixteenByteValue13, before the optional delete with size 16.
	/// </summary>
	internal unsafe static void* DestroyAndDelete(NativeLayouts.StorageBlock16M* h, uint A_0)
	{
		DestroyTree((NativeLayouts.SixteenByteValue13*)h);
		if ((A_0 & 1u) != 0)
		{
			delete(h, 16ul);
		}
		return h;
	}

	/// <summary>
	/// The Destroy overloads run the same teardown step as the matching DestroyAndDelete overloads
	/// but never call delete, so the storage stays allocated.
	/// </summary>
	internal unsafe static void Destroy(NativeLayouts.fwn* h)
	{
		bdhm((NativeLayouts.fwj*)h);
	}

	internal unsafe static void Destroy(NativeLayouts.fwq* h)
	{
		bdht((NativeLayouts.fwg*)h);
	}

	internal unsafe static void Destroy(NativeLayouts.fwt* h)
	{
		bdia((NativeLayouts.fwe*)h);
	}

	internal unsafe static void Destroy(NativeLayouts.StorageBlock16M* h)
	{
		DestroyTree((NativeLayouts.SixteenByteValue13*)h);
	}

	/// <summary>
	/// Each DestroyElement overload ignores its allocator argument and passes only the element
	/// pointer to its own teardown routine.
	/// </summary>
	internal unsafe static void DestroyElement(CoreRuntime.fxb* h, NativeLayouts.StorageBlock16M* p)
	{
		bdlx(p);
	}

	/// <summary>
	/// Forward overloads return their argument unchanged; they exist only as typed pass-throughs.
	/// </summary>
	internal unsafe static NativeLayouts.fod* Forward(NativeLayouts.fod* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyElement(CoreRuntime.fws* h, NativeLayouts.fwt* p)
	{
		bdlq(p);
	}

	internal unsafe static NativeLayouts.foe* Forward(NativeLayouts.foe* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyElement(CoreRuntime.fwp* h, NativeLayouts.fwq* p)
	{
		bdlj(p);
	}

	internal unsafe static NativeLayouts.fof* Forward(NativeLayouts.fof* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyElement(CoreRuntime.ewt* h, NativeLayouts.ewu* p)
	{
		bdmd(p);
	}

	internal unsafe static NativeLayouts.EightByteRecord46* Forward(NativeLayouts.EightByteRecord46* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void DestroyElement(CoreRuntime.fwm* h, NativeLayouts.fwn* p)
	{
		bdlc(p);
	}

	internal unsafe static NativeLayouts.fog* Forward(NativeLayouts.fog* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeEmptyHandle* Forward(NativeEmptyHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeReferenceHandle* Forward(NativeReferenceHandle* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// AddressOf and Unfancy are identity functions for these layouts: the pointer already is the
	/// address, so nothing is computed.
	/// </summary>
	internal unsafe static NativeLayouts.fym* AddressOf(NativeLayouts.fym* _Val)
	{
		return _Val;
	}

	internal unsafe static NativeLayouts.fym* Unfancy(NativeLayouts.fym* _Val)
	{
		return _Val;
	}

	internal unsafe static NativeLayouts.fyk* AddressOf(NativeLayouts.fyk* _Val)
	{
		return _Val;
	}

	internal unsafe static NativeLayouts.fyk* Unfancy(NativeLayouts.fyk* _Val)
	{
		return _Val;
	}

	internal unsafe static NativeLayouts.fyi* AddressOf(NativeLayouts.fyi* _Val)
	{
		return _Val;
	}

	internal unsafe static NativeLayouts.fyi* Unfancy(NativeLayouts.fyi* _Val)
	{
		return _Val;
	}

	internal unsafe static NativeLayouts.fyg* AddressOf(NativeLayouts.fyg* _Val)
	{
		return _Val;
	}

	internal unsafe static NativeLayouts.fyg* Unfancy(NativeLayouts.fyg* _Val)
	{
		return _Val;
	}

	internal unsafe static IfcPropertyPointer* Forward(IfcPropertyPointer* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Every GetKey overload returns its first argument; the second argument is never read, and the
	/// overloads differ only in its type.
	/// </summary>
	internal unsafe static GUIDvalue* GetKey(GUIDvalue* _Val, GUIDvalue* __unnamed001)
	{
		return _Val;
	}

	internal unsafe static ElementId* GetKey(ElementId* _Val, ElementId* __unnamed001)
	{
		return _Val;
	}

	internal unsafe static ElementId* GetKey(ElementId* _Val, GUIDvalue* __unnamed001)
	{
		return _Val;
	}

	internal unsafe static GUIDvalue* GetKey(GUIDvalue* _Val, XYZUtils.XYZ* __unnamed001)
	{
		return _Val;
	}

	internal unsafe static ExportIFCCategoryKey* GetKey(ExportIFCCategoryKey* _Val, ExportIFCCategoryInfo* __unnamed001)
	{
		return _Val;
	}

	/// <summary>
	/// Unlike the offset-32 lookups, this layout's value starts 28 bytes past the node address. A
	/// node at 4096 yields 4124.
	/// </summary>
	internal unsafe static NativeLayouts.fvk* GetNodeValue(NativeLayouts.EightByteRecord36* h)
	{
		return (NativeLayouts.fvk*)(*(byte**)h + 28);
	}

	/// <summary>
	/// The GetTreeData overloads reinterpret the container at offset zero as its tree-data view; no
	/// field is read.
	/// </summary>
	internal unsafe static fzo* GetTreeData(NativeLayouts.fwj* h)
	{
		return (fzo*)h;
	}

	/// <summary>
	/// Gets room for nObjects elements from bhug, passing element size 16 separately, so the byte
	/// total is not computed here.
	/// </summary>
	internal unsafe static NativeLayouts.fwn* Allocate(CoreRuntime.fwm* h, ulong nObjects)
	{
		return (NativeLayouts.fwn*)bhug(nObjects, 16ul);
	}

	/// <summary>
	/// Value lookup for EightByteRecord25: dereferences the stored node pointer and adds 32 bytes.
	/// </summary>
	internal unsafe static NativeLayouts.fvn* GetNodeValue(NativeLayouts.EightByteRecord25* h)
	{
		return (NativeLayouts.fvn*)(*(byte**)h + 32);
	}

	internal unsafe static fzj* GetTreeData(NativeLayouts.fwg* h)
	{
		return (fzj*)h;
	}

	internal unsafe static NativeLayouts.fwq* Allocate(CoreRuntime.fwp* h, ulong nObjects)
	{
		return (NativeLayouts.fwq*)bhug(nObjects, 16ul);
	}

	/// <summary>
	/// Transfers ownership: reads o's pointer, clears o, then stores the pointer in h. Reading
	/// before clearing keeps the self-move case intact: when h and o are the same address, the
	/// final store puts the pointer back.
	/// </summary>
	internal unsafe static NativeEmptyHandle* StoreSteelHistoryPointer(NativeEmptyHandle* h, NativeEmptyHandle* o)
	{
		SteelElementGeometryHistoryData* n = *(SteelElementGeometryHistoryData**)o;
		*(SteelElementGeometryHistoryData**)o = null;
		*(SteelElementGeometryHistoryData**)h = n;
		return h;
	}

	/// <summary>
	/// Value lookup for EightByteRecord37 nodes, also at 32 bytes past the node pointer.
	/// </summary>
	internal unsafe static NativeLayouts.fvq* GetNodeValue(NativeLayouts.EightByteRecord37* h)
	{
		return (NativeLayouts.fvq*)(*(byte**)h + 32);
	}

	internal unsafe static fzg* GetTreeData(NativeLayouts.fwe* h)
	{
		return (fzg*)h;
	}

	internal unsafe static NativeLayouts.fwt* Allocate(CoreRuntime.fws* h, ulong nObjects)
	{
		return (NativeLayouts.fwt*)bhug(nObjects, 16ul);
	}

	/// <summary>
	/// Same +32 lookup for EightByteRecord28, viewed as a NativeMatrix64; AsCategoryKey later
	/// reinterprets that value as an ExportIFCCategoryKey.
	/// </summary>
	internal unsafe static NativeLayouts.NativeMatrix64* GetNodeValue(NativeLayouts.EightByteRecord28* h)
	{
		return (NativeLayouts.NativeMatrix64*)(*(byte**)h + 32);
	}

	internal unsafe static fzd* GetTreeData(NativeLayouts.SixteenByteValue13* h)
	{
		return (fzd*)h;
	}

	/// <summary>
	/// Passes the same address to bdkl twice, once as the fyg view and once as the fzd tree-data
	/// view, so the allocator view and the tree share storage.
	/// </summary>
	internal unsafe static void DestroyTree(NativeLayouts.SixteenByteValue13* h)
	{
		bdkl((NativeLayouts.fyg*)h, (fzd*)h);
	}

	/// <summary>
	/// Allocation for StorageBlock16M, with the same 16-byte element size as the other Allocate
	/// overloads.
	/// </summary>
	internal unsafe static NativeLayouts.StorageBlock16M* Allocate(CoreRuntime.fxb* h, ulong nObjects)
	{
		return (NativeLayouts.StorageBlock16M*)bhug(nObjects, 16ul);
	}

	/// <summary>
	/// Same move pattern as StoreSteelHistoryPointer, for ExternalResourceLoadData: o is left null
	/// and h holds the pointer.
	/// </summary>
	internal unsafe static IfcPropertyPointer* StoreResourceLoadDataPointer(IfcPropertyPointer* h, IfcPropertyPointer* o)
	{
		ExternalResourceLoadData* n = *(ExternalResourceLoadData**)o;
		*(ExternalResourceLoadData**)o = null;
		*(ExternalResourceLoadData**)h = n;
		return h;
	}

	/// <summary>
	/// Moves a Pick pointer from o to h and clears o. Any pointer h held before is overwritten
	/// without release.
	/// </summary>
	internal unsafe static NativeReferenceHandle* StorePickPointer(NativeReferenceHandle* h, NativeReferenceHandle* o)
	{
		Pick* n = *(Pick**)o;
		*(Pick**)o = null;
		*(Pick**)h = n;
		return h;
	}

	internal unsafe static NativeLayouts.ewu* Allocate(CoreRuntime.ewt* h, ulong nObjects)
	{
		return (NativeLayouts.ewu*)bhug(nObjects, 16ul);
	}

	/// <summary>
	/// Stores an XYZ pointer in an fwb slot; the counterpart AreEqual compares such slots by this
	/// single word.
	/// </summary>
	internal unsafe static NativeRuntimeCompat70.fwb* AssignPointer(NativeRuntimeCompat70.fwb* h, XYZUtils.XYZ* _Ptr)
	{
		*(XYZUtils.XYZ**)h = _Ptr;
		return h;
	}

	/// <summary>
	/// Treats a NativeMatrix64 value as an ExportIFCCategoryKey at the same address, so the key
	/// must sit at the start of the value.
	/// </summary>
	internal unsafe static ExportIFCCategoryKey* AsCategoryKey(NativeLayouts.NativeMatrix64* _Val)
	{
		return (ExportIFCCategoryKey*)_Val;
	}

	internal unsafe static NativeLayouts.fyf** ForwardPointer(NativeLayouts.fyf** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.NativeMatrix64* AddressOf(NativeLayouts.NativeMatrix64* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Passes the allocator view along with the slot, key and info to bdmf, which builds the node
	/// value; compare the GUID overload below, which drops the allocator.
	/// </summary>
	internal unsafe static void ConstructValue(fzd* _Al, NativeLayouts.NativeMatrix64* _Ptr, ExportIFCCategoryKey* h, ExportIFCCategoryInfo* n)
	{
		bdmf(_Al, _Ptr, h, n);
	}

	/// <summary>
	/// CopyPointer overloads copy the pointer value from h into _Obj; the pointee is shared, not
	/// duplicated.
	/// </summary>
	internal unsafe static void CopyPointer(NativeLayouts.fyf** _Obj, NativeLayouts.fyf** h)
	{
		*_Obj = *h;
	}

	internal unsafe static NativeLayouts.fyf** MovePointer(NativeLayouts.fyf** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads an fvq value as a GUIDvalue at offset zero.
	/// </summary>
	internal unsafe static GUIDvalue* AsGuid(NativeLayouts.fvq* _Val)
	{
		return (GUIDvalue*)_Val;
	}

	internal unsafe static NativeLayouts.fyh** ForwardPointer(NativeLayouts.fyh** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.fvq* AddressOf(NativeLayouts.fvq* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The allocator _Al is not passed on; bdoh builds the value at _Ptr from the GUID and the XYZ.
	/// </summary>
	internal unsafe static void ConstructValue(fzg* _Al, NativeLayouts.fvq* _Ptr, GUIDvalue* h, XYZUtils.XYZ* n)
	{
		bdoh(_Ptr, h, n);
	}

	internal unsafe static void CopyPointer(NativeLayouts.fyh** _Obj, NativeLayouts.fyh** h)
	{
		*_Obj = *h;
	}

	internal unsafe static NativeLayouts.fyh** MovePointer(NativeLayouts.fyh** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads an fvn node value as an ElementId at the same address.
	/// </summary>
	internal unsafe static ElementId* AsElementId(NativeLayouts.fvn* _Val)
	{
		return (ElementId*)_Val;
	}

	internal unsafe static NativeLayouts.fyj** ForwardPointer(NativeLayouts.fyj** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.fvn* AddressOf(NativeLayouts.fvn* _Val)
	{
		return _Val;
	}

	internal unsafe static void CopyPointer(NativeLayouts.fyj** _Obj, NativeLayouts.fyj** h)
	{
		*_Obj = *h;
	}

	internal unsafe static NativeLayouts.fyj** MovePointer(NativeLayouts.fyj** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reinterprets an eve value as an ElementId without copying.
	/// </summary>
	internal unsafe static ElementId* AsElementId(NativeLayouts.eve* _Val)
	{
		return (ElementId*)_Val;
	}

	internal unsafe static NativeLayouts.exw** ForwardPointer(NativeLayouts.exw** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void CopyPointer(NativeLayouts.exw** _Obj, NativeLayouts.exw** h)
	{
		*_Obj = *h;
	}

	internal unsafe static NativeLayouts.exw** MovePointer(NativeLayouts.exw** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// fvk values, found 28 bytes into a node, are read as GUIDvalue here.
	/// </summary>
	internal unsafe static GUIDvalue* AsGuid(NativeLayouts.fvk* _Val)
	{
		return (GUIDvalue*)_Val;
	}

	internal unsafe static NativeLayouts.fyl** ForwardPointer(NativeLayouts.fyl** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.fvk* AddressOf(NativeLayouts.fvk* _Val)
	{
		return _Val;
	}

	internal unsafe static void CopyPointer(NativeLayouts.fyl** _Obj, NativeLayouts.fyl** h)
	{
		*_Obj = *h;
	}

	internal unsafe static NativeLayouts.fyl** MovePointer(NativeLayouts.fyl** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Exchange stores the pointer read through _New_val, cast to fyl, into _Val and returns the
	/// old pointer; the caller then owns what was replaced.
	/// </summary>
	internal unsafe static NativeLayouts.fyl* Exchange(NativeLayouts.fyl** _Val, void** _New_val)
	{
		NativeLayouts.fyl* previous = *_Val;
		*_Val = (NativeLayouts.fyl*)*_New_val;
		return previous;
	}

	/// <summary>
	/// Has no body, so destroying the slot leaves both its value and the node it points to
	/// untouched.
	/// </summary>
	internal unsafe static void DestroyPointer(NativeLayouts.fyl** _Obj)
	{
	}

	/// <summary>
	/// No teardown runs for fvk values, so releasing such a node involves no per-value step here.
	/// </summary>
	internal unsafe static void DestroyValue(fzo* _Al, NativeLayouts.fvk* _Ptr)
	{
	}

	/// <summary>
	/// Same swap-in-and-return-old rule as the fyl Exchange, typed for exw.
	/// </summary>
	internal unsafe static NativeLayouts.exw* Exchange(NativeLayouts.exw** _Val, void** _New_val)
	{
		NativeLayouts.exw* previous = *_Val;
		*_Val = (NativeLayouts.exw*)*_New_val;
		return previous;
	}

	internal unsafe static NativeLayouts.fyj* Exchange(NativeLayouts.fyj** _Val, void** _New_val)
	{
		NativeLayouts.fyj* previous = *_Val;
		*_Val = (NativeLayouts.fyj*)*_New_val;
		return previous;
	}

	/// <summary>
	/// Empty, like the other DestroyPointer overloads.
	/// </summary>
	internal unsafe static void DestroyPointer(NativeLayouts.fyj** _Obj)
	{
	}

	/// <summary>
	/// fvn values get no teardown step.
	/// </summary>
	internal unsafe static void DestroyValue(fzj* _Al, NativeLayouts.fvn* _Ptr)
	{
	}

	internal unsafe static NativeLayouts.fyh* Exchange(NativeLayouts.fyh** _Val, void** _New_val)
	{
		NativeLayouts.fyh* previous = *_Val;
		*_Val = (NativeLayouts.fyh*)*_New_val;
		return previous;
	}

	internal unsafe static void DestroyPointer(NativeLayouts.fyh** _Obj)
	{
	}

	/// <summary>
	/// fvq values also get no teardown step, though ConstructValue builds them through bdoh.
	/// </summary>
	internal unsafe static void DestroyValue(fzg* _Al, NativeLayouts.fvq* _Ptr)
	{
	}

	internal unsafe static NativeLayouts.fyf* Exchange(NativeLayouts.fyf** _Val, void** _New_val)
	{
		NativeLayouts.fyf* previous = *_Val;
		*_Val = (NativeLayouts.fyf*)*_New_val;
		return previous;
	}

	internal unsafe static void DestroyPointer(NativeLayouts.fyf** _Obj)
	{
	}

	/// <summary>
	/// The ViewAsTree overloads reinterpret a 16-byte block at offset zero as the matching
	/// tree-data type.
	/// </summary>
	internal unsafe static fzo* ViewAsTree(NativeLayouts.NativeBlock16Bytes105* h)
	{
		return (fzo*)h;
	}

	/// <summary>
	/// ViewAsNode returns the same address as a NativeNodeHandle, so the node handle is the
	/// container's first field.
	/// </summary>
	internal unsafe static NativeLayouts.NativeNodeHandle* ViewAsNode(NativeLayouts.fwj* h)
	{
		return (NativeLayouts.NativeNodeHandle*)h;
	}

	internal unsafe static fzj* ViewAsTree(NativeLayouts.NativeBlock16Bytes089* h)
	{
		return (fzj*)h;
	}

	internal unsafe static NativeLayouts.FunctorRef* ViewAsFunctor(NativeLayouts.fwg* h)
	{
		return (NativeLayouts.FunctorRef*)h;
	}

	internal unsafe static fzg* ViewAsTree(NativeLayouts.NativeBlock16Bytes108* h)
	{
		return (fzg*)h;
	}

	internal unsafe static NativeLayouts.NativeNodeHandle* ViewAsNode(NativeLayouts.fwe* h)
	{
		return (NativeLayouts.NativeNodeHandle*)h;
	}

	internal unsafe static fzd* ViewAsTree(NativeLayouts.NativeBlock16Bytes098* h)
	{
		return (fzd*)h;
	}

	/// <summary>
	/// The comparer view is the container address itself; IsLess below never reads it.
	/// </summary>
	internal unsafe static NativeLayouts.gbd* ViewAsComparer(NativeLayouts.SixteenByteValue13* h)
	{
		return (NativeLayouts.gbd*)h;
	}

	/// <summary>
	/// Ordering of category keys comes entirely from blme on the two keys; the comparer argument h
	/// is ignored.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLess(NativeLayouts.gbd* h, ExportIFCCategoryKey* _Left, ExportIFCCategoryKey* _Right)
	{
		return blme(_Left, _Right);
	}

	internal unsafe static NativeLayouts.FunctorRef* ViewAsFunctor(NativeLayouts.exp* h)
	{
		return (NativeLayouts.FunctorRef*)h;
	}

	internal unsafe static NativeLayouts.fyf** AddressOfPointer(NativeLayouts.fyf** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Identical in effect to the ConstructValue overload for fzg: the tree-data argument is
	/// dropped and bdoh builds the value.
	/// </summary>
	internal unsafe static void ConstructNodeValue(fzg* h, NativeLayouts.fvq* p, GUIDvalue* n, XYZUtils.XYZ* o)
	{
		bdoh(p, n, o);
	}

	internal unsafe static NativeLayouts.fyh** AddressOfPointer(NativeLayouts.fyh** _Val)
	{
		return _Val;
	}

	internal unsafe static NativeLayouts.fyj** AddressOfPointer(NativeLayouts.fyj** _Val)
	{
		return _Val;
	}

	internal unsafe static NativeLayouts.exw** AddressOfPointer(NativeLayouts.exw** _Val)
	{
		return _Val;
	}

	internal unsafe static NativeLayouts.fyl** AddressOfPointer(NativeLayouts.fyl** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// The DestroyNodeValue overloads have no body; node values of these three kinds are left as
	/// they are.
	/// </summary>
	internal unsafe static void DestroyNodeValue(fzo* h, NativeLayouts.fvk* p)
	{
	}

	internal unsafe static void DestroyNodeValue(fzj* h, NativeLayouts.fvn* p)
	{
	}

	internal unsafe static void DestroyNodeValue(fzg* h, NativeLayouts.fvq* p)
	{
	}

	internal unsafe static NativeLayouts.NativeNodeHandle* ViewAsNode(NativeLayouts.NativeBlock16Bytes031* h)
	{
		return (NativeLayouts.NativeNodeHandle*)h;
	}

	/// <summary>
	/// Each GetMaxSize overload returns whatever limit its helper reports for that tree-data view,
	/// as a uint.
	/// </summary>
	internal unsafe static uint GetMaxSize(fzo* _Al)
	{
		return bdoz(_Al);
	}

	/// <summary>
	/// GetTreeDataForSize gives the same zero-offset reinterpretation as GetTreeData and is paired
	/// with GetMaxSize.
	/// </summary>
	internal unsafe static fzo* GetTreeDataForSize(NativeLayouts.fwj* h)
	{
		return (fzo*)h;
	}

	internal unsafe static NativeLayouts.FunctorRef* ViewAsFunctor(NativeLayouts.NativeBlock16Bytes017* h)
	{
		return (NativeLayouts.FunctorRef*)h;
	}

	internal unsafe static uint GetMaxSize(fzj* _Al)
	{
		return bdpd(_Al);
	}

	internal unsafe static fzj* GetTreeDataForSize(NativeLayouts.fwg* h)
	{
		return (fzj*)h;
	}

	internal unsafe static NativeLayouts.NativeNodeHandle* ViewAsNode(NativeLayouts.NativeBlock16Bytes032* h)
	{
		return (NativeLayouts.NativeNodeHandle*)h;
	}

	internal unsafe static uint GetMaxSize(fzg* _Al)
	{
		return bdph(_Al);
	}

	internal unsafe static fzg* GetTreeDataForSize(NativeLayouts.fwe* h)
	{
		return (fzg*)h;
	}

	internal unsafe static NativeLayouts.gbd* ViewAsComparer(NativeLayouts.NativeBlock16Bytes023* h)
	{
		return (NativeLayouts.gbd*)h;
	}

	internal unsafe static uint GetMaxSize(fzd* _Al)
	{
		return bdpl(_Al);
	}

	internal unsafe static fzd* GetTreeDataForSize(NativeLayouts.SixteenByteValue13* h)
	{
		return (fzd*)h;
	}

	internal unsafe static NativeLayouts.FunctorRef* ViewAsFunctor(NativeLayouts.NativeBlock16Bytes016* h)
	{
		return (NativeLayouts.FunctorRef*)h;
	}

	internal unsafe static uint GetMaxSize(ezl* _Al)
	{
		return bdpo(_Al);
	}

	internal unsafe static ezl* ViewAsTree(NativeLayouts.exp* h)
	{
		return (ezl*)h;
	}

	/// <summary>
	/// ExchangeWith differs from Exchange only in taking a typed source slot, so no cast is applied
	/// to the new value.
	/// </summary>
	internal unsafe static NativeLayouts.fyl* ExchangeWith(NativeLayouts.fyl** _Val, NativeLayouts.fyl** _New_val)
	{
		NativeLayouts.fyl* previous = *_Val;
		*_Val = *_New_val;
		return previous;
	}

	internal unsafe static NativeLayouts.fyj* ExchangeWith(NativeLayouts.fyj** _Val, NativeLayouts.fyj** _New_val)
	{
		NativeLayouts.fyj* previous = *_Val;
		*_Val = *_New_val;
		return previous;
	}

	internal unsafe static NativeLayouts.fyh* ExchangeWith(NativeLayouts.fyh** _Val, NativeLayouts.fyh** _New_val)
	{
		NativeLayouts.fyh* previous = *_Val;
		*_Val = *_New_val;
		return previous;
	}

	internal unsafe static NativeLayouts.fyf* ExchangeWith(NativeLayouts.fyf** _Val, NativeLayouts.fyf** _New_val)
	{
		NativeLayouts.fyf* previous = *_Val;
		*_Val = *_New_val;
		return previous;
	}

	/// <summary>
	/// The initialization views return the block as the tree-data type that InitializeHead then
	/// uses.
	/// </summary>
	internal unsafe static fzo* ViewAsTreeForInit(NativeLayouts.NativeBlock16Bytes105* h)
	{
		return (fzo*)h;
	}

	/// <summary>
	/// Calls bdpy on the same address viewed as tree data, then writes the returned pointer into
	/// h's first slot. bdpy therefore runs before the slot is overwritten, and anything previously
	/// in that slot is lost.
	/// </summary>
	internal unsafe static void InitializeHead(NativeLayouts.fwj* h)
	{
		*(void**)h = bdpy((fzo*)h);
	}

	internal unsafe static fzj* ViewAsTreeForInit(NativeLayouts.NativeBlock16Bytes089* h)
	{
		return (fzj*)h;
	}

	/// <summary>
	/// Same head setup for fwg, with bdpz supplying the pointer.
	/// </summary>
	internal unsafe static void InitializeHead(NativeLayouts.fwg* h)
	{
		*(void**)h = bdpz((fzj*)h);
	}

	internal unsafe static fzg* ViewAsTreeForInit(NativeLayouts.NativeBlock16Bytes108* h)
	{
		return (fzg*)h;
	}

	/// <summary>
	/// Same head setup for fwe, with bdqa supplying the pointer.
	/// </summary>
	internal unsafe static void InitializeHead(NativeLayouts.fwe* h)
	{
		*(void**)h = bdqa((fzg*)h);
	}

	internal unsafe static fzd* ViewAsTreeForInit(NativeLayouts.NativeBlock16Bytes098* h)
	{
		return (fzd*)h;
	}

	/// <summary>
	/// Same head setup for SixteenByteValue13, with bdqb; the tree lookups and DestroyTree all use
	/// this first slot.
	/// </summary>
	internal unsafe static void InitializeHead(NativeLayouts.SixteenByteValue13* h)
	{
		*(void**)h = bdqb((fzd*)h);
	}

	internal unsafe static ezl* ViewAsTreeForInit(NativeLayouts.NativeBlock16Bytes086* h)
	{
		return (ezl*)h;
	}

	/// <summary>
	/// Same head setup for exp, with bdqc supplying the pointer.
	/// </summary>
	internal unsafe static void InitializeHead(NativeLayouts.exp* h)
	{
		*(void**)h = bdqc((ezl*)h);
	}

	internal unsafe static NativeLayouts.NativeNodeHandle* Forward(NativeLayouts.NativeNodeHandle* _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.gbd* Forward(NativeLayouts.gbd* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// AssignStoredPointer copies one pointer slot into another, with the same effect as
	/// CopyPointer; no ownership is transferred and h is unchanged.
	/// </summary>
	internal unsafe static void AssignStoredPointer(NativeLayouts.fyl** _Obj, NativeLayouts.fyl** h)
	{
		*_Obj = *h;
	}

	internal unsafe static void AssignStoredPointer(NativeLayouts.fyj** _Obj, NativeLayouts.fyj** h)
	{
		*_Obj = *h;
	}

	internal unsafe static void AssignStoredPointer(NativeLayouts.fyh** _Obj, NativeLayouts.fyh** h)
	{
		*_Obj = *h;
	}

	internal unsafe static void AssignStoredPointer(NativeLayouts.fyf** _Obj, NativeLayouts.fyf** h)
	{
		*_Obj = *h;
	}

	internal unsafe static void AssignStoredPointer(NativeLayouts.exw** _Obj, NativeLayouts.exw** h)
	{
		*_Obj = *h;
	}

	/// <summary>
	/// Identity overloads return the tree-data pointer unchanged.
	/// </summary>
	internal unsafe static fzo* Identity(fzo* h)
	{
		return h;
	}

	internal unsafe static fzj* Identity(fzj* h)
	{
		return h;
	}

	internal unsafe static fzg* Identity(fzg* h)
	{
		return h;
	}

	internal unsafe static fzd* Identity(fzd* h)
	{
		return h;
	}

	internal unsafe static ezl* Identity(ezl* h)
	{
		return h;
	}

	/// <summary>
	/// ForwardArgument overloads return the slot address unchanged.
	/// </summary>
	internal unsafe static NativeLayouts.fyl** ForwardArgument(NativeLayouts.fyl** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.fyj** ForwardArgument(NativeLayouts.fyj** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.fyh** ForwardArgument(NativeLayouts.fyh** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.fyf** ForwardArgument(NativeLayouts.fyf** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NativeLayouts.exw** ForwardArgument(NativeLayouts.exw** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Converts the element count to bytes at 24 per element and gives bdtq that same figure as
	/// both the destination size and the copy length. For example, a count of 3 gives 72 bytes.
	/// </summary>
	internal unsafe static void CopyElementsOf24Bytes(void* toObj, void* fromObj, ulong count)
	{
		ulong byteCount = count * 24;
		bdtq(toObj, byteCount, fromObj, byteCount);
	}

	/// <summary>
	/// The 16-byte variant: a count of 4 copies 64 bytes, with destination size and length again
	/// equal.
	/// </summary>
	internal unsafe static void CopyElementsOf16Bytes(void* toObj, void* fromObj, ulong count)
	{
		ulong byteCount = count * 16;
		bdtq(toObj, byteCount, fromObj, byteCount);
	}

	internal unsafe static XYZUtils.XYZ** ForwardPointer(XYZUtils.XYZ** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Swaps the two XYZ pointers through a temporary; only the pointer values change places, not
	/// the coordinates.
	/// </summary>
	internal unsafe static void SwapPointers(XYZUtils.XYZ** _Left, XYZUtils.XYZ** _Right)
	{
		XYZUtils.XYZ* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Clears h's first slot before bdtl moves from other, so bdtl starts from a null pointer
	/// rather than whatever bytes h held.
	/// </summary>
	internal unsafe static AetNativeHandle* MoveConstruct(AetNativeHandle* h, AetNativeHandle* other)
	{
		*(void**)h = null;
		bdtl(h, other);
		return h;
	}

	/// <summary>
	/// DiscardBlock and DiscardArray have no body, so calling them leaves the memory in place.
	/// </summary>
	internal unsafe static void DiscardBlock(ulong A_0, void* A_1)
	{
	}

	internal unsafe static void DiscardArray(ulong A_0, void* A_1)
	{
	}

	/// <summary>
	/// This three-argument delete has no body, so nothing is freed through it.
	/// </summary>
	internal unsafe static void delete(void* A_0, void* A_1, NativeBridge.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Placement form: no memory is obtained, the size argument is ignored, and the given address
	/// is returned as is.
	/// </summary>
	internal unsafe static void* AllocatePlaced(ulong __unnamed000, void* _Where, NativeBridge.__clr_placement_new_t __unnamed002)
	{
		return _Where;
	}

	/// <summary>
	/// Null handling depends on convParam. With no convParam the call returns and leaves *nativeObj
	/// unchanged. With option SetToNullptr the output is set to null. Any other option throws. A
	/// non-null proxy hands over the native pointer it wraps.
	/// </summary>
	internal unsafe static void ConvertKeyBasedTreeEntriesLoadResultsToNative(KeyBasedTreeEntriesLoadResultsProxy managedObj, KeyBasedTreeEntriesLoadResults** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.SetToNullptr)
			{
				*nativeObj = null;
				return;
			}
			// The exception carries a FunctionIdProxy naming the converter routine, plus the
			// parameter's ArgName and its text form.
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIKeyBasedTreeEntriesLoadResultsProxyTypeConverter.h", 82, "APIKeyBasedTreeEntriesLoadResultsProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsKeyBasedTreeEntriesLoadResults();
	}

	/// <summary>
	/// Same three-way null rule as the load-results converter, applied to a single tree entry.
	/// </summary>
	internal unsafe static void ConvertKeyBasedTreeEntryToNative(KeyBasedTreeEntryProxy managedObj, KeyBasedTreeEntry** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		if (managedObj == null)
		{
			if (convParam == null)
			{
				return;
			}
			if (convParam.Option == ManagedProxyToNativeOption.SetToNullptr)
			{
				*nativeObj = null;
				return;
			}
			// Thrown when a null proxy meets any option other than SetToNullptr.
			throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIKeyBasedTreeEntryProxyTypeConverter.h", 79, "APIKeyBasedTreeEntryProxyTypeConverter::ManagedToNative"), convParam.ArgName, convParam.ToString());
		}
		*nativeObj = managedObj.getNativeObjectAsKeyBasedTreeEntry();
	}

	/// <summary>
	/// The Creator methods wrap the native pointer in a new proxy and pass the owned flag through
	/// unchanged; no null test is made.
	/// </summary>
	internal unsafe static object KeyBasedTreeEntriesLoadContentProxy_KeyBasedTreeEntriesLoadContent_Creator(KeyBasedTreeEntriesLoadContent* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new KeyBasedTreeEntriesLoadContentProxy(pNativeObj, owned);
	}

	/// <summary>
	/// The whole conversion is handed to bduc, which fills managedObj through the ref parameter.
	/// </summary>
	internal unsafe static void ConvertKeyBasedTreeEntryErrorToManaged(KeyBasedTreeEntryError* nativeObj, ref KeyBasedTreeEntryErrorProxy managedObj)
	{
		bduc(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The teardown through bmin always runs. When bit 0 of A_0 is set, bit 4 chooses the release
	/// path: clear calls bmgy, set calls delete with size 48. For example, A_0 = 1 goes to bmgy,
	/// A_0 = 5 to delete, and A_0 = 4 only tears down.
	/// </summary>
	internal unsafe static void* DestroyAndDelete(KeyBasedTreeEntriesLoadResults* h, uint A_0)
	{
		bmin(h);
		if ((A_0 & 1u) != 0)
		{
			if ((A_0 & 4u) == 0)
			{
				bmgy(h);
			}
			else
			{
				delete(h, 48ul);
			}
		}
		return h;
	}

	internal unsafe static object KeyBasedTreeEntriesProxy_KeyBasedTreeEntries_Creator(KeyBasedTreeEntries* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new KeyBasedTreeEntriesProxy(pNativeObj, owned);
	}

	/// <summary>
	/// Same bit-0 and bit-4 rule for entry errors, with bmia tearing down and either bmgu or delete
	/// with size 24 releasing.
	/// </summary>
	internal unsafe static void* DestroyAndDelete(KeyBasedTreeEntryError* h, uint A_0)
	{
		bmia(h);
		if ((A_0 & 1u) != 0)
		{
			if ((A_0 & 4u) == 0)
			{
				bmgu(h);
			}
			else
			{
				delete(h, 24ul);
			}
		}
		return h;
	}

	/// <summary>
	/// Only bit 0 matters here: after bmgz, delete with size 32 runs when it is set.
	/// </summary>
	internal unsafe static void* DestroyAndDelete(KeyBasedTreeEntriesIterator* h, uint A_0)
	{
		bmgz(h);
		if ((A_0 & 1u) != 0)
		{
			delete(h, 32ul);
		}
		return h;
	}

	internal unsafe static object KeyBasedTreeEntryProxy_KeyBasedTreeEntry_Creator(KeyBasedTreeEntry* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new KeyBasedTreeEntryProxy(pNativeObj, owned);
	}

	internal unsafe static object KeyBasedTreeEntryTableProxy_KeyBasedTreeEntryTable_Creator(KeyBasedTreeEntryTable* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new KeyBasedTreeEntryTableProxy(pNativeObj, owned);
	}

	internal unsafe static object KeynoteEntriesProxy_KeynoteEntries_Creator(KeynoteEntries* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new KeynoteEntriesProxy(pNativeObj, owned);
	}

	internal unsafe static object KeynoteEntryProxy_KeynoteEntry_Creator(KeynoteEntry* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new KeynoteEntryProxy(pNativeObj, owned);
	}

	internal unsafe static object KeynoteTableProxy_KeynoteTable_Creator(KeynoteTable* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
	{
		return new KeynoteTableProxy(pNativeObj, owned);
	}

	/// <summary>
	/// The handle counts as null when its first pointer slot is null; the second argument is never
	/// read.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNull(KeyBasedTreeEntriesHandle* x, void* __unnamed001)
	{
		return *(void**)x == null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNull(KeyBasedTreeEntryHandle* x, void* __unnamed001)
	{
		return *(void**)x == null;
	}

	/// <summary>
	/// The ref form only forwards; managedObj is never reassigned, so the caller's reference stays
	/// as it was.
	/// </summary>
	internal unsafe static void ConvertKeyBasedTreeEntryToNativeRef(ref KeyBasedTreeEntryProxy managedObj, KeyBasedTreeEntry** nativeObj, ManagedProxyToNativeParameter convParam)
	{
		ConvertKeyBasedTreeEntryToNative(managedObj, nativeObj, convParam);
	}

	/// <summary>
	/// A null native pointer sets the managed result to null without calling bdtw; otherwise bdtw
	/// fills managedObj.
	/// </summary>
	internal unsafe static void ConvertKeyBasedTreeEntriesToManaged(KeyBasedTreeEntriesHandle* nativeObj, ref KeyBasedTreeEntriesProxy managedObj)
	{
		if (*(void**)nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			bdtw(nativeObj, ref managedObj);
		}
	}

	/// <summary>
	/// Passes straight to bdtt with no null test of its own, unlike the handle-based converters.
	/// </summary>
	internal unsafe static void ConvertKeyBasedTreeEntriesLoadResultsToManaged(KeyBasedTreeEntriesLoadResults* nativeObj, ref KeyBasedTreeEntriesLoadResultsProxy managedObj)
	{
		bdtt(nativeObj, ref managedObj);
	}

	/// <summary>
	/// A default-initialized _api_proxytype_tag_arr is passed along with the list reference to
	/// bdwn.
	/// </summary>
	internal unsafe static void ConvertKeyBasedTreeEntryErrorsToManaged(LinkedNodeHandle* nativeObj, ref IList<KeyBasedTreeEntryErrorProxy> managedObj)
	{
		_api_proxytype_tag_arr tag = default(_api_proxytype_tag_arr);
		bdwn(nativeObj, ref managedObj, tag);
	}

	/// <summary>
	/// Plain numeric cast: the value is kept as is and no range check is made, so a number with no
	/// matching member passes through unchanged.
	/// </summary>
	internal unsafe static void ConvertKeyBasedTreeEntryErrorTypeToNative(ref KeyBasedTreeEntryErrorTypeProxy managedObj, KeyBasedTreeEntryErrorType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
	{
		*nativeObj = (KeyBasedTreeEntryErrorType.Enum)managedObj;
	}

	/// <summary>
	/// Reverse of the cast above, with the same no-check rule.
	/// </summary>
	internal unsafe static void ConvertKeyBasedTreeEntryErrorTypeToManaged(KeyBasedTreeEntryErrorType.Enum* nativeObj, ref KeyBasedTreeEntryErrorTypeProxy managedObj)
	{
		managedObj = (KeyBasedTreeEntryErrorTypeProxy)(*nativeObj);
	}

	/// <summary>
	/// Same null rule as the entries converter: null gives a null proxy, and anything else goes to
	/// bdtx.
	/// </summary>
	internal unsafe static void ConvertKeyBasedTreeEntryToManaged(KeyBasedTreeEntryHandle* nativeObj, ref KeyBasedTreeEntryProxy managedObj)
	{
		if (*(void**)nativeObj == null)
		{
			managedObj = null;
		}
		else
		{
			bdtx(nativeObj, ref managedObj);
		}
	}
}
