/*
 * Converts between managed proxy objects and native pointers for key-based tree entries, keynote
 * tables, line patterns, link load results, lightbox client objects and generic repository
 * helpers, and manages the 8-byte slots that hold those pointers. Most conversions are thin
 * forwarders: the tagged and Ref variants call one untagged worker, so changing a worker changes
 * the variants that forward to it. Handle slots follow one protocol: Take reads the pointer and
 * zeroes the slot, Peek reads without zeroing, Release destroys the pointee and zeroes the slot,
 * and Store or Reset write a new value. The managed-to-native converters that are written out here
 * share one null policy driven by ManagedProxyToNativeParameter. The remaining helpers do raw
 * 8-byte reads, writes, comparisons and pointer arithmetic on iterator, link and buffer slots.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// Forwards the raw pointer to bdtx; ConvertKeyBasedTreeEntryToManagedRef and the handle-taking
    /// entry variants further down reach the same routine.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntryToManaged(KeyBasedTreeEntry* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntryProxy managedObj)
    {
        bdtx(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to bdtr; ConvertKeyBasedTreeEntriesIteratorToManagedRef makes the same call with an
    /// extra tag.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesIteratorToManaged(KeyBasedTreeEntriesIterator* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntriesIteratorProxy managedObj)
    {
        bdtr(nativeObj, ref managedObj);
    }

    /// <summary>
    /// convParam goes to bdtu unchanged, and the proxy is passed by value, so this method never
    /// reassigns the caller's proxy variable.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesLoadResultsToNative(ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntriesLoadResultsProxy managedObj, KeyBasedTreeEntriesLoadResults** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        bdtu(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the raw pointer to bdtw, the same routine the owned, Ref and handle variants for
    /// entries use.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesToManaged(KeyBasedTreeEntries* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntriesProxy managedObj)
    {
        bdtw(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to bdux; ConvertKeynoteTableToManagedRef is the tagged form of this call.
    /// </summary>
    internal static unsafe void ConvertKeynoteTableToManaged(KeynoteTable* nativeObj, ref Autodesk.Revit.Proxy.DB.KeynoteTableProxy managedObj)
    {
        bdux(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Hands ownership to the caller: the slot is read and then zeroed, so a later Release on this
    /// handle finds null and destroys nothing. For example, a slot holding 0x5000 returns 0x5000
    /// and is left at 0.
    /// </summary>
    internal static unsafe KeyBasedTreeEntryError* TakeKeyBasedTreeEntryError(KeyBasedTreeEntryErrorHandle* h)
    {
        KeyBasedTreeEntryError* _Ptr = *(KeyBasedTreeEntryError**)h;
        *(long*)h = 0L;
        return _Ptr;
    }

    /// <summary>
    /// bmia runs on the object before bmgu receives its address, so the first step still sees live
    /// memory. The slot is zeroed whether or not it held a pointer, so a second call only writes
    /// the zero again.
    /// </summary>
    internal static unsafe void ReleaseKeyBasedTreeEntryError(KeyBasedTreeEntryErrorHandle* h)
    {
        KeyBasedTreeEntryError* _Ptr = *(KeyBasedTreeEntryError**)h;
        if (_Ptr != null)
        {
            bmia(_Ptr);
            bmgu((void*)_Ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Writes p into the slot as is; any pointer already there is replaced without a release call,
    /// so an owned earlier value has to be taken or released first. Returns h for chaining.
    /// </summary>
    internal static unsafe KeyBasedTreeEntryErrorHandle* StoreKeyBasedTreeEntryError(KeyBasedTreeEntryErrorHandle* h, KeyBasedTreeEntryError* p)
    {
        *(KeyBasedTreeEntryError**)h = p;
        return h;
    }

    /// <summary>
    /// Same take protocol as for entry errors: returns the stored pointer and leaves the slot at
    /// zero, so the caller now owns the load results.
    /// </summary>
    internal static unsafe KeyBasedTreeEntriesLoadResults* TakeKeyBasedTreeEntriesLoadResults(KeyBasedTreeEntriesLoadResultsHandle* h)
    {
        KeyBasedTreeEntriesLoadResults* _Ptr = *(KeyBasedTreeEntriesLoadResults**)h;
        *(long*)h = 0L;
        return _Ptr;
    }

    /// <summary>
    /// Destroys in two steps, bmin then bmgy on the same address, only when the slot is non-null,
    /// and always zeroes the slot afterwards.
    /// </summary>
    internal static unsafe void ReleaseKeyBasedTreeEntriesLoadResults(KeyBasedTreeEntriesLoadResultsHandle* h)
    {
        KeyBasedTreeEntriesLoadResults* _Ptr = *(KeyBasedTreeEntriesLoadResults**)h;
        if (_Ptr != null)
        {
            bmin(_Ptr);
            bmgy((void*)_Ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Overwrites the slot with p without releasing its earlier content and returns h for chaining.
    /// </summary>
    internal static unsafe KeyBasedTreeEntriesLoadResultsHandle* StoreKeyBasedTreeEntriesLoadResults(KeyBasedTreeEntriesLoadResultsHandle* h, KeyBasedTreeEntriesLoadResults* p)
    {
        *(KeyBasedTreeEntriesLoadResults**)h = p;
        return h;
    }

    /// <summary>
    /// Moves the entries pointer out of the handle; the handle reads as empty afterwards.
    /// </summary>
    internal static unsafe KeyBasedTreeEntries* TakeKeyBasedTreeEntries(KeyBasedTreeEntriesHandle* h)
    {
        KeyBasedTreeEntries* _Ptr = *(KeyBasedTreeEntries**)h;
        *(long*)h = 0L;
        return _Ptr;
    }

    /// <summary>
    /// Reads without clearing, so ownership stays with the handle and the returned pointer stays
    /// valid only while the handle still holds it.
    /// </summary>
    internal static unsafe KeyBasedTreeEntries* PeekKeyBasedTreeEntries(KeyBasedTreeEntriesHandle* h)
    {
        return *(KeyBasedTreeEntries**)h;
    }

    /// <summary>
    /// Moves the iterator pointer out of the handle and zeroes the slot.
    /// </summary>
    internal static unsafe KeyBasedTreeEntriesIterator* TakeKeyBasedTreeEntriesIterator(KeyBasedTreeEntriesIteratorHandle* h)
    {
        KeyBasedTreeEntriesIterator* _Ptr = *(KeyBasedTreeEntriesIterator**)h;
        *(long*)h = 0L;
        return _Ptr;
    }

    /// <summary>
    /// Runs bmgz on the iterator, then frees it with a sized delete of 32 bytes. The slot is zeroed
    /// in every case, including when it was already empty.
    /// </summary>
    internal static unsafe void ReleaseKeyBasedTreeEntriesIterator(KeyBasedTreeEntriesIteratorHandle* h)
    {
        KeyBasedTreeEntriesIterator* _Ptr = *(KeyBasedTreeEntriesIterator**)h;
        if (_Ptr != null)
        {
            bmgz(_Ptr);
            delete((void*)_Ptr, 32UL);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Moves the entry pointer out of the handle and zeroes the slot.
    /// </summary>
    internal static unsafe KeyBasedTreeEntry* TakeKeyBasedTreeEntry(KeyBasedTreeEntryHandle* h)
    {
        KeyBasedTreeEntry* _Ptr = *(KeyBasedTreeEntry**)h;
        *(long*)h = 0L;
        return _Ptr;
    }

    /// <summary>
    /// Non-destructive read; the handle keeps the entry.
    /// </summary>
    internal static unsafe KeyBasedTreeEntry* PeekKeyBasedTreeEntry(KeyBasedTreeEntryHandle* h)
    {
        return *(KeyBasedTreeEntry**)h;
    }

    /// <summary>
    /// The tag argument only selects this overload and is never read; the work is done by bdty.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntryToNative(ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntryProxy managedObj, KeyBasedTreeEntry** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        bdty(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A zero slot yields a null proxy without calling bdtw. Otherwise the handle address itself,
    /// not the pointer inside it, is what bdtw receives.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesToManagedOwned(KeyBasedTreeEntriesHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntriesProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if ((*(long*)nativeObj) == 0L)
        {
            managedObj = null;
        }
        else
        {
            bdtw(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Forwards to bdtt; the tag is not read.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesLoadResultsToManaged(KeyBasedTreeEntriesLoadResults* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntriesLoadResultsProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bdtt(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Writes the proxy's underlying int into the first four bytes at nativeObj. There is no range
    /// check, so any value, named or not, passes through; 7 is written as 7.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntryErrorTypeToNative(ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntryErrorTypeProxy managedObj, KeyBasedTreeEntryErrorType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads four bytes as an int and casts them to the proxy enum, again without validation, so an
    /// unknown native value such as 99 becomes a proxy value of 99.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntryErrorTypeToManaged(KeyBasedTreeEntryErrorType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntryErrorTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.KeyBasedTreeEntryErrorTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Same shape as the owned entries conversion: a zero slot gives null, otherwise the handle
    /// address goes to bdtx.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntryToManagedOwned(KeyBasedTreeEntryHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntryProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if ((*(long*)nativeObj) == 0L)
        {
            managedObj = null;
        }
        else
        {
            bdtx(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Tagged form of ConvertKeyBasedTreeEntryToManaged; the tag is ignored.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntryToManagedRef(KeyBasedTreeEntry* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntryProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bdtx(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tagged form of ConvertKeyBasedTreeEntriesIteratorToManaged.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesIteratorToManagedRef(KeyBasedTreeEntriesIterator* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntriesIteratorProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bdtr(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tagged form of ConvertKeyBasedTreeEntriesLoadResultsToNative; convParam is passed on
    /// unchanged.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesLoadResultsToNativeRef(ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntriesLoadResultsProxy managedObj, KeyBasedTreeEntriesLoadResults** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        bdtu(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged form of ConvertKeyBasedTreeEntriesToManaged.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesToManagedRef(KeyBasedTreeEntries* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntriesProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bdtw(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tagged form of ConvertKeynoteTableToManaged.
    /// </summary>
    internal static unsafe void ConvertKeynoteTableToManagedRef(KeynoteTable* nativeObj, ref Autodesk.Revit.Proxy.DB.KeynoteTableProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bdux(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Passes the handle address to bdtw directly, without the zero-slot check that
    /// ConvertKeyBasedTreeEntriesToManagedOwned makes first.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntriesHandleToManagedRef(KeyBasedTreeEntriesHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntriesProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bdtw(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertKeyBasedTreeEntryErrorToManagedRef(KeyBasedTreeEntryError* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntryErrorProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        // Hands the entry error pointer to bduc; nothing else is converted here.
        bduc(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Like the entries handle variant, this skips the zero-slot check and hands the handle address
    /// straight to bdtx.
    /// </summary>
    internal static unsafe void ConvertKeyBasedTreeEntryHandleToManagedRef(KeyBasedTreeEntryHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.KeyBasedTreeEntryProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bdtx(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The return attribute marshals the bool as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualIterator(NativeRuntimeCompat70.StlIteratorHandle* h, NativeRuntimeCompat70.StlIteratorHandle* _Right)
    {

        // Compares the two 8-byte slots as raw addresses; the conversion to 1 or 0 and back to
        // bool does not change the result.
        return ((*(long*)h) != (*(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Moves the stored address forward by 24 bytes in place, e.g. 0x2000 becomes 0x2018, and
    /// returns the same handle. Nothing checks the end, so callers compare against an end iterator
    /// with IsIteratorEqual or IsNotEqualIterator before reading.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.StlIteratorHandle* AdvanceIterator(NativeRuntimeCompat70.StlIteratorHandle* h)
    {
        *(long*)h = (*(long*)h) + 24L;

        return h;
    }

    /// <summary>
    /// Returns the address held in the iterator slot typed as an entry error pointer; it does not
    /// dereference that address.
    /// </summary>
    internal static unsafe KeyBasedTreeEntryError* ReadKeyBasedTreeEntryError(NativeRuntimeCompat70.StlIteratorHandle* h)
    {

        return *(KeyBasedTreeEntryError**)h;
    }

    /// <summary>
    /// The link's stored value goes through bhmt and the result is written into n.
    /// CopyIteratorFromLink below copies the raw value instead, so the two can leave different
    /// addresses in n.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.StlIteratorHandle* SetIteratorFromLink(LinkedNodeHandle* h, NativeRuntimeCompat70.StlIteratorHandle* n)
    {
        *(long*)n = bhmt((*(long*)h));

        return n;
    }

    /// <summary>
    /// Copies the link's 8 bytes into n unchanged and returns n.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.StlIteratorHandle* CopyIteratorFromLink(LinkedNodeHandle* h, NativeRuntimeCompat70.StlIteratorHandle* n)
    {
        *(long*)n = *(long*)h;

        return n;
    }

    /// <summary>
    /// Exact complement of IsNotEqualIterator: equal slot values give true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsIteratorEqual(NativeRuntimeCompat70.StlIteratorHandle* h, NativeRuntimeCompat70.StlIteratorHandle* _Right)
    {

        return (*(long*)h) == (*(long*)_Right);
    }

    /// <summary>
    /// Writes _Ptr into the iterator slot, replacing whatever position it held.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.StlIteratorHandle* AssignKeyBasedTreeEntryError(NativeRuntimeCompat70.StlIteratorHandle* h, KeyBasedTreeEntryError* _Ptr)
    {
        *(KeyBasedTreeEntryError**)h = _Ptr;

        return h;
    }

    /// <summary>
    /// Placement form of delete: the body is empty because the placement allocation below never
    /// takes memory, so there is nothing to give back.
    /// </summary>
    internal static unsafe void delete(void* ptr, void* place, ClrSupport.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Placement allocation returns _Where unchanged and ignores size, so the caller supplies and
    /// owns storage of at least that size.
    /// </summary>
    internal static unsafe void* AllocatePlaced(ulong size, void* _Where, ClrSupport.__clr_placement_new_t tag)
    {

        return _Where;
    }

    /// <summary>
    /// Null proxy handling is shared by the converters of this shape in this file and decided by
    /// convParam.
    /// </summary>
    internal static unsafe void ConvertGenericRepoLocalStorageToNative(Autodesk.Revit.Proxy.DB.GenericRepoLocalStorageProxy managedObj, AppInfoElementsAssociations** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A null proxy has three outcomes: with no convParam the method returns and leaves
        // *nativeObj as it was; with Option SetToZero the slot is zeroed; any other option throws.
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.SetToZero)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            else
            {
                string h = "APIAppInfoElementsAssociationsProxyTypeConverter::ManagedToNative";
                // The exception carries a FunctionIdProxy built from a header path, a number and
                // the converter name in h, plus convParam.ArgName and convParam.ToString().
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\inc\APIAppInfoElementsAssociationsProxyTypeConverter.h", 79, h), convParam.ArgName, convParam.ToString());
            }
        }
        *nativeObj = managedObj.getNativeObjectAsAppInfoElementsAssociations();
    }

    /// <summary>
    /// A null pointer maps to a null proxy; otherwise a new proxy object is built on every call
    /// with false as the second argument, and no cache is consulted, so converting one pointer
    /// twice yields two distinct proxies.
    /// </summary>
    internal static unsafe void ConvertLightboxClientManagerToManaged(LightboxClientManager* nativeObj, ref Autodesk.Revit.Proxy.DB.LightboxClientManagerProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.LightboxClientManagerProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// bmlj always runs first. Memory is freed only when bit 0x1 of flags is set, and then bit 0x4
    /// picks a 40-byte sized delete over bmit. Traces: flags 0 runs only bmlj and keeps the memory;
    /// flags 1 runs bmlj then bmit; flags 5 runs bmlj then delete(h, 40).
    /// </summary>
    internal static unsafe void* DestroyLightboxClientManager(LightboxClientManager* h, uint flags)
    {
        bmlj(h);
        if ((flags & 1U) != 0)
        {
            if ((flags & 4U) == 0)
            {
                bmit(h);
            }
            else
            {
                delete(h, 40UL);
            }
        }

        // h is returned even when it was just freed, so with bit 0x1 set the result must not be
        // dereferenced.
        return h;
    }

    /// <summary>
    /// Zeroes the 8-byte slot and returns h for chaining.
    /// </summary>
    internal static unsafe ResettableHandleT* ResetResettableHandleT(ResettableHandleT* h)
    {
        *(long*)h = 0L;

        return h;
    }

    /// <summary>
    /// Same reset as for ResettableHandleT, on the other handle type.
    /// </summary>
    internal static unsafe ResettableHandleS* ResetResettableHandleS(ResettableHandleS* h)
    {
        *(long*)h = 0L;

        return h;
    }

    /// <summary>
    /// Calls the static IGenericRepoHelperBridgeCreator.create(); the constructor-style variant
    /// below makes the same call.
    /// </summary>
    internal static void CreateGenericRepoHelperBridge2()
    {
        Autodesk.Revit.Proxy.DB.IGenericRepoHelperBridgeCreator.create();
    }

    /// <summary>
    /// Calls create() and returns h without reading or writing the memory it points to.
    /// </summary>
    internal static unsafe BridgeSupport.IGenericRepoHelperBridgeCreatorConstructor* CreateGenericRepoHelperBridgeFromConstructor(BridgeSupport.IGenericRepoHelperBridgeCreatorConstructor* h)
    {
        Autodesk.Revit.Proxy.DB.IGenericRepoHelperBridgeCreator.create();

        return h;
    }

    /// <summary>
    /// The cast to object forces a reference comparison, so any == operator defined on
    /// LinePatternProxy is bypassed. Null handling otherwise matches
    /// ConvertGenericRepoLocalStorageToNative.
    /// </summary>
    internal static unsafe void ConvertLinePatternToNative(Autodesk.Revit.Proxy.DB.LinePatternProxy managedObj, LinePattern** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.SetToZero)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            else
            {
                string h = "APILinePatternProxyTypeConverter::ManagedToNative";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Foundation\GraphicsAPI\inc\APILinePatternProxyTypeConverter.h", 69, h), convParam.ArgName, convParam.ToString());
            }
        }
        *nativeObj = managedObj.getNativeObjectAsLinePattern();
    }

    /// <summary>
    /// Wraps the native line pattern element in a new proxy, passing owned through; the parameter
    /// attribute marshals owned as one byte.
    /// </summary>
    internal static unsafe object LinePatternElementProxy_LinePatternElement_Creator(
        LinePatternElement* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.LinePatternElementProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The slot is read once into _Ptr, then zeroed before the proxy is built, so the handle no
    /// longer refers to the object and the new proxy becomes its holder. Example: a slot holding
    /// 0x7000 becomes 0 and the proxy wraps 0x7000.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultToManaged(LinkLoadResultHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj)
    {
        var _Ptr = *(long*)nativeObj;
        if (_Ptr == 0L)
        {
            managedObj = null;
        }
        else
        {
            var ptr = (LinkLoadResult*)_Ptr;
            *(long*)nativeObj = 0L;
            managedObj = new Autodesk.Revit.Proxy.DB.LinkLoadResultProxy(ptr);
        }
    }

    internal static unsafe void ConvertLinkLoadResultPointerToManaged(LinkLoadResult* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj)
    {
        ConvertLinkLoadResultToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same three-way null policy as the other managed-to-native converters; a non-null proxy
    /// writes its native LinkLoadResult pointer into *nativeObj.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultToNative(Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj, LinkLoadResult** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam == null)
            {
                return;
            }
            else if (convParam.Option == ManagedProxyToNativeOption.SetToZero)
            {
                *(long*)nativeObj = 0L;
                return;
            }
            else
            {
                string h = "APILinkLoadResultProxyTypeConverter::ManagedToNative";
                throw new ArgumentNullExceptionProxy(new FunctionIdProxy(@"F:\Ship_4_0\2027_px64\Source\Revit\BridaLin\inc\APILinkLoadResultProxyTypeConverter.h", 82, h), convParam.ArgName, convParam.ToString());
            }
        }
        *nativeObj = managedObj.getNativeObjectAsLinkLoadResult();
    }

    /// <summary>
    /// Builds a new LinkLoadContentProxy on each call; owned is passed on unchanged.
    /// </summary>
    internal static unsafe object LinkLoadContentProxy_LinkLoadContent_Creator(
        LinkLoadContent* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.LinkLoadContentProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Clears the callback handle slot and returns h.
    /// </summary>
    internal static unsafe SharedCoordinatesCallbackHandle* ResetSharedCoordinatesCallbackHandle(SharedCoordinatesCallbackHandle* h)
    {
        *(long*)h = 0L;

        return h;
    }

    /// <summary>
    /// Wraps LinkOperations in a new proxy with the given owned flag.
    /// </summary>
    internal static unsafe object LinkOperationsProxy_LinkOperations_Creator(
        LinkOperations* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.LinkOperationsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Event-argument creator: a new proxy wraps the native arguments on every call.
    /// </summary>
    internal static unsafe object LinkedResourceOpenedEventArgsProxy_LinkedResourceOpenedEventArgs_Creator(
        LinkedResourceOpenedEventArgs* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Events.LinkedResourceOpenedEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Event-argument creator for the opening event; owned passes through.
    /// </summary>
    internal static unsafe object LinkedResourceOpeningEventArgsProxy_LinkedResourceOpeningEventArgs_Creator(
        LinkedResourceOpeningEventArgs* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Events.LinkedResourceOpeningEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Event-argument creator for link load exceptions.
    /// </summary>
    internal static unsafe object LoadLinkExceptionEventArgsProxy_LoadLinkExceptionEventArgs_Creator(
        LoadLinkExceptionEventArgs* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.Events.LoadLinkExceptionEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native logical AND filter with the given owned flag.
    /// </summary>
    internal static unsafe object LogicalAndFilterProxy_LogicalAndFilter_Creator(
        LogicalAndFilter* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.LogicalAndFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native logical OR filter; same pattern as the AND filter creator.
    /// </summary>
    internal static unsafe object LogicalOrFilterProxy_LogicalOrFilter_Creator(
        LogicalOrFilter* pNativeObj,
        [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new Autodesk.Revit.Proxy.DB.LogicalOrFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same body as ConvertLightboxClientManagerToManaged: a null pointer gives null, anything else
    /// a fresh proxy.
    /// </summary>
    internal static unsafe void ConvertLightboxClientManagerToManagedCopy(LightboxClientManager* nativeObj, ref Autodesk.Revit.Proxy.DB.LightboxClientManagerProxy managedObj)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.LightboxClientManagerProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Forwards to bdxy; the interface-tagged variant further down makes the same call.
    /// </summary>
    internal static unsafe void ConvertLightboxClientCallbackToManaged(ILightboxClientCallback* nativeObj, ref Autodesk.Revit.Proxy.DB.ILightboxClientCallbackBase managedObj)
    {
        bdxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// A default owner tag is built here and managedObj passes by ref, so beay may change the
    /// caller's variable.
    /// </summary>
    internal static unsafe void ConvertLightboxClientCallbackToNative(ref Autodesk.Revit.Proxy.DB.ILightboxClientCallbackBase managedObj, ResettableHandleT* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_owner tag = default(_api_proxytype_tag_owner);
        beay(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// Same shape as the lightbox callback conversion, forwarding to beaz with a default owner tag.
    /// </summary>
    internal static unsafe void ConvertGenericRepoHelperToNative(ref Autodesk.Revit.Proxy.DB.IGenericRepoHelperBase managedObj, ResettableHandleS* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_owner tag = default(_api_proxytype_tag_owner);
        beaz(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// Ref form: dereferences managedObj and runs the shared null policy; the caller's variable is
    /// never reassigned.
    /// </summary>
    internal static unsafe void ConvertGenericRepoLocalStorageToNativeRef(ref Autodesk.Revit.Proxy.DB.GenericRepoLocalStorageProxy managedObj, AppInfoElementsAssociations** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertGenericRepoLocalStorageToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// nullPointer is not read; only the slot's value is tested against zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullLinePatternHandle(LinePatternHandle* x, void* nullPointer)
    {
        return (*(long*)x) == 0L;
    }

    /// <summary>
    /// A zero slot gives null without calling bdys; otherwise the handle address goes to bdys.
    /// </summary>
    internal static unsafe void ConvertLinePatternHandleToManaged(LinePatternHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LinePatternProxy managedObj)
    {
        if ((*(long*)nativeObj) == 0L)
        {
            managedObj = null;
        }
        else
        {
            bdys(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Ref form of ConvertLinePatternToNative; same null policy.
    /// </summary>
    internal static unsafe void ConvertLinePatternToNativeRef(ref Autodesk.Revit.Proxy.DB.LinePatternProxy managedObj, LinePattern** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertLinePatternToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards the raw pointer to bdyr, as the Ref variant does.
    /// </summary>
    internal static unsafe void ConvertLinePatternElementToManaged(LinePatternElement* nativeObj, ref Autodesk.Revit.Proxy.DB.LinePatternElementProxy managedObj)
    {
        bdyr(nativeObj, ref managedObj);
    }

    /// <summary>
    /// nullPointer is ignored, as in IsNullLinePatternHandle.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNullLinkLoadResultHandle(LinkLoadResultHandle* x, void* nullPointer)
    {
        return (*(long*)x) == 0L;
    }

    /// <summary>
    /// The zero check repeats the one inside ConvertLinkLoadResultToManaged; a non-zero slot is
    /// emptied because that conversion takes ownership.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultHandleToManaged(LinkLoadResultHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj)
    {
        if ((*(long*)nativeObj) == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertLinkLoadResultToManaged(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Ref form of ConvertLinkLoadResultToNative.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultToNativeRef(ref Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj, LinkLoadResult** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertLinkLoadResultToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Reinterprets four bytes as the proxy enum with no validation.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultTypeToManaged(LinkLoadResultType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkLoadResultTypeProxy managedObj)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.LinkLoadResultTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Builds a default map tag and lets bebg fill the caller's dictionary variable through ref.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultMapToManaged(CoreRuntime.LinkLoadResultMapStorage* nativeObj, ref System.Collections.Generic.IDictionary<string, Autodesk.Revit.Proxy.DB.LinkLoadResultProxy> managedObj)
    {
        _api_proxytype_tag_map tag = default(_api_proxytype_tag_map);
        bebg(nativeObj, ref managedObj, tag);
    }

    /// <summary>
    /// Writes the enum's int value as four bytes, unchecked.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultTypeToNative(ref Autodesk.Revit.Proxy.DB.LinkLoadResultTypeProxy managedObj, LinkLoadResultType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Forwards to bebi with a default owner tag and the proxy by ref.
    /// </summary>
    internal static unsafe void ConvertSharedCoordinatesCallbackToNative(ref Autodesk.Revit.Proxy.DB.IOnLocalLinkSharedCoordinatesSavedCallbackBase managedObj, SharedCoordinatesCallbackHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_owner tag = default(_api_proxytype_tag_owner);
        bebi(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// Moves the line pattern pointer out and zeroes the slot.
    /// </summary>
    internal static unsafe LinePattern* TakeLinePattern(LinePatternHandle* h)
    {
        LinePattern* _Ptr = *(LinePattern**)h;
        *(long*)h = 0L;
        return _Ptr;
    }

    /// <summary>
    /// Uses the same bmjc then bmiv pair as DestroyLinePattern with bit 0x1 set and 0x4 clear, then
    /// zeroes the slot in every case.
    /// </summary>
    internal static unsafe void ReleaseLinePattern(LinePatternHandle* h)
    {
        LinePattern* _Ptr = *(LinePattern**)h;
        if (_Ptr != null)
        {
            bmjc(_Ptr);
            bmiv((void*)_Ptr);
        }
        *(long*)h = 0L;
    }

    /// <summary>
    /// Same flag logic as DestroyLightboxClientManager with a 24-byte sized delete: flags 1 gives
    /// bmjc then bmiv, flags 5 gives bmjc then delete(h, 24), flags 0 only bmjc.
    /// </summary>
    internal static unsafe void* DestroyLinePattern(LinePattern* h, uint flags)
    {
        bmjc(h);
        if ((flags & 1U) != 0)
        {
            if ((flags & 4U) == 0)
            {
                bmiv(h);
            }
            else
            {
                delete(h, 24UL);
            }
        }

        return h;
    }

    /// <summary>
    /// Tag-taking copy of the lightbox manager conversion; the tag is unused.
    /// </summary>
    internal static unsafe void ConvertLightboxClientManagerToManagedRef(LightboxClientManager* nativeObj, ref Autodesk.Revit.Proxy.DB.LightboxClientManagerProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            managedObj = new Autodesk.Revit.Proxy.DB.LightboxClientManagerProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Interface-tagged form, also reaching bdxy.
    /// </summary>
    internal static unsafe void ConvertLightboxClientCallbackToManagedInterface(ILightboxClientCallback* nativeObj, ref Autodesk.Revit.Proxy.DB.ILightboxClientCallbackBase managedObj, _api_proxytype_tag_interface tag)
    {
        bdxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tagged form; delegates to the shared null policy.
    /// </summary>
    internal static unsafe void ConvertGenericRepoLocalStorageToNativeTagged(ref Autodesk.Revit.Proxy.DB.GenericRepoLocalStorageProxy managedObj, AppInfoElementsAssociations** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertGenericRepoLocalStorageToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Zero slot gives null; otherwise bdys receives the handle address.
    /// </summary>
    internal static unsafe void ConvertLinePatternHandleToManagedOwned(LinePatternHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LinePatternProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if ((*(long*)nativeObj) == 0L)
            managedObj = null;
        else
            bdys(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Tagged form of ConvertLinePatternToNative.
    /// </summary>
    internal static unsafe void ConvertLinePatternToNativeTagged(ref Autodesk.Revit.Proxy.DB.LinePatternProxy managedObj, LinePattern** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertLinePatternToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged form of ConvertLinePatternElementToManaged.
    /// </summary>
    internal static unsafe void ConvertLinePatternElementToManagedRef(LinePatternElement* nativeObj, ref Autodesk.Revit.Proxy.DB.LinePatternElementProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bdyr(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Owned form: a non-zero slot is taken by ConvertLinkLoadResultToManaged and left at zero.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultHandleToManagedOwned(LinkLoadResultHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if ((*(long*)nativeObj) == 0L)
        {
            managedObj = null;
        }
        else
        {
            ConvertLinkLoadResultToManaged(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Tagged form of ConvertLinkLoadResultToNative.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultToNativeTagged(ref Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj, LinkLoadResult** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertLinkLoadResultToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Tagged enum read; same unchecked cast.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultTypeToManagedEnum(LinkLoadResultType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkLoadResultTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (Autodesk.Revit.Proxy.DB.LinkLoadResultTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Tagged enum write; same unchecked four-byte store.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultTypeToNativeEnum(ref Autodesk.Revit.Proxy.DB.LinkLoadResultTypeProxy managedObj, LinkLoadResultType.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads without clearing; the handle keeps ownership.
    /// </summary>
    internal static unsafe LinkLoadResult* PeekLinkLoadResult(LinkLoadResultHandle* h)
    {
        return *(LinkLoadResult**)h;
    }

    /// <summary>
    /// Non-destructive read of the line pattern slot.
    /// </summary>
    internal static unsafe LinePattern* PeekLinePattern(LinePatternHandle* h)
    {
        return *(LinePattern**)h;
    }

    /// <summary>
    /// Reinterprets the link as a ProxyLink, reads the target through bhmf and casts it back to
    /// IGenericRepoHelper*.
    /// </summary>
    internal static unsafe IGenericRepoHelper* GetGenericRepoHelperPointer(GenericRepoHelperLink* h)
    {
        return (IGenericRepoHelper*)bhmf((ProxyLink*)h);
    }

    /// <summary>
    /// A null ptr bypasses bhmw, so bhmw only ever sees non-null input; bhmx then stores the
    /// result, null included, in the link.
    /// </summary>
    internal static unsafe GenericRepoHelperLink* SetGenericRepoHelperPointer(GenericRepoHelperLink* h, IGenericRepoHelper* ptr)
    {
        ReferenceableClass* referenceable;
        if (ptr != null)
            referenceable = bhmw((ReferenceableClass*)ptr);
        else
            referenceable = null;
        bhmx((ProxyLink*)h, referenceable);

        return h;
    }

    /// <summary>
    /// Same read path as GetGenericRepoHelperPointer, typed for the lightbox manager.
    /// </summary>
    internal static unsafe LightboxClientManager* GetLightboxClientManagerPointer(LightboxClientManagerLink* h)
    {
        return (LightboxClientManager*)bhmf((ProxyLink*)h);
    }

    /// <summary>
    /// Same null-guarded store as SetGenericRepoHelperPointer.
    /// </summary>
    internal static unsafe LightboxClientManagerLink* SetLightboxClientManagerPointer(LightboxClientManagerLink* h, LightboxClientManager* ptr)
    {
        ReferenceableClass* referenceable;
        if (ptr != null)
            referenceable = bhmw((ReferenceableClass*)ptr);
        else
            referenceable = null;
        bhmx((ProxyLink*)h, referenceable);

        return h;
    }

    /// <summary>
    /// Interface-tagged conversion to a native callback pointer through bdxz.
    /// </summary>
    internal static unsafe void ConvertLightboxClientCallbackToNativeInterface(ref Autodesk.Revit.Proxy.DB.ILightboxClientCallbackBase managedObj, ILightboxClientCallback** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
        bdxz(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards to bdxx; the proxy is dereferenced and passed by value.
    /// </summary>
    internal static unsafe void ConvertGenericRepoHelperToNativeInterface(ref Autodesk.Revit.Proxy.DB.IGenericRepoHelperBase managedObj, IGenericRepoHelper** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
        bdxx(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Ref form with no zero-slot check, unlike ConvertLinePatternHandleToManagedOwned.
    /// </summary>
    internal static unsafe void ConvertLinePatternHandleToManagedRef(LinePatternHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LinePatternProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bdys(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Goes to the taking conversion, so a non-zero slot is zeroed.
    /// </summary>
    internal static unsafe void ConvertLinkLoadResultHandleToManagedRef(LinkLoadResultHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertLinkLoadResultToManaged(nativeObj, ref managedObj);
    }

    internal static unsafe void ConvertLinkLoadResultPointerToManagedRef(LinkLoadResult* nativeObj, ref Autodesk.Revit.Proxy.DB.LinkLoadResultProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertLinkLoadResultToManaged(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Forwards to bdzd with the proxy by value.
    /// </summary>
    internal static unsafe void ConvertSharedCoordinatesCallbackToNativeInterface(ref Autodesk.Revit.Proxy.DB.IOnLocalLinkSharedCoordinatesSavedCallbackBase managedObj, IOnLocalLinkSharedCoordinatesSavedCallback** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
        bdzd(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Returns the negation of becz on the two records.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualNativeIterator(CoreRuntime.SummitRecord* h, CoreRuntime.NativeIteratorStorageB* x)
    {

        return !becz(h, x);
    }

    /// <summary>
    /// Empty body: calling it leaves h unchanged.
    /// </summary>
    internal static unsafe void ReleaseNativeStorageA(CoreRuntime.NativeStorageReleaseA* h)
    {
    }

    /// <summary>
    /// Empty body, like ReleaseNativeStorageA.
    /// </summary>
    internal static unsafe void ReleaseNativeStorageB(CoreRuntime.NativeIteratorStorageB* h)
    {
    }

    /// <summary>
    /// Empty body; nothing is freed.
    /// </summary>
    internal static unsafe void ReleaseNativeStorageC(CoreRuntime.NativeStorageReleaseB* h)
    {
    }

    /// <summary>
    /// Reads the head address once; a zero head means there is nothing to release.
    /// </summary>
    internal static unsafe void ReleaseNativeBuffer(CoreRuntime.NativeBufferStorage* h)
    {
        ulong head = (ulong)(*(long*)h);

        int hasHead;
        // hasHead is 1 exactly when head is non-zero, so the byte test below is the same as head
        // != 0.
        if (head == 0L)
            hasHead = 0;
        else
            hasHead = 1;

        if ((byte)hasHead != 0)
        {
            // The node head is released before bhuf frees the block, and the slot is zeroed last,
            // so a repeat call finds zero and does nothing.
            ReleaseNodeHead((NativeLayouts.NativeContainerHead*)head);
            bhuf((void*)(*(long*)h));
            *(long*)h = 0L;
        }
    }

    /// <summary>
    /// Zeroes the slot and returns h for chaining.
    /// </summary>
    internal static unsafe NativeLayouts.EightByteRecord44* ResetStlVectorHandle(NativeLayouts.EightByteRecord44* h)
    {
        *(long*)h = 0L;

        return h;
    }

    /// <summary>
    /// Same reset on the other record type.
    /// </summary>
    internal static unsafe NativeLayouts.EightByteRecord20* ResetStlVectorHandleAlt(NativeLayouts.EightByteRecord20* h)
    {
        *(long*)h = 0L;

        return h;
    }

    /// <summary>
    /// The allocator view is not read; only ReleaseNodeHead runs on _Ptr.
    /// </summary>
    internal static unsafe void DeallocateElement(CoreRuntime.NativeAllocatorView* _Al, NativeLayouts.NativeContainer* _Ptr)
    {
        ReleaseNodeHead((NativeLayouts.NativeContainerHead*)_Ptr);
    }

    /// <summary>
    /// _Al and _Count are ignored; bhuf frees _Ptr regardless of the count.
    /// </summary>
    internal static unsafe void DeallocateBuffer(CoreRuntime.NativeAllocatorView* _Al, NativeLayouts.NativeContainer* _Ptr, ulong _Count)
    {
        bhuf(_Ptr);
    }

    /// <summary>
    /// Empty body; h is not touched.
    /// </summary>
    internal static unsafe void ReleaseNativeStorageD(CoreRuntime.TundraRecord* h)
    {
    }

    /// <summary>
    /// Empty body; h is not touched.
    /// </summary>
    internal static unsafe void ReleaseNativeIteratorStorage(CoreRuntime.SummitRecord* h)
    {
    }

    /// <summary>
    /// Zeroes the cursor slot and returns h.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCursor* ResetStlBufferHandle(NativeLayouts.NativeCursor* h)
    {
        *(long*)h = 0L;

        return h;
    }

    /// <summary>
    /// Treats the record as a NativeCursor for bedz and returns h unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.EightByteRecord44* ReleaseStlVectorHandle(NativeLayouts.EightByteRecord44* h)
    {
        bedz((NativeLayouts.NativeCursor*)h);

        return h;
    }

    /// <summary>
    /// Copies the 8-byte buffer pointer from h into n and returns n.
    /// </summary>
    internal static unsafe NativeLayouts.EightByteRecord44* CopyStlVectorBufferPointer(NativeLayouts.NativeContainerHead* h, NativeLayouts.EightByteRecord44* n)
    {
        *(long*)n = *(long*)h;

        return n;
    }

    /// <summary>
    /// Reinterprets the buffer address as an allocator view; nothing is read or copied.
    /// </summary>
    internal static unsafe CoreRuntime.NativeAllocatorView* CastNativeBufferToAllocatorView(CoreRuntime.NativeBufferStorage* h)
    {
        return (CoreRuntime.NativeAllocatorView*)h;
    }

    /// <summary>
    /// Returns the buffer's own address typed as a pointer to its element pointer, so writes
    /// through it change the buffer slot.
    /// </summary>
    internal static unsafe NativeLayouts.NativeContainer** CastNativeBufferToElementPointer(CoreRuntime.NativeBufferStorage* h)
    {
        return (NativeLayouts.NativeContainer**)h;
    }

    /// <summary>
    /// Returns the element pointer stored in the buffer slot.
    /// </summary>
    internal static unsafe NativeLayouts.NativeContainer* ReadNativeBufferElement(CoreRuntime.NativeBufferStorage* h)
    {
        return *(NativeLayouts.NativeContainer**)h;
    }

    /// <summary>
    /// Same read as ReadNativeBufferElement.
    /// </summary>
    internal static unsafe NativeLayouts.NativeContainer* PeekNativeBufferElement(CoreRuntime.NativeBufferStorage* h)
    {
        return *(NativeLayouts.NativeContainer**)h;
    }

    /// <summary>
    /// Returns true when the slot holds a non-zero value and false when it is zero, so an
    /// unallocated buffer yields false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNativeBufferEmpty(CoreRuntime.NativeBufferStorage* h)
    {
        int hasValue;
        if (*(long*)h == 0L)
            hasValue = 0;
        else
            hasValue = 1;

        return (byte)hasValue != 0;
    }

    /// <summary>
    /// Stores node in the slot; list is not read.
    /// </summary>
    internal static unsafe NativeLayouts.EightByteRecord44* AssignStlVector(NativeLayouts.EightByteRecord44* h, NativeLayouts.NativeNodePointer* node, NativeLayouts.NativeListHandle* list)
    {
        *(NativeLayouts.NativeNodePointer**)h = node;

        return h;
    }
}
