/*
 * Glue between managed proxy objects and the native objects they wrap. Managed-to-native
 * converters turn a proxy into a native pointer, or into zero when the caller allows null, and
 * throw otherwise. Native-to-managed converters and creator functions wrap a native pointer in a
 * new proxy, while enum converters copy the 32-bit value unchanged. Release routines first run a
 * cleanup call and then pass the object to delete only when bit 1 of flags is set. Handle helpers
 * read or zero a one-pointer slot, and two small iterator families step through arrays of 8-byte
 * entries.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{

    /// <summary>
    /// A non-null proxy yields its native pointer. A null proxy yields zero only if convParam asks
    /// for MarshalNullToNativeProxyObject, and any other option throws with convParam.ArgName. If
    /// convParam is also null, nothing is written and *nativeObj keeps the caller's value. Every
    /// other reference-type converter in this class follows the same three-way rule.
    /// </summary>
    internal unsafe static void ConvertFormatValueOptionsToNative(Autodesk.Revit.Proxy.DB.FormatValueOptionsProxy managedObj, FormatValueOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != (global::Autodesk.Revit.Proxy.DB.FormatValueOptionsProxy)null)
        {
            *nativeObj = managedObj.getNativeObjectAsFormatValueOptions();
            return;
        }

        if (convParam != null)
        {
            // Writing a zero pointer here lets native code receive an explicit null instead of an
            // exception; every other option with a null proxy falls through to the throw.
            if (convParam.Option == ManagedProxyToNativeOption.MarshalNullToNativeProxyObject)
            {
                *(long*)nativeObj = 0L;
                return;
            }

            global::System.String s = "APIFormatValueOptionsProxyTypeConverter::ManagedToNative";

            // The exception carries the argument name and convParam's own text, so the caller can
            // tell which parameter was null.
            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIFormatValueOptionsProxyTypeConverter.h", 69, s), convParam.ArgName, convParam.ToString());
        }
    }

    internal unsafe static void ConvertValueParsingOptionsToNative(Autodesk.Revit.Proxy.DB.ValueParsingOptionsProxy managedObj, ValueParsingOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != (global::Autodesk.Revit.Proxy.DB.ValueParsingOptionsProxy)null)
        {
            *nativeObj = managedObj.getNativeObjectAsValueParsingOptions();
            return;
        }

        if (convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.MarshalNullToNativeProxyObject)
            {
                *(long*)nativeObj = 0L;
                return;
            }

            global::System.String s = "APIValueParsingOptionsProxyTypeConverter::ManagedToNative";

            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIValueParsingOptionsProxyTypeConverter.h", 69, s), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// The call on h always runs first. Only bit 1 of flags decides whether delete also receives
    /// the block, and h is returned either way. For example, flags 0 runs the call only, while
    /// flags 1 runs it and then delete.
    /// </summary>
    internal unsafe static void* ReleaseUpdaterData(UpdaterData* h, uint flags)
    {
        bojn(h);

        if ((flags & 1u) != 0u)
        {
            delete(h, 72ul);
        }

        return (void*)h;
    }

    /// <summary>
    /// Same null rule as ConvertFormatValueOptionsToNative. A non-null proxy hands over the pointer
    /// from getNativeObjectAsUpdaterData, and nothing else about the proxy changes.
    /// </summary>
    internal static unsafe void ConvertUpdaterDataToNative(global::Autodesk.Revit.Proxy.DB.UpdaterDataProxy managedObj, UpdaterData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj != (global::Autodesk.Revit.Proxy.DB.UpdaterDataProxy)null)
        {
            *nativeObj = managedObj.getNativeObjectAsUpdaterData();
            return;
        }

        if (convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.MarshalNullToNativeProxyObject)
            {
                *(long*)nativeObj = 0L;
                return;
            }

            global::System.String s = "APIUpdaterDataProxyTypeConverter::ManagedToNative";

            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIUpdaterDataProxyTypeConverter.h", 79, s), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Wraps an existing native pointer, and owned is passed through untouched to the proxy
    /// constructor. The U1 attribute marshals the bool as a single byte.
    /// </summary>
    internal unsafe static object UpdaterDataProxy_UpdaterData_Creator(UpdaterData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.UpdaterDataProxy(pNativeObj, owned);
    }

    /// <summary>
    /// After the cleanup call, bit 1 chooses whether to free h at all, and bit 4 chooses how. With
    /// flags 1, boie receives h. With flags 5, delete receives h and 32. With flags 0 or 4, neither
    /// runs.
    /// </summary>
    internal unsafe static void* ReleaseUpdaterInfo(UpdaterInfo* h, uint flags)
    {
        bojg(h);

        if ((flags & 1u) != 0u)
        {
            if ((flags & 4u) == 0u)
            {
                boie(h);
            }
            else
            {
                delete(h, 32ul);
            }
        }

        return (void*)h;
    }

    /// <summary>
    /// This converter takes ownership. The pointer is read from the slot, and the slot is zeroed
    /// before the proxy is built. Dispose and release helpers that test the slot then see zero and
    /// skip the object the proxy now holds. An empty slot gives a null proxy and leaves the slot as
    /// it was.
    /// </summary>
    internal unsafe static void ConvertNativeToUpdaterInfoProxy(NativeInfoHandle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.UpdaterInfoProxy managedObj)
    {
        UpdaterInfo* ptr = *(UpdaterInfo**)nativeObj;
        if (ptr == null)
        {
            managedObj = null;
            return;
        }

        UpdaterInfo* obj = ptr;
        *(long*)nativeObj = 0L;
        managedObj = new global::Autodesk.Revit.Proxy.DB.UpdaterInfoProxy(obj);
    }

    internal static void CreateUpdaterBridge()
    {
        Autodesk.Revit.Proxy.DB.IUpdaterBridgeCreator.create();
    }

    /// <summary>
    /// Runs the same create call as CreateUpdaterBridge, then returns h unchanged so the caller
    /// gets back the storage it passed in.
    /// </summary>
    internal unsafe static aq.IUpdaterBridgeCreatorConstructor* CreateUpdaterBridgeCreator(aq.IUpdaterBridgeCreatorConstructor* h)
    {
        global::Autodesk.Revit.Proxy.DB.IUpdaterBridgeCreator.create();
        return h;
    }

    /// <summary>
    /// Same pattern as ReleaseUpdaterData. The call on h always runs, and bit 1 of flags adds a
    /// delete of h with 96.
    /// </summary>
    internal unsafe static void* ReleaseUpdaterRegistry(UpdaterRegistry* h, uint flags)
    {
        boiw(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 96ul);
        }

        return (void*)h;
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the handle, which is the stored pointer, and returns the same
    /// handle so calls can be chained.
    /// </summary>
    internal unsafe static NativeProxyHandle* ClearProxyHandle(NativeProxyHandle* h)
    {
        *(long*)h = 0L;
        return h;
    }

    internal unsafe static object UpdaterRegistryProxy_UpdaterRegistry_Creator(UpdaterRegistry* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.UpdaterRegistryProxy(pNativeObj, owned);
    }

    /// <summary>
    /// The ref form only forwards the current value. managedObj is never reassigned, so the
    /// caller's variable is unchanged.
    /// </summary>
    internal unsafe static void ConvertFormatValueOptionsRefToNative(ref Autodesk.Revit.Proxy.DB.FormatValueOptionsProxy managedObj, FormatValueOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertFormatValueOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ConvertValueParsingOptionsRefToNative(ref Autodesk.Revit.Proxy.DB.ValueParsingOptionsProxy managedObj, ValueParsingOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertValueParsingOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A handle is empty when its first 8 bytes are zero. The second argument is ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsNullInfoHandle(NativeInfoHandle* x, void* unused)
    {
        return *(long*)x == 0;
    }

    internal unsafe static void ConvertNativeToUpdaterDataProxy(UpdaterData* nativeObj, ref Autodesk.Revit.Proxy.DB.UpdaterDataProxy managedObj)
    {
        bgii(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Copies the enum's int value straight into the native slot. There is no range check, so a
    /// value of 7 arrives as 7 whatever names the native side defines. convParam is not consulted,
    /// because a value type has no null case.
    /// </summary>
    internal unsafe static void ConvertChangePriorityToNative(ref Autodesk.Revit.Proxy.DB.ChangePriorityProxy managedObj, ChangePriority.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertUpdaterDataRefToNative(ref global::Autodesk.Revit.Proxy.DB.UpdaterDataProxy managedObj, UpdaterData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertUpdaterDataToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The reverse cast, which also has no range check. A native value that matches no proxy member
    /// still becomes a proxy enum holding that number.
    /// </summary>
    internal unsafe static void ConvertNativeToChangePriority(ChangePriority.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ChangePriorityProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ChangePriorityProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertUpdaterBaseToNative(ref global::Autodesk.Revit.Proxy.DB.IUpdaterBase managedObj, NativeProxyHandle* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The default tag value only selects the owning overload of bgkl, and no data is carried
        // in it.
        bgkl(ref managedObj, nativeObj, convParam, default(_api_proxytype_tag_owner));
    }

    internal unsafe static void ConvertNativeToUpdaterInfoList(NativeInfoListHandle* nativeObj, ref global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.UpdaterInfoProxy> managedObj)
    {
        bgkm(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
    }

    /// <summary>
    /// Hands the pointer to the caller and empties the slot in one step. From then on, the caller
    /// is responsible for the object, and later dispose calls on this handle do nothing.
    /// </summary>
    internal unsafe static UpdaterInfo* TakeUpdaterInfo(NativeInfoHandle* h)
    {
        UpdaterInfo* obj = *(UpdaterInfo**)h;
        *(long*)h = 0L;
        return obj;
    }

    /// <summary>
    /// The null test guards both calls, so an empty slot skips straight to zeroing. The slot is
    /// zeroed on every path, which makes a second call on the same handle a no-op.
    /// </summary>
    internal unsafe static void DisposeUpdaterInfo(NativeInfoHandle* h)
    {
        UpdaterInfo* ptr = *(UpdaterInfo**)h;
        if (ptr != null)
        {
            bojg(ptr);
            boie(ptr);
        }

        *(long*)h = 0L;
    }

    /// <summary>
    /// The stored pointer goes to bglf, and the slot is zeroed afterwards, so the handle no longer
    /// refers to what was released.
    /// </summary>
    internal unsafe static void ReleaseFailuresPreprocessor(NativeFailuresHandle* h)
    {
        bglf(*(IFailuresPreprocessor**)h);
        *(long*)h = 0L;
    }

    /// <summary>
    /// Same as ReleaseFailuresPreprocessor, but for the finalizer slot, whose pointer goes to bglh.
    /// </summary>
    internal unsafe static void ReleaseTransactionFinalizer(NativeFinalizerHandle* h)
    {
        bglh(*(ITransactionFinalizer**)h);
        *(long*)h = 0L;
    }

    /// <summary>
    /// The tag parameter exists only to pick this overload and is never read. All work is done by
    /// the untagged converter.
    /// </summary>
    internal unsafe static void ConvertFormatValueOptionsRefToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.FormatValueOptionsProxy managedObj, FormatValueOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertFormatValueOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ConvertValueParsingOptionsRefToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.ValueParsingOptionsProxy managedObj, ValueParsingOptions** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertValueParsingOptionsToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ConvertNativeToUpdaterDataProxyTagged(UpdaterData* nativeObj, ref Autodesk.Revit.Proxy.DB.UpdaterDataProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bgii(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Identical to ConvertChangePriorityToNative. The tag argument is unused.
    /// </summary>
    internal unsafe static void ConvertChangePriorityToNativeTagged(ref Autodesk.Revit.Proxy.DB.ChangePriorityProxy managedObj, ChangePriority.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertUpdaterDataRefToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.UpdaterDataProxy managedObj, UpdaterData** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertUpdaterDataToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ConvertNativeToChangePriorityTagged(ChangePriority.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ChangePriorityProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ChangePriorityProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Reads the pointer held by the link through bhmf and reinterprets it as an updater.
    /// </summary>
    internal unsafe static IUpdater* GetUpdaterFromProxyLink(DisposableHandle* h)
    {
        return (IUpdater*)bhmf((ProxyLink*)h);
    }

    /// <summary>
    /// A null updater is stored as null without calling bhmw. A non-null updater is first converted
    /// to ReferenceableClass* by bhmw. Either way, bhmx stores the result in the link, and h is
    /// returned for chaining.
    /// </summary>
    internal unsafe static DisposableHandle* SetUpdaterOnProxyLink(DisposableHandle* h, IUpdater* ptr)
    {
        ReferenceableClass* ptr2;
        if (ptr != null)
        {
            ptr2 = bhmw((ReferenceableClass*)ptr);
        }
        else
        {
            ptr2 = null;
        }

        bhmx((ProxyLink*)h, ptr2);
        return h;
    }

    /// <summary>
    /// Returns the slot's pointer without clearing it. Unlike TakeUpdaterInfo, ownership stays with
    /// the handle.
    /// </summary>
    internal unsafe static UpdaterInfo* GetUpdaterInfoHandle(NativeInfoHandle* h)
    {
        return *(UpdaterInfo**)h;
    }

    internal unsafe static IFailuresPreprocessor* GetFailuresPreprocessorHandle(NativeFailuresHandle* h)
    {
        return *(IFailuresPreprocessor**)h;
    }

    internal unsafe static ITransactionFinalizer* GetTransactionFinalizerHandle(NativeFinalizerHandle* h)
    {
        return *(ITransactionFinalizer**)h;
    }

    /// <summary>
    /// The contained object is cleaned up and the slot zeroed exactly as in DisposeUpdaterInfo.
    /// Then bit 1 of flags decides whether the handle itself goes to delete with 8. For example,
    /// flags 1 releases both the contents and the handle, while flags 0 releases only the contents.
    /// </summary>
    internal unsafe static void* ReleaseUpdaterInfoHandle(NativeInfoHandle* h, uint flags)
    {
        UpdaterInfo* ptr = *(UpdaterInfo**)h;
        if (ptr != null)
        {
            bojg(ptr);
            boie(ptr);
        }

        *(long*)h = 0L;
        if ((flags & 1u) != 0u)
        {
            delete(h, 8ul);
        }

        return (void*)h;
    }

    /// <summary>
    /// The reset call on the link always runs. Bit 1 of flags adds a delete of the link with 8, and
    /// _This is returned either way.
    /// </summary>
    internal unsafe static void* ReleaseLinkC(NativeLinkC2* _This, uint flags)
    {
        bhui((ProxyLink*)_This);
        if ((flags & 1u) != 0u)
        {
            delete(_This, 8ul);
        }

        return (void*)_This;
    }

    internal unsafe static void* ReleaseLinkB(NativeLinkB2* _This, uint flags)
    {
        bhui((ProxyLink*)_This);
        if ((flags & 1u) != 0u)
        {
            delete(_This, 8ul);
        }

        return (void*)_This;
    }

    /// <summary>
    /// Runs only the reset step of ReleaseLinkC and never frees the link.
    /// </summary>
    internal unsafe static void ResetLinkC(NativeLinkC2* _This)
    {
        bhui((ProxyLink*)_This);
    }

    internal unsafe static void ResetLinkB(NativeLinkB2* _This)
    {
        bhui((ProxyLink*)_This);
    }

    /// <summary>
    /// Passes the current interface reference to bgja without reassigning managedObj. The tag is
    /// unused.
    /// </summary>
    internal unsafe static void ConvertUpdaterBaseRefToNativeTagged(ref Autodesk.Revit.Proxy.DB.IUpdaterBase managedObj, IUpdater** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag)
    {
        bgja(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A zero slot gives a null proxy without touching anything else. A non-zero slot is taken over
    /// by ConvertNativeToUpdaterInfoProxy, which also zeroes the slot.
    /// </summary>
    internal unsafe static void ConvertNativeToUpdaterInfoTagged(NativeInfoHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.UpdaterInfoProxy managedObj, _api_proxytype_tag_owner tag)
    {
        if (*(long*)nativeObj == 0)
        {
            managedObj = null;
        }
        else
        {
            ConvertNativeToUpdaterInfoProxy(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// An iterator is one pointer, so two iterators differ exactly when their stored addresses
    /// differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorNotEqual(NativeRuntimeCompat70.StdIteratorA* h, NativeRuntimeCompat70.StdIteratorA* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }

    /// <summary>
    /// Steps to the next 8-byte entry. For example, an iterator at 0x1000 moves to 0x1008, so it
    /// suits arrays whose elements are one pointer wide.
    /// </summary>
    internal unsafe static NativeRuntimeCompat70.StdIteratorA* AdvanceIterator(NativeRuntimeCompat70.StdIteratorA* h)
    {
        *(long*)h = *(long*)h + 8;
        return h;
    }

    /// <summary>
    /// The stored address is the element's own address, returned as a pointer to the info handle at
    /// that position.
    /// </summary>
    internal unsafe static NativeInfoHandle* GetIteratorTarget(NativeRuntimeCompat70.StdIteratorA* h)
    {
        return *(NativeInfoHandle**)h;
    }

    /// <summary>
    /// Unlike CopyIteratorSource, the source value first passes through bhmt, and the iterator
    /// stores bhmt's result instead of the raw value.
    /// </summary>
    internal unsafe static NativeRuntimeCompat70.StdIteratorA* CopyIteratorFromSource(NativeIteratorSource* h, NativeRuntimeCompat70.StdIteratorA* n)
    {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    /// <summary>
    /// Copies the source's 8-byte value into the iterator unchanged and returns the iterator.
    /// </summary>
    internal unsafe static NativeRuntimeCompat70.StdIteratorA* CopyIteratorSource(NativeIteratorSource* h, NativeRuntimeCompat70.StdIteratorA* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    /// <summary>
    /// Always takes ownership through ConvertNativeToUpdaterInfoProxy. An empty slot still ends
    /// with a null proxy, because that method checks first.
    /// </summary>
    internal unsafe static void ConvertNativeToUpdaterInfoRefTagged(NativeInfoHandle* nativeObj, ref global::Autodesk.Revit.Proxy.DB.UpdaterInfoProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        ConvertNativeToUpdaterInfoProxy(nativeObj, ref managedObj);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorEquals(NativeRuntimeCompat70.StdIteratorA* h, NativeRuntimeCompat70.StdIteratorA* _Right)
    {
        return *(long*)h == *(long*)_Right;
    }

    /// <summary>
    /// Points the iterator at the given element and returns the iterator, so an assignment can be
    /// used inside an expression.
    /// </summary>
    internal unsafe static NativeRuntimeCompat70.StdIteratorA* AssignIteratorPointer(NativeRuntimeCompat70.StdIteratorA* h, NativeInfoHandle* _Ptr)
    {
        *(NativeInfoHandle**)h = _Ptr;
        return h;
    }

    /// <summary>
    /// Matches AllocatePlaced. The storage belongs to the caller, so there is nothing to release
    /// here.
    /// </summary>
    internal unsafe static void delete(void* _Block, void* _Where, aq.__clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// Allocates nothing. It returns the address it was given so an object can be constructed in
    /// storage the caller already holds, and size is ignored.
    /// </summary>
    internal unsafe static void* AllocatePlaced(ulong size, void* _Where, aq.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// The call on h always runs. Bit 1 of flags adds a delete of h with 48.
    /// </summary>
    internal unsafe static void* ReleaseValueParsingOptions(ValueParsingOptions* h, uint flags)
    {
        bons(h);
        if ((flags & 1u) != 0u)
        {
            delete(h, 48ul);
        }

        return (void*)h;
    }

    internal unsafe static object ViewActivatedEventArgsProxy_ViewActivatedEventArgs_Creator(ViewActivatedEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.UI.Events.ViewActivatedEventArgsProxy(pNativeObj, owned);
    }

    internal unsafe static object ViewActivatingEventArgsProxy_ViewActivatingEventArgs_Creator(ViewActivatingEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.UI.Events.ViewActivatingEventArgsProxy(pNativeObj, owned);
    }

    internal unsafe static object ViewExportedEventArgsProxy_ViewExportedEventArgs_Creator(ViewExportedEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Events.ViewExportedEventArgsProxy(pNativeObj, owned);
    }

    internal unsafe static object ViewExportingEventArgsProxy_ViewExportingEventArgs_Creator(ViewExportingEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Events.ViewExportingEventArgsProxy(pNativeObj, owned);
    }

    internal unsafe static object ViewPositionProxy_ViewPosition_Creator(ViewPosition* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.ViewPositionProxy(pNativeObj, owned);
    }

    internal unsafe static object ViewPrintedEventArgsProxy_ViewPrintedEventArgs_Creator(ViewPrintedEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Events.ViewPrintedEventArgsProxy(pNativeObj, owned);
    }

    internal unsafe static object ViewPrintingEventArgsProxy_ViewPrintingEventArgs_Creator(ViewPrintingEventArgs* pNativeObj, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Events.ViewPrintingEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Null is tested through the GeometryObjectProxy base type, so the equality operator of that
    /// type decides it. The rest of the null handling matches ConvertFormatValueOptionsToNative.
    /// </summary>
    internal unsafe static void ConvertPointToNative(Autodesk.Revit.Proxy.DB.PointProxy managedObj, GPoint** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy)managedObj != (global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy)null)
        {
            *nativeObj = managedObj.getNativeObjectAsGPoint();
            return;
        }

        if (convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.MarshalNullToNativeProxyObject)
            {
                *(long*)nativeObj = 0L;
                return;
            }

            global::System.String s = "APIGPointProxyTypeConverter::ManagedToNative";

            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGPointProxyTypeConverter.h", 99, s), convParam.ArgName, convParam.ToString());
        }
    }

    /// <summary>
    /// Same as ConvertPointToNative. A non-null proxy supplies its pointer through
    /// getNativeObjectAsConstGPolyLine.
    /// </summary>
    internal unsafe static void ConvertPolyLineToNative(Autodesk.Revit.Proxy.DB.PolyLineProxy managedObj, GPolyLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy)managedObj != (global::Autodesk.Revit.Proxy.DB.GeometryObjectProxy)null)
        {
            *nativeObj = managedObj.getNativeObjectAsConstGPolyLine();
            return;
        }

        if (convParam != null)
        {
            if (convParam.Option == ManagedProxyToNativeOption.MarshalNullToNativeProxyObject)
            {
                *(long*)nativeObj = 0L;
                return;
            }

            global::System.String s = "APIGPolyLineProxyTypeConverter::ManagedToNative";

            throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGPolyLineProxyTypeConverter.h", 99, s), convParam.ArgName, convParam.ToString());
        }
    }

    internal unsafe static object ViewShapeBuilderProxy_ViewShapeBuilder_Creator(ViewShapeBuilder* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.ViewShapeBuilderProxy(pNativeObj, owned);
    }

    internal unsafe static object ViewSheetSetProxy_ViewSheetSet_Creator(ViewSheetSet* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.ViewSheetSetProxy(pNativeObj, owned);
    }

    internal unsafe static object ViewportProxy_Viewport_Creator(Viewport* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.ViewportProxy(pNativeObj, owned);
    }

    internal unsafe static object ViewsExportedByContextEventArgsProxy_ViewsExportedByContextEventArgs_Creator(ViewsExportedByContextEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Events.ViewsExportedByContextEventArgsProxy(pNativeObj, owned);
    }

    internal unsafe static object ViewsExportingByContextEventArgsProxy_ViewsExportingByContextEventArgs_Creator(ViewsExportingByContextEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Events.ViewsExportingByContextEventArgsProxy(pNativeObj, owned);
    }

    internal unsafe static object VisibleInViewFilterProxy_VisibleInViewFilter_Creator(VisibleInViewFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.VisibleInViewFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Reinterprets the native 32-bit value as the proxy enum without validation. For example,
    /// native 3 becomes proxy value 3.
    /// </summary>
    internal unsafe static void ConvertNativeToAllowedValues(AllowedValues.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.AllowedValuesProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.AllowedValuesProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertAllowedValuesToNative(ref Autodesk.Revit.Proxy.DB.AllowedValuesProxy managedObj, AllowedValues.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// The default owner-array tag only picks the bbwa overload that fills the managed list.
    /// </summary>
    internal unsafe static void ConvertNativeToCurveLoopList(NativeCurveLoopListHandle* nativeObj, ref global::System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.CurveLoopProxy> managedObj)
    {
        bbwa(nativeObj, ref managedObj, default(_api_proxytype_tag_ownerarr));
    }

    internal unsafe static void ConvertNativeToViewAnchor(ViewAnchor.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewAnchorProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ViewAnchorProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertViewAnchorToNative(ref Autodesk.Revit.Proxy.DB.ViewAnchorProxy managedObj, ViewAnchor.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// All work is done by bgmy, which receives the native pointer and the caller's variable.
    /// </summary>
    internal unsafe static void ConvertNativeToViewPosition(ViewPosition* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewPositionProxy managedObj)
    {
        bgmy(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertNativeToDirectShapeTargetViewType(DirectShapeTargetViewType.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DirectShapeTargetViewTypeProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.DirectShapeTargetViewTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertPolyLineRefToNative(ref Autodesk.Revit.Proxy.DB.PolyLineProxy managedObj, GPolyLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertPolyLineToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ConvertPointRefToNative(ref Autodesk.Revit.Proxy.DB.PointProxy managedObj, GPoint** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        ConvertPointToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ConvertNativeToViewportRotation(ViewportRotation.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewportRotationProxy managedObj)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ViewportRotationProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertViewportRotationToNative(ref Autodesk.Revit.Proxy.DB.ViewportRotationProxy managedObj, ViewportRotation.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Forwards to bgnm with the native pointer and the caller's variable.
    /// </summary>
    internal unsafe static void ConvertNativeToViewport(Viewport* nativeObj, ref Autodesk.Revit.Proxy.DB.ViewportProxy managedObj)
    {
        bgnm(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Identical to ConvertNativeToAllowedValues. The tag only separates the overloads.
    /// </summary>
    internal unsafe static void ConvertNativeToAllowedValuesTagged(AllowedValues.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.AllowedValuesProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.AllowedValuesProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertAllowedValuesToNativeTagged(ref Autodesk.Revit.Proxy.DB.AllowedValuesProxy managedObj, AllowedValues.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertNativeToViewAnchorTagged(ViewAnchor.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ViewAnchorProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ViewAnchorProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertViewAnchorToNativeTagged(ref Autodesk.Revit.Proxy.DB.ViewAnchorProxy managedObj, ViewAnchor.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertNativeToViewPositionTagged(ViewPosition* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ViewPositionProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bgmy(nativeObj, ref managedObj);
    }

    internal unsafe static void ConvertNativeToDirectShapeTargetViewTypeTagged(DirectShapeTargetViewType.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.DirectShapeTargetViewTypeProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.DirectShapeTargetViewTypeProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertPolyLineRefToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.PolyLineProxy managedObj, GPolyLine** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertPolyLineToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ConvertPointRefToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.PointProxy managedObj, GPoint** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag)
    {
        ConvertPointToNative(managedObj, nativeObj, convParam);
    }

    internal unsafe static void ConvertNativeToViewportRotationTagged(ViewportRotation.Enum* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ViewportRotationProxy managedObj, _api_proxytype_tag_enum tag)
    {
        managedObj = (global::Autodesk.Revit.Proxy.DB.ViewportRotationProxy)(*(int*)nativeObj);
    }

    internal unsafe static void ConvertViewportRotationToNativeTagged(ref global::Autodesk.Revit.Proxy.DB.ViewportRotationProxy managedObj, ViewportRotation.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    internal unsafe static void ConvertNativeToViewportTagged(Viewport* nativeObj, ref global::Autodesk.Revit.Proxy.DB.ViewportProxy managedObj, _api_proxytype_tag_refclass tag)
    {
        bgnm(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same as IteratorNotEqual, for iterators whose entries are curve loop handles.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorNotEqualAlt(NativeRuntimeCompat70.StdIteratorB* h, NativeRuntimeCompat70.StdIteratorB* _Right)
    {
        return *(long*)h != *(long*)_Right;
    }

    /// <summary>
    /// Advances by 8 bytes, one entry. For example, 0x2000 becomes 0x2008.
    /// </summary>
    internal unsafe static NativeRuntimeCompat70.StdIteratorB* AdvanceIteratorAlt(NativeRuntimeCompat70.StdIteratorB* h)
    {
        *(long*)h = *(long*)h + 8;
        return h;
    }

    internal unsafe static CurveLoopHandle* GetIteratorTargetAlt(NativeRuntimeCompat70.StdIteratorB* h)
    {
        return *(CurveLoopHandle**)h;
    }

    /// <summary>
    /// The source value passes through bhmt before being stored, exactly as in
    /// CopyIteratorFromSource.
    /// </summary>
    internal unsafe static NativeRuntimeCompat70.StdIteratorB* CopyIteratorFromSourceAlt(NativeIteratorSourceAlt* h, NativeRuntimeCompat70.StdIteratorB* n)
    {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    internal unsafe static NativeRuntimeCompat70.StdIteratorB* CopyIteratorSourceAlt(NativeIteratorSourceAlt* h, NativeRuntimeCompat70.StdIteratorB* n)
    {
        *(long*)n = *(long*)h;
        return n;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IteratorEqualsAlt(NativeRuntimeCompat70.StdIteratorB* h, NativeRuntimeCompat70.StdIteratorB* _Right)
    {
        return *(long*)h == *(long*)_Right;
    }

    /// <summary>
    /// Stores the element address and returns the iterator for chaining.
    /// </summary>
    internal unsafe static NativeRuntimeCompat70.StdIteratorB* AssignIteratorPointerAlt(NativeRuntimeCompat70.StdIteratorB* h, CurveLoopHandle* _Ptr)
    {
        *(CurveLoopHandle**)h = _Ptr;
        return h;
    }

    internal unsafe static void delete(void* _Block, void* _Where, m.__clr_placement_new_t placement)
    {
    }

    /// <summary>
    /// Another in-place form. It allocates nothing and hands back _Where for construction.
    /// </summary>
    internal unsafe static void* AllocatePlaced(ulong size, void* _Where, m.__clr_placement_new_t placement)
    {
        return _Where;
    }

    /// <summary>
    /// Copies count elements of 4 bytes each. The byte count is computed once and passed to bhea as
    /// both the destination size and the copy length, so a count of 3 moves 12 bytes. A count large
    /// enough to overflow the product wraps around in unsigned arithmetic.
    /// </summary>
    internal unsafe static void CopyElements(void* toObj, void* fromObj, ulong count)
    {
        ulong num = count * 4;
        bhea(toObj, num, fromObj, num);
    }

    internal unsafe static void DeallocateBuffer2(ulong _Size, void* _Ptr)
    {
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the box and returns it, which is the same operation as
    /// ClearProxyHandle.
    /// </summary>
    internal unsafe static NativeHandleBox* ResetNativeHandle(NativeHandleBox* h)
    {
        *(long*)h = 0L;
        return h;
    }

    /// <summary>
    /// Wraps the native workset preview in a new proxy, and owned is passed on unchanged.
    /// </summary>
    internal unsafe static object WorksetPreviewProxy_WorksetPreview_Creator(WorksetPreview* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.WorksetPreviewProxy(pNativeObj, owned);
    }
}
