/*
 * Thin pointer-level helpers over native memory layouts, grouped into a few families. The
 * event-argument marshallers each hand their native pointer and managed proxy to one helper. The
 * observer wrappers each pass a different getter's result to bhyu. Many other methods read or
 * write only the first 8-byte word of a handle: iterators step 8 bytes through arrays, Begin
 * copies that word and End asks bhmt for the limit. Owner slots for lists and storage blocks start
 * at zero and are tested for zero; on reset, their contents are destroyed before the memory goes
 * to bhuf and the slot is zeroed. The 56- and 48-byte block allocators reject counts whose byte
 * size would overflow 64 bits, return null for zero, and choose aqso from 4096 bytes up and @new
 * below.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.DB.ExternalService;
using Autodesk.Revit.Proxy.DB.Macros;
using Autodesk.Revit.Proxy.DB.PointClouds;
using Autodesk.Revit.Proxy.DB.PointClouds.Formats;
using Autodesk.Revit.Proxy.Universal;

internal partial class Module1
{
	/// <summary>
	/// Every marshaller in this group has the same shape: it passes the native event-argument
	/// pointer and the managed proxy, by reference, to one helper that works on both. The third
	/// parameter is never read in the body.
	/// </summary>
	internal static unsafe void MarshalDocumentCreatingArgs(DocumentCreatingEventArgs* nativeObj, ref DocumentCreatingEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arob(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalDocumentClosedArgs(DocumentClosedEventArgs* nativeObj, ref DocumentClosedEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arny(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalDocumentClosingArgs(DocumentClosingEventArgs* nativeObj, ref DocumentClosingEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arnz(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalViewPrintedArgs(ViewPrintedEventArgs* nativeObj, ref ViewPrintedEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arqf(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalViewPrintingArgs(ViewPrintingEventArgs* nativeObj, ref ViewPrintingEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arqg(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalDocumentPrintedArgs(DocumentPrintedEventArgs* nativeObj, ref DocumentPrintedEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		aroe(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalDocumentPrintingArgs(DocumentPrintingEventArgs* nativeObj, ref DocumentPrintingEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arof(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalDocumentSavedAsArgs(DocumentSavedAsEventArgs* nativeObj, ref DocumentSavedAsEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		aroj(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalDocumentSavingAsArgs(DocumentSavingAsEventArgs* nativeObj, ref DocumentSavingAsEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arol(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalDocumentSavedArgs(DocumentSavedEventArgs* nativeObj, ref DocumentSavedEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arok(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalDocumentSavingArgs(DocumentSavingEventArgs* nativeObj, ref DocumentSavingEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arom(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalFailuresProcessingArgs(FailuresProcessingEventArgs* nativeObj, ref FailuresProcessingEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arpg(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalLoadLinkExceptionArgs(LoadLinkExceptionEventArgs* nativeObj, ref LoadLinkExceptionEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arpv(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalDocumentChangedArgs(DocumentChangedEventArgs* nativeObj, ref DocumentChangedEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arnx(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalExtendedApiConfigureArgs(ExtendedApiToConfigureEventArgs* nativeObj, ref ExtendedApiToConfigureEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arox(nativeObj, ref managedObj);
	}

	internal static unsafe void MarshalApplicationInitializedArgs(ApplicationInitializedEventArgs* nativeObj, ref ApplicationInitializedEventArgsProxy managedObj, _api_proxytype_tag_refclass _param2)
	{
		arnr(nativeObj, ref managedObj);
	}

	/// <summary>
	/// The allocator argument is not read. The block goes to delete together with 56, the same
	/// per-element size that AllocateBlock56 and GetBlock56ByteCount multiply by.
	/// </summary>
	internal static unsafe void FreeNodes56(NativeLayouts.cvp* _Al, NativeLayouts.dbo* _Ptr)
	{
		delete(_Ptr, 56uL);
	}

	/// <summary>
	/// Same as FreeNodes56, but with the 48-byte element size that AllocateBlock48 and
	/// GetBlock48ByteCount use.
	/// </summary>
	internal static unsafe void FreeNodes48(NativeLayouts.cvs* _Al, NativeLayouts.dba* _Ptr)
	{
		delete(_Ptr, 48uL);
	}

	/// <summary>
	/// Identity forwards like this one return their argument unchanged, so the pointee is neither
	/// copied nor touched.
	/// </summary>
	internal static unsafe NativeLayouts.cvn* ForwardValueA(NativeLayouts.cvn* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeLayouts.cvq* ForwardValueB(NativeLayouts.cvq* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Zeroing the first word marks the holder empty. GetTimer and GetTimerConst read that same
	/// word back as a BlockTimer pointer, so until something is stored there they return null.
	/// </summary>
	internal static unsafe dcc* InitTimerHolder(dcc* pThis)
	{
		*(long*)pThis = 0L;
		return pThis;
	}

	/// <summary>
	/// The iterator is only a pointer into the asset array, so two iterators are equal exactly when
	/// their first words hold the same address.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AssetIteratorNotEqual(NativeRuntimeCompat70.day* pThis, NativeRuntimeCompat70.day* _Right)
	{
		return *(long*)pThis != *(long*)_Right;
	}

	/// <summary>
	/// Adding 8 moves to the next pointer-sized slot; for example, an iterator at 0x2000 moves to
	/// 0x2008. Each slot holds a RenderingAsset pointer.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.day* AssetIteratorIncrement(NativeRuntimeCompat70.day* pThis)
	{
		*(long*)pThis += 8L;
		return pThis;
	}

	/// <summary>
	/// Returns the slot address itself, a RenderingAsset**. The caller reads through it to get the
	/// asset pointer.
	/// </summary>
	internal static unsafe RenderingAsset** AssetIteratorDereference(NativeRuntimeCompat70.day* pThis)
	{
		return (RenderingAsset**)(*(long*)pThis);
	}

	/// <summary>
	/// The allocator is treated as living at offset zero of the block, so the block pointer is
	/// reinterpreted rather than offset.
	/// </summary>
	internal static unsafe NativeLayouts.cvp* GetBlock56Allocator(NativeLayouts.StdBlock13* pThis)
	{
		return (NativeLayouts.cvp*)pThis;
	}

	/// <summary>
	/// Overwrites the first word with whatever auum returns for the same address viewed as the
	/// 56-byte allocator. Any pointer already in that word is not released first.
	/// </summary>
	internal static unsafe void ResetValue22(NativeLayouts.SixteenByteValue22* pThis)
	{
		*(long*)pThis = auum((NativeLayouts.cvp*)pThis);
	}

	internal static unsafe NativeLayouts.cvs* GetBlock48Allocator(NativeLayouts.StdBlock10* pThis)
	{
		return (NativeLayouts.cvs*)pThis;
	}

	/// <summary>
	/// Same pattern as ResetValue22, using auun and the 48-byte allocator view.
	/// </summary>
	internal static unsafe void ResetValue05(NativeLayouts.SixteenByteValue05* pThis)
	{
		*(long*)pThis = auun((NativeLayouts.cvs*)pThis);
	}

	/// <summary>
	/// Returns the opposite of auve for the same pair, so whatever auve counts as a match makes
	/// this false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RecordNotEqual(CoreRuntime.QuarryRecord* pThis, CoreRuntime.deg* x)
	{
		return !auve(pThis, x);
	}

	/// <summary>
	/// Node iterators mirror the asset iterators: one pointer word, compared by address and stepped
	/// 8 bytes per GNode pointer slot.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NodeIteratorNotEqual(NativeRuntimeCompat70.dav* pThis, NativeRuntimeCompat70.dav* _Right)
	{
		return *(long*)pThis != *(long*)_Right;
	}

	internal static unsafe NativeRuntimeCompat70.dav* NodeIteratorIncrement(NativeRuntimeCompat70.dav* pThis)
	{
		*(long*)pThis += 8L;
		return pThis;
	}

	internal static unsafe GNode** NodeIteratorDereference(NativeRuntimeCompat70.dav* pThis)
	{
		return (GNode**)(*(long*)pThis);
	}

	/// <summary>
	/// End stores bhmt applied to the list's first word, while GeometryListBegin copies that word
	/// unchanged. A traversal starts at Begin, steps with NodeIteratorIncrement and stops when
	/// NodeIteratorNotEqual against End turns false.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.dav* GeometryListEnd(NativeGeometryListHandleBnj* pThis, NativeRuntimeCompat70.dav* n)
	{
		*(long*)n = bhmt(*(long*)pThis);
		return n;
	}

	/// <summary>
	/// The caller supplies the iterator storage n. It is filled and returned, so the list handle
	/// itself is never changed.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.dav* GeometryListBegin(NativeGeometryListHandleBnj* pThis, NativeRuntimeCompat70.dav* n)
	{
		*(long*)n = *(long*)pThis;
		return n;
	}

	/// <summary>
	/// Asset-list bounds follow the same rule as the geometry list: bhmt of the first word for End,
	/// and the raw first word for Begin.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.day* AssetListEnd(NativeAssetListHandle* pThis, NativeRuntimeCompat70.day* n)
	{
		*(long*)n = bhmt(*(long*)pThis);
		return n;
	}

	internal static unsafe NativeRuntimeCompat70.day* AssetListBegin(NativeAssetListHandle* pThis, NativeRuntimeCompat70.day* n)
	{
		*(long*)n = *(long*)pThis;
		return n;
	}

	/// <summary>
	/// Releasing one of these single-word handles does nothing, so the pointee stays as it was.
	/// </summary>
	internal static unsafe void ReleaseDekHandle(CoreRuntime.dek* pThis)
	{
	}

	internal static unsafe CoreRuntime.dek* InitDekHandle(CoreRuntime.dek* pThis)
	{
		*(long*)pThis = 0L;
		return pThis;
	}

	internal static unsafe void ReleaseDegHandle(CoreRuntime.deg* pThis)
	{
	}

	/// <summary>
	/// Only a non-zero slot is touched. The list is torn down with DestroyList first, because that
	/// still reads the object. Then the memory goes to bhuf, and last the slot is set to zero, so a
	/// repeat call finds nothing to do.
	/// </summary>
	internal static unsafe void ResetOwnedList(CoreRuntime.czc* pThis)
	{
		ulong num = (ulong)(*(long*)pThis);
		if ((ulong)((num != 0) ? 1 : 0) != 0)
		{
			DestroyList((NativeLayouts.deq*)num);
			bhuf((void*)(*(long*)pThis));
			*(long*)pThis = 0L;
		}
	}

	/// <summary>
	/// The string iterator steps 8 bytes at a time over AString elements, treating each AString as
	/// 8 bytes. Unlike the asset and node iterators, Dereference returns the element's own address
	/// instead of a pointer read from the slot.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringIteratorNotEqual(NativeRuntimeCompat70.dax* pThis, NativeRuntimeCompat70.dax* _Right)
	{
		return *(long*)pThis != *(long*)_Right;
	}

	internal static unsafe NativeRuntimeCompat70.dax* StringIteratorIncrement(NativeRuntimeCompat70.dax* pThis)
	{
		*(long*)pThis += 8L;
		return pThis;
	}

	internal static unsafe AString* StringIteratorDereference(NativeRuntimeCompat70.dax* pThis)
	{
		return (AString*)(*(long*)pThis);
	}

	/// <summary>
	/// Same End and Begin rule as the other lists, with bhmt giving the end position from the first
	/// word.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.dax* StringListEnd(NativeStringListHandle* pThis, NativeRuntimeCompat70.dax* n)
	{
		*(long*)n = bhmt(*(long*)pThis);
		return n;
	}

	internal static unsafe NativeRuntimeCompat70.dax* StringListBegin(NativeStringListHandle* pThis, NativeRuntimeCompat70.dax* n)
	{
		*(long*)n = *(long*)pThis;
		return n;
	}

	/// <summary>
	/// A zero first word is the empty cursor. Record19Equal and the other equality checks compare
	/// only that word, so two empty records compare equal.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord43* InitRecord43(NativeLayouts.EightByteRecord43* pThis)
	{
		*(long*)pThis = 0L;
		return pThis;
	}

	internal static unsafe NativeLayouts.EightByteRecord19* InitRecord19(NativeLayouts.EightByteRecord19* pThis)
	{
		*(long*)pThis = 0L;
		return pThis;
	}

	internal static unsafe AString* ForwardString(AString* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The old pointer is read before the write and then returned, so the caller keeps what was
	/// displaced. For example, a slot holding A given B ends up holding B and returns A. If both
	/// arguments name the same slot, the value stays and is returned.
	/// </summary>
	internal static unsafe NativeLayouts.dbo* ExchangeBlock56Pointer(NativeLayouts.dbo** _Val, NativeLayouts.dbo** _New_val)
	{
		NativeLayouts.dbo* num = *(NativeLayouts.dbo**)_Val;
		*(long*)_Val = (long)(*(NativeLayouts.dbo**)_New_val);
		return num;
	}

	/// <summary>
	/// Releasing the slot does nothing; whatever it points to is left alone.
	/// </summary>
	internal static unsafe void ReleaseBlock56Pointer(NativeLayouts.dbo** pThis)
	{
	}

	/// <summary>
	/// The 48-byte counterpart of ExchangeBlock56Pointer, with the same read-then-write order.
	/// </summary>
	internal static unsafe NativeLayouts.dba* ExchangeBlock48Pointer(NativeLayouts.dba** _Val, NativeLayouts.dba** _New_val)
	{
		NativeLayouts.dba* num = *(NativeLayouts.dba**)_Val;
		*(long*)_Val = (long)(*(NativeLayouts.dba**)_New_val);
		return num;
	}

	internal static unsafe void ReleaseBlock48Pointer(NativeLayouts.dba** pThis)
	{
	}

	internal static unsafe NativeLayouts.dbo** ForwardBlock56PointerRef(NativeLayouts.dbo** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLayouts.NativeLayout24_34* ForwardLayout24(NativeLayouts.NativeLayout24_34* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeLayouts.dba** ForwardBlock48PointerRef(NativeLayouts.dba** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLayouts.NativeCell16* ForwardCell16(NativeLayouts.NativeCell16* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeLayouts.cyo* ForwardCyo(NativeLayouts.cyo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLayouts.NodeHandle* ForwardNodeHandle(NativeLayouts.NodeHandle* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The allocator argument is not read. The 16-byte cell is passed to bhuh as an AString, and
	/// its memory is not given back here.
	/// </summary>
	internal static unsafe void DestroyCell16String(NativeLayouts.cvs* __unnamed000, NativeLayouts.NativeCell16* _Ptr)
	{
		bhuh((AString*)_Ptr);
	}

	/// <summary>
	/// Fifty-three wrappers, AddObserver01 through AddObserver53, differ only in which getter
	/// supplies the first argument to bhyu; id and observer pass through unchanged. The numbering
	/// does not follow the getters' alphabetical order, so match each wrapper to its getter by
	/// reading its body.
	/// </summary>
	internal static unsafe void AddObserver01(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigd(), id, pObserver);
	}

	internal static unsafe void AddObserver02(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bige(), id, pObserver);
	}

	internal static unsafe void AddObserver03(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bifs(), id, pObserver);
	}

	internal static unsafe void AddObserver04(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigf(), id, pObserver);
	}

	internal static unsafe void AddObserver05(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigg(), id, pObserver);
	}

	internal static unsafe void AddObserver06(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigh(), id, pObserver);
	}

	internal static unsafe void AddObserver07(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigi(), id, pObserver);
	}

	internal static unsafe void AddObserver08(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigj(), id, pObserver);
	}

	internal static unsafe void AddObserver09(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigr(), id, pObserver);
	}

	internal static unsafe void AddObserver10(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigs(), id, pObserver);
	}

	internal static unsafe void AddObserver11(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bifz(), id, pObserver);
	}

	internal static unsafe void AddObserver12(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bifx(), id, pObserver);
	}

	internal static unsafe void AddObserver13(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bify(), id, pObserver);
	}

	internal static unsafe void AddObserver14(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigu(), id, pObserver);
	}

	internal static unsafe void AddObserver15(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigo(), id, pObserver);
	}

	internal static unsafe void AddObserver16(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigp(), id, pObserver);
	}

	internal static unsafe void AddObserver17(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(biga(), id, pObserver);
	}

	internal static unsafe void AddObserver18(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigb(), id, pObserver);
	}

	internal static unsafe void AddObserver19(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigq(), id, pObserver);
	}

	internal static unsafe void AddObserver20(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bift(), id, pObserver);
	}

	internal static unsafe void AddObserver21(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bifr(), id, pObserver);
	}

	internal static unsafe void AddObserver22(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bifv(), id, pObserver);
	}

	internal static unsafe void AddObserver23(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bifw(), id, pObserver);
	}

	internal static unsafe void AddObserver24(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigt(), id, pObserver);
	}

	internal static unsafe void AddObserver25(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigv(), id, pObserver);
	}

	internal static unsafe void AddObserver26(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigw(), id, pObserver);
	}

	internal static unsafe void AddObserver27(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bihf(), id, pObserver);
	}

	internal static unsafe void AddObserver28(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bihg(), id, pObserver);
	}

	internal static unsafe void AddObserver29(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bimg(), id, pObserver);
	}

	internal static unsafe void AddObserver30(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bimh(), id, pObserver);
	}

	internal static unsafe void AddObserver31(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bimi(), id, pObserver);
	}

	internal static unsafe void AddObserver32(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bimj(), id, pObserver);
	}

	internal static unsafe void AddObserver33(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bimk(), id, pObserver);
	}

	internal static unsafe void AddObserver34(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(biml(), id, pObserver);
	}

	internal static unsafe void AddObserver35(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bimm(), id, pObserver);
	}

	internal static unsafe void AddObserver36(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bimn(), id, pObserver);
	}

	internal static unsafe void AddObserver37(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bihh(), id, pObserver);
	}

	internal static unsafe void AddObserver38(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bihi(), id, pObserver);
	}

	internal static unsafe void AddObserver39(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bihj(), id, pObserver);
	}

	internal static unsafe void AddObserver40(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bihk(), id, pObserver);
	}

	internal static unsafe void AddObserver41(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bihb(), id, pObserver);
	}

	internal static unsafe void AddObserver42(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bihc(), id, pObserver);
	}

	internal static unsafe void AddObserver43(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bihd(), id, pObserver);
	}

	internal static unsafe void AddObserver44(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bihe(), id, pObserver);
	}

	internal static unsafe void AddObserver45(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigx(), id, pObserver);
	}

	internal static unsafe void AddObserver46(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigy(), id, pObserver);
	}

	internal static unsafe void AddObserver47(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigz(), id, pObserver);
	}

	internal static unsafe void AddObserver48(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(biha(), id, pObserver);
	}

	internal static unsafe void AddObserver49(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigc(), id, pObserver);
	}

	internal static unsafe void AddObserver50(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bifu(), id, pObserver);
	}

	internal static unsafe void AddObserver51(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bihl(), id, pObserver);
	}

	internal static unsafe void AddObserver52(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bigk(), id, pObserver);
	}

	internal static unsafe void AddObserver53(ObserverId id, NativeObserverHandle* pObserver)
	{
		bhyu(bimo(), id, pObserver);
	}

	/// <summary>
	/// Tears the list at _Ptr down in place with DestroyList without releasing its memory.
	/// FreeListObject is the separate step that hands the memory to bhuf, and it must come second.
	/// </summary>
	internal static unsafe void DestroyListObject(CoreRuntime.dfg* pThis, NativeLayouts.czd* _Ptr)
	{
		DestroyList((NativeLayouts.deq*)_Ptr);
	}

	/// <summary>
	/// _Count is not read, so the memory goes to bhuf whatever count is given.
	/// </summary>
	internal static unsafe void FreeListObject(CoreRuntime.dfg* pThis, NativeLayouts.czd* _Ptr, ulong _Count)
	{
		bhuf((void*)_Ptr);
	}

	/// <summary>
	/// Reads the pointer word set up by InitTimerHolder. The const variant reads the same word, and
	/// neither changes it.
	/// </summary>
	internal static unsafe BlockTimer* GetTimer(dcc* pThis)
	{
		return (BlockTimer*)(*(long*)pThis);
	}

	internal static unsafe BlockTimer* GetTimerConst(dcc* pThis)
	{
		return (BlockTimer*)(*(long*)pThis);
	}

	internal static unsafe void ReleaseRidgeRecord(CoreRuntime.RidgeRecord* pThis)
	{
	}

	/// <summary>
	/// Copies count pointer-sized elements, count * 8 bytes, through memmove, so the source and
	/// destination ranges may overlap. For example, count 3 moves 24 bytes. The bool argument is
	/// not read.
	/// </summary>
	internal static unsafe void CopyPointersMove(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool _param3)
	{
		memmove(toObj, fromObj, count * 8);
	}

	/// <summary>
	/// Passes the same byte count to avby both as the destination size and as the copy length, so
	/// the destination is described as exactly count pointers long.
	/// </summary>
	internal static unsafe void CopyPointersChecked(void* toObj, void* fromObj, ulong count)
	{
		ulong num = count * 8;
		avby(toObj, num, fromObj, num);
	}

	/// <summary>
	/// The equality counterpart of AssetIteratorNotEqual, comparing the stored addresses only.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AssetIteratorEqual(NativeRuntimeCompat70.day* pThis, NativeRuntimeCompat70.day* _Right)
	{
		return *(long*)pThis == *(long*)_Right;
	}

	/// <summary>
	/// Stores _Ptr as the current position. A null _Ptr gives an iterator equal to any other null
	/// one.
	/// </summary>
	internal static unsafe NativeRuntimeCompat70.day* InitAssetIterator(NativeRuntimeCompat70.day* pThis, RenderingAsset** _Ptr)
	{
		*(long*)pThis = (long)_Ptr;
		return pThis;
	}

	internal static unsafe CoreRuntime.dfq* InitDfqHandle(CoreRuntime.dfq* pThis)
	{
		*(long*)pThis = 0L;
		return pThis;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NodeIteratorEqual(NativeRuntimeCompat70.dav* pThis, NativeRuntimeCompat70.dav* _Right)
	{
		return *(long*)pThis == *(long*)_Right;
	}

	internal static unsafe NativeRuntimeCompat70.dav* InitNodeIterator(NativeRuntimeCompat70.dav* pThis, GNode** _Ptr)
	{
		*(long*)pThis = (long)_Ptr;
		return pThis;
	}

	/// <summary>
	/// Copies the list's first word into n. The Record43 helpers then treat that word as a node
	/// address and read the node's value 32 bytes past it.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord43* GetListHead(NativeLayouts.deq* pThis, NativeLayouts.EightByteRecord43* n)
	{
		*(long*)n = *(long*)pThis;
		return n;
	}

	internal static unsafe CoreRuntime.dfg* GetListAllocator(CoreRuntime.czc* pThis)
	{
		return (CoreRuntime.dfg*)pThis;
	}

	/// <summary>
	/// Reads the pointer stored in the slot, which is null after InitList-free setup or after
	/// ResetOwnedList has cleared it.
	/// </summary>
	internal static unsafe NativeLayouts.czd* GetListObject(CoreRuntime.czc* pThis)
	{
		return (NativeLayouts.czd*)(*(long*)pThis);
	}

	internal static unsafe NativeLayouts.czd* GetListObjectConst(CoreRuntime.czc* pThis)
	{
		return (NativeLayouts.czd*)(*(long*)pThis);
	}

	/// <summary>
	/// True exactly when the slot is non-zero. ResetOwnedList makes the same test before it
	/// destroys anything.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasListObject(CoreRuntime.czc* pThis)
	{
		int num;
		if (*(long*)pThis == 0L)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// The handle is not read; the result comes entirely from bhyt on the two strings.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CompareStrings(NativeLayouts.NodeHandle* pThis, AString* _Left, AString* _Right)
	{
		return bhyt(_Left, _Right);
	}

	internal static unsafe NativeLayouts.dfr* InitNodeCursor(NativeLayouts.dfr* pThis)
	{
		*(long*)pThis = 0L;
		return pThis;
	}

	/// <summary>
	/// The record keeps its node pointer in its first word, just as the cursor does. That lets auya
	/// advance it through the same address viewed as a dfr cursor.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord43* AdvanceRecord43(NativeLayouts.EightByteRecord43* pThis)
	{
		auya((NativeLayouts.dfr*)pThis);
		return pThis;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringIteratorEqual(NativeRuntimeCompat70.dax* pThis, NativeRuntimeCompat70.dax* _Right)
	{
		return *(long*)pThis == *(long*)_Right;
	}

	internal static unsafe NativeRuntimeCompat70.dax* InitStringIterator(NativeRuntimeCompat70.dax* pThis, AString* _Ptr)
	{
		*(long*)pThis = (long)_Ptr;
		return pThis;
	}

	/// <summary>
	/// Only the node pointer A_0 is stored; the list pointer A_1 is not kept.
	/// </summary>
	internal static unsafe NativeLayouts.EightByteRecord43* InitRecord43(NativeLayouts.EightByteRecord43* pThis, NativeLayouts.dft* A_0, NativeLayouts.dfu* A_1)
	{
		*(long*)pThis = (long)A_0;
		return pThis;
	}

	/// <summary>
	/// Bit 0 of A_0 decides whether the 16 bytes are also deleted. A_0 = 1 runs bhuh and then
	/// deletes the cell, while A_0 = 0 or 2 runs only bhuh. pThis is returned either way, so after
	/// a delete the returned pointer must not be read through.
	/// </summary>
	internal static unsafe void* DeleteCell16(NativeLayouts.NativeCell16* pThis, uint A_0)
	{
		bhuh((AString*)pThis);
		if ((A_0 & 1) != 0)
		{
			delete(pThis, 0x10uL);
		}
		return pThis;
	}

	internal static unsafe NativeLayouts.EightByteRecord19* InitRecord19(NativeLayouts.EightByteRecord19* pThis, NativeLayouts.dft* A_0, NativeLayouts.dfu* A_1)
	{
		*(long*)pThis = (long)A_0;
		return pThis;
	}

	/// <summary>
	/// Ends the cell's string through bhuh and leaves the 16 bytes in place.
	/// </summary>
	internal static unsafe void DestroyCell16(NativeLayouts.NativeCell16* pThis)
	{
		bhuh((AString*)pThis);
	}

	/// <summary>
	/// Unlike DestroyListObject, this hands the object to auyz instead of DestroyList; the
	/// allocator argument is not read.
	/// </summary>
	internal static unsafe void DestroyListObjectNodes(CoreRuntime.dfg* pThis, NativeLayouts.czd* _Ptr)
	{
		auyz(_Ptr);
	}

	internal static unsafe CoreRuntime.cts* ForwardCts(CoreRuntime.cts* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLayouts.dbo** ForwardBlock56PointerValue(NativeLayouts.dbo** _Val)
	{
		return _Val;
	}

	internal static unsafe NativeLayouts.dba** ForwardBlock48PointerValue(NativeLayouts.dba** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copies the pointer word only; the pointer that was overwritten is not released.
	/// </summary>
	internal static unsafe void AssignBlock56Pointer(NativeLayouts.dbo** pThis, NativeLayouts.dbo** h)
	{
		*(long*)pThis = *(long*)h;
	}

	internal static unsafe void AssignBlock48Pointer(NativeLayouts.dba** pThis, NativeLayouts.dba** h)
	{
		*(long*)pThis = *(long*)h;
	}

	internal static unsafe void DestroyListObjectAt(CoreRuntime.dfg* pThis, NativeLayouts.czd* p)
	{
		DestroyList((NativeLayouts.deq*)p);
	}

	/// <summary>
	/// bhug receives the count and the 16-byte element size as separate arguments, so no product is
	/// formed here.
	/// </summary>
	internal static unsafe NativeLayouts.czd* AllocateListObjects(CoreRuntime.dfg* pThis, ulong _Count)
	{
		return (NativeLayouts.czd*)bhug(_Count, 16uL);
	}

	/// <summary>
	/// The limit is the largest count whose size times 56 still fits in 64 unsigned bits. A larger
	/// count goes to aqsn before any multiplication.
	/// </summary>
	internal static unsafe NativeLayouts.dbo* AllocateBlock56(NativeLayouts.cvp* pThis, ulong _Count)
	{
		if (_Count > 329406144173384850L)
		{
			aqsn();
		}
		// For example, a count of 73 gives 4088 bytes, which goes to @new. A count of 74 gives
		// 4144 bytes, which reaches the 4096 threshold and goes to aqso. A count of 0 gives null
		// without any call.
		ulong num = _Count * 56;
		void* result;
		if (num == 0L)
		{
			result = null;
		}
		else if (num >= 4096)
		{
			result = (void*)aqso(num);
		}
		else
		{
			result = @new(num);
		}
		return (NativeLayouts.dbo*)result;
	}

	internal static unsafe NativeLayouts.cvp* GetBlock56AllocatorSelf(NativeLayouts.cvp* pThis)
	{
		return (NativeLayouts.cvp*)pThis;
	}

	internal static unsafe NativeLayouts.dba* AllocateBlock48(NativeLayouts.cvs* pThis, ulong _Count)
	{
		if (_Count > 384307168202282325L)
		{
			aqsn();
		}
		ulong num = _Count * 48;
		void* result;
		if (num == 0L)
		{
			result = null;
		}
		else if (num >= 4096)
		{
			result = (void*)aqso(num);
		}
		else
		{
			result = @new(num);
		}
		return (NativeLayouts.dba*)result;
	}

	internal static unsafe NativeLayouts.cvs* GetBlock48AllocatorSelf(NativeLayouts.cvs* pThis)
	{
		return (NativeLayouts.cvs*)pThis;
	}

	/// <summary>
	/// A zero slot means no storage block is owned. ResetStorageHandle skips such a slot.
	/// </summary>
	internal static unsafe CoreRuntime.cte* InitStorageHandle(CoreRuntime.cte* pThis)
	{
		*(long*)pThis = 0L;
		return pThis;
	}

	/// <summary>
	/// The list's value part is taken to sit at offset zero, so the same address serves as both
	/// views.
	/// </summary>
	internal static unsafe NativeLayouts.dfu* GetListValue(NativeLayouts.deq* pThis)
	{
		return (NativeLayouts.dfu*)pThis;
	}

	internal static unsafe NativeLayouts.dfu* GetListValueConst(NativeLayouts.deq* pThis)
	{
		return (NativeLayouts.dfu*)pThis;
	}

	internal static unsafe NativeLayouts.EightByteRecord19* GetListHead(NativeLayouts.deq* pThis, NativeLayouts.EightByteRecord19* n)
	{
		*(long*)n = *(long*)pThis;
		return n;
	}

	/// <summary>
	/// Returns the slot's own address so a caller can store a new pointer into it.
	/// </summary>
	internal static unsafe NativeLayouts.czd** GetListObjectSlot(CoreRuntime.czc* pThis)
	{
		return (NativeLayouts.czd**)pThis;
	}

	/// <summary>
	/// The size argument is not read, and p goes straight to bhuf.
	/// </summary>
	internal static unsafe void FreeListMemory(CoreRuntime.dfg* pThis, void* p, ulong _param2)
	{
		bhuf(p);
	}

	/// <summary>
	/// Stores only _Pnode; _Plist is not kept in the cursor.
	/// </summary>
	internal static unsafe NativeLayouts.dfr* InitNodeCursor(NativeLayouts.dfr* pThis, NativeLayouts.dft* _Pnode, NativeLayouts.dfu* _Plist)
	{
		*(long*)pThis = (long)_Pnode;
		return pThis;
	}

	/// <summary>
	/// The value lives 32 bytes past the node address; for example, a node at 0x1000 has its value
	/// at 0x1020. GetRecord19Value uses the same offset, and NodeValueAsString then views that
	/// value as an AString.
	/// </summary>
	internal static unsafe NativeLayouts.deh* GetRecord43Value(NativeLayouts.EightByteRecord43* pThis)
	{
		return (NativeLayouts.deh*)(*(long*)pThis + 32);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Record19Equal(NativeLayouts.EightByteRecord19* pThis, NativeLayouts.EightByteRecord19* _Right)
	{
		return *(long*)pThis == *(long*)_Right;
	}

	internal static unsafe NativeLayouts.EightByteRecord19* AdvanceRecord19(NativeLayouts.EightByteRecord19* pThis)
	{
		auya((NativeLayouts.dfr*)pThis);
		return pThis;
	}

	/// <summary>
	/// Same bit-0 rule as DeleteCell16. DestroyList always runs, and delete of 16 bytes follows
	/// only when the low bit of A_0 is set.
	/// </summary>
	internal static unsafe void* DeleteListObject(NativeLayouts.czd* pThis, uint A_0)
	{
		DestroyList((NativeLayouts.deq*)pThis);
		if ((A_0 & 1) != 0)
		{
			delete(pThis, 0x10uL);
		}
		return pThis;
	}

	internal static unsafe void DestroyListObjectInPlace(NativeLayouts.czd* pThis)
	{
		DestroyList((NativeLayouts.deq*)pThis);
	}

	internal static unsafe void DestroyListObjectNodesAt(CoreRuntime.dfg* pThis, NativeLayouts.czd* p)
	{
		auyz(p);
	}

	internal static unsafe NativeLayouts.EightByteRecord43* ForwardRecord43(NativeLayouts.EightByteRecord43* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Uses the same overflow guard as AllocateBlock56 but only returns the byte size; for example,
	/// a count of 10 gives 560.
	/// </summary>
	internal static ulong GetBlock56ByteCount(ulong _Count)
	{
		if (_Count > 329406144173384850L)
		{
			aqsn();
		}
		ulong result = _Count * 56;
		return result;
	}

	/// <summary>
	/// The 48-byte counterpart; for example, a count of 10 gives 480.
	/// </summary>
	internal static ulong GetBlock48ByteCount(ulong _Count)
	{
		if (_Count > 384307168202282325L)
		{
			aqsn();
		}
		ulong result = _Count * 48;
		return result;
	}

	internal static unsafe NativeLayouts.dfu* ForwardListValue(NativeLayouts.dfu* _Val)
	{
		return _Val;
	}

	internal static unsafe NativeLayouts.dfu* ForwardListValueConst(NativeLayouts.dfu* _Val)
	{
		return _Val;
	}

	internal static unsafe AString* ForwardFirstString(AString* _Val, AString* _param2)
	{
		return _Val;
	}

	internal static unsafe void ReleaseRecord14(CoreRuntime.EightByteRecord14* pThis)
	{
	}

	internal static unsafe CoreRuntime.EightByteRecord14* InitRecord14(CoreRuntime.EightByteRecord14* pThis)
	{
		*(long*)pThis = 0L;
		return pThis;
	}

	/// <summary>
	/// Mirrors ResetOwnedList, but tears the block down with DestroyValue06 before bhuf and then
	/// clears the slot. A second call therefore does nothing.
	/// </summary>
	internal static unsafe void ResetStorageHandle(CoreRuntime.cte* pThis)
	{
		ulong num = (ulong)(*(long*)pThis);
		if ((ulong)((num != 0) ? 1 : 0) != 0)
		{
			DestroyValue06((NativeLayouts.SixteenByteValue06*)num);
			bhuf((void*)(*(long*)pThis));
			*(long*)pThis = 0L;
		}
	}

	internal static unsafe dgq* GetListAllocatorRef(NativeLayouts.deq* pThis)
	{
		return (dgq*)pThis;
	}

	/// <summary>
	/// Passes the same address to auys as both the list's value part and its allocator, since both
	/// are taken to start at offset zero.
	/// </summary>
	internal static unsafe void DestroyList(NativeLayouts.deq* pThis)
	{
		auys((NativeLayouts.dfu*)pThis, (dgq*)pThis);
	}

	internal static unsafe NativeLayouts.czd* AllocateListObjectsFor(CoreRuntime.dfg* pThis, ulong nObjects)
	{
		return (NativeLayouts.czd*)bhug(nObjects, 16uL);
	}

	internal static unsafe NativeLayouts.deh* GetRecord19Value(NativeLayouts.EightByteRecord19* pThis)
	{
		return (NativeLayouts.deh*)(*(long*)pThis + 32);
	}

	internal static unsafe AString* NodeValueAsString(NativeLayouts.deh* _Val)
	{
		return (AString*)_Val;
	}

	internal static unsafe NativeLayouts.dft** ForwardNodePointerRef(NativeLayouts.dft** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLayouts.deh* ForwardNodeValue(NativeLayouts.deh* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Forwards both string arguments to auze, which builds the node value at _Ptr with _Al.
	/// </summary>
	internal static unsafe void ConstructNodeValue(dgq* _Al, NativeLayouts.deh* _Ptr, AString* _Args, AString* _Args_1)
	{
		auze(_Al, _Ptr, _Args, _Args_1);
	}

	internal static unsafe void AssignNodePointer(NativeLayouts.dft** pThis, NativeLayouts.dft** h)
	{
		*(long*)pThis = *(long*)h;
	}

	internal static unsafe NativeLayouts.dft** ForwardNodePointerRef2(NativeLayouts.dft** _Arg)
	{
		return _Arg;
	}

	internal static unsafe AString* ForwardStringArg(AString* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Stores the string's address, not a copy, and GetTupleString reads it back. The AString must
	/// therefore outlive the tuple.
	/// </summary>
	internal static unsafe NativeLayouts.dhi* InitStringTuple(NativeLayouts.dhi* pThis, AString* _This_arg)
	{
		*(long*)pThis = (long)_This_arg;
		return pThis;
	}

	/// <summary>
	/// The new value is read through a void** but stored as the node pointer. As with the other
	/// exchanges, the old value is returned.
	/// </summary>
	internal static unsafe NativeLayouts.dft* ExchangeNodePointer(NativeLayouts.dft** _Val, void** _New_val)
	{
		NativeLayouts.dft* num = *(NativeLayouts.dft**)_Val;
		*(long*)_Val = (long)(*(void***)_New_val);
		return num;
	}

	internal static unsafe void ReleaseNodePointer(NativeLayouts.dft** pThis)
	{
	}

	/// <summary>
	/// Ends the block with DestroyValue06 but does not release its memory; FreeStorageBlock does
	/// that afterwards.
	/// </summary>
	internal static unsafe void DestroyStorageBlock(CoreRuntime.dhn* pThis, NativeLayouts.StorageBlock16G* _Ptr)
	{
		DestroyValue06((NativeLayouts.SixteenByteValue06*)_Ptr);
	}

	/// <summary>
	/// _Count is not read, and the whole block goes to bhuf.
	/// </summary>
	internal static unsafe void FreeStorageBlock(CoreRuntime.dhn* pThis, NativeLayouts.StorageBlock16G* _Ptr, ulong _Count)
	{
		bhuf((void*)_Ptr);
	}

	internal static unsafe CoreRuntime.dhn* GetStorageAllocator(CoreRuntime.cte* pThis)
	{
		return (CoreRuntime.dhn*)pThis;
	}

	internal static unsafe NativeLayouts.StorageBlock16G** GetStorageSlot(CoreRuntime.cte* pThis)
	{
		return (NativeLayouts.StorageBlock16G**)pThis;
	}

	internal static unsafe NativeLayouts.NodeHandle* GetListComparer(NativeLayouts.deq* pThis)
	{
		return (NativeLayouts.NodeHandle*)pThis;
	}

	internal static unsafe dgq* GetBlock076Allocator(NativeLayouts.NativeBlock16Bytes076* pThis)
	{
		return (dgq*)pThis;
	}

	internal static unsafe NativeLayouts.dft** ForwardNodePointerValue(NativeLayouts.dft** _Val)
	{
		return _Val;
	}

	internal static unsafe NativeLayouts.dft** ForwardNodePointerArg(NativeLayouts.dft** _Arg)
	{
		return _Arg;
	}

	internal static unsafe NativeLayouts.dhi* InitStringTupleArg(NativeLayouts.dhi* pThis, AString* _This_arg)
	{
		*(long*)pThis = (long)_This_arg;
		return pThis;
	}

	internal static unsafe NativeLayouts.dhi* ForwardStringTuple(NativeLayouts.dhi* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void DestroyStorageBlockAt(CoreRuntime.dhn* pThis, NativeLayouts.StorageBlock16G* p)
	{
		DestroyValue06((NativeLayouts.SixteenByteValue06*)p);
	}

	internal static unsafe void FreeStorageMemory(CoreRuntime.dhn* pThis, void* p, ulong _param2)
	{
		bhuf(p);
	}

	internal static unsafe NativeLayouts.NodeHandle* GetBlock011Comparer(NativeLayouts.NativeBlock16Bytes011* pThis)
	{
		return (NativeLayouts.NodeHandle*)pThis;
	}

	internal static unsafe dgq* GetListAllocatorConst(NativeLayouts.deq* pThis)
	{
		return (dgq*)pThis;
	}

	/// <summary>
	/// Returns aval's result for the allocator unchanged.
	/// </summary>
	internal static unsafe uint GetAllocatorTag(dgq* _param0)
	{
		return aval(_param0);
	}

	/// <summary>
	/// Same bit-0 rule as the other Delete methods. DestroyValue06 always runs, and the 16 bytes
	/// are deleted only when the low bit of A_0 is set.
	/// </summary>
	internal static unsafe void* DeleteStorageBlock(NativeLayouts.StorageBlock16G* pThis, uint A_0)
	{
		DestroyValue06((NativeLayouts.SixteenByteValue06*)pThis);
		if ((A_0 & 1) != 0)
		{
			delete(pThis, 0x10uL);
		}
		return pThis;
	}

	internal static unsafe void DestroyStorageBlockInPlace(NativeLayouts.StorageBlock16G* pThis)
	{
		DestroyValue06((NativeLayouts.SixteenByteValue06*)pThis);
	}

	/// <summary>
	/// The exact-args tag is not read; like InitStringTuple, this stores only the string address.
	/// </summary>
	internal static unsafe NativeLayouts.dhi* InitStringTupleExact(NativeLayouts.dhi* pThis, NativeLayouts._Exact_args_t _param1, AString* _This_arg)
	{
		*(long*)pThis = (long)_This_arg;
		return pThis;
	}

	/// <summary>
	/// Typed form of ExchangeNodePointer: it reads the old node pointer, stores the new one and
	/// returns the old one.
	/// </summary>
	internal static unsafe NativeLayouts.dft* ExchangeNodePointerTyped(NativeLayouts.dft** _Val, NativeLayouts.dft** _New_val)
	{
		NativeLayouts.dft* num = *(NativeLayouts.dft**)_Val;
		*(long*)_Val = (long)(*(NativeLayouts.dft**)_New_val);
		return num;
	}

	/// <summary>
	/// Hands avar the same address as both the tree view and the allocator view; GetValue06Tree and
	/// GetValue06Allocator show that both start at offset zero.
	/// </summary>
	internal static unsafe void DestroyValue06(NativeLayouts.SixteenByteValue06* pThis)
	{
		avar((NativeLayouts.dbb*)pThis, (dio*)pThis);
	}

	/// <summary>
	/// The list's first word becomes whatever avas returns for its allocator view. That is the word
	/// GetListHead later copies out, and DestroyList later tears down.
	/// </summary>
	internal static unsafe void InitList(NativeLayouts.deq* pThis)
	{
		*(long*)pThis = avas((dgq*)pThis);
	}

	internal static unsafe dgq* GetBlock076AllocatorConst(NativeLayouts.NativeBlock16Bytes076* pThis)
	{
		return (dgq*)pThis;
	}

	/// <summary>
	/// Keeps only the string's address, so the AString must stay valid as long as the holder is
	/// used.
	/// </summary>
	internal static unsafe NativeLayouts.dii* InitStringHolder(NativeLayouts.dii* pThis, AString* _Arg)
	{
		*(long*)pThis = (long)_Arg;
		return pThis;
	}

	internal static unsafe NativeLayouts.dbb* GetValue06Tree(NativeLayouts.SixteenByteValue06* pThis)
	{
		return (NativeLayouts.dbb*)pThis;
	}

	internal static unsafe dio* GetValue06Allocator(NativeLayouts.SixteenByteValue06* pThis)
	{
		return (dio*)pThis;
	}

	/// <summary>
	/// Reads back the address that the InitStringTuple variants stored in the tuple's first word.
	/// </summary>
	internal static unsafe AString* GetTupleString(NativeLayouts.dhi* _Tuple)
	{
		return *(AString**)_Tuple;
	}

	internal static unsafe void AssignNodePointer2(NativeLayouts.dft** pThis, NativeLayouts.dft** h)
	{
		*(long*)pThis = *(long*)h;
	}

	internal static unsafe NativeLayouts.dbb* ForwardTree(NativeLayouts.dbb* _Val)
	{
		return _Val;
	}

	internal static unsafe dio* GetBlock083Allocator(NativeLayouts.NativeBlock16Bytes083* pThis)
	{
		return (dio*)pThis;
	}

	internal static unsafe dgq* ForwardAllocator(dgq* pThis)
	{
		return pThis;
	}

	internal static unsafe NativeLayouts.dhi* ForwardStringTupleArg(NativeLayouts.dhi* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The allocator is not read. The cell's string is ended with bhuh, and its 16 bytes are left
	/// for the caller to release.
	/// </summary>
	internal static unsafe void DestroyAllocatorString(dio* pThis, NativeLayouts.NativeCell16* _Ptr)
	{
		bhuh((AString*)_Ptr);
	}
}
