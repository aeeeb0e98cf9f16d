/*
 * Low-level helpers for a managed proxy layer over native objects. Iterator and handle cells are
 * read and written only through their first 64-bit word, which holds a raw address. Helpers fill,
 * advance, dereference, compare and reassign that word, and equality compares only the stored
 * addresses. Converters turn a proxy into its native pointer under a shared null rule, and turn a
 * native pointer back into a proxy. Creator functions wrap a pointer in a proxy returned as
 * object, and flag-driven helpers tear an object down and may release its memory.
 */
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.DirectContext3D;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.DB.PointClouds;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// Advances the cursor in place by one 72-byte element: the stored address 0x1000 becomes
    /// 0x1048. It returns h itself, so the caller's cursor is changed rather than copied.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIterator* awnl(NativeRuntimeCompat70.NativeIterator* h)
    {
        *(long*)h+=72L;
        NativeRuntimeCompat70.NativeIterator* ptr;
        ptr=h;
        return ptr;
    }

    /// <summary>
    /// Dereferences the cursor by reinterpreting its stored address as a CloudFolder pointer.
    /// Nothing is checked, so a cursor holding zero yields a null pointer and one past the last
    /// element yields an address that must not be read.
    /// </summary>
    internal static unsafe CloudFolder* awnm(NativeRuntimeCompat70.NativeIterator* h)
    {
        return (CloudFolder*)*(long*)h;
    }

    /// <summary>
    /// Fills n from container h: the first word of h goes through bhmt, and the result is stored
    /// into n. awnp does the same but copies the word unchanged, so the two cursors can differ only
    /// by what bhmt does to that value.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIteratorE* awno(DuzList* h, NativeRuntimeCompat70.NativeIteratorE* n)
    {
        long _Right;
        // Only the first 8 bytes of h are read; any other fields of DuzList are ignored here.
        _Right=*(long*)h;
        *(long*)n=bhmt(_Right);
        NativeRuntimeCompat70.NativeIteratorE* ptr;
        ptr=n;
        return ptr;
    }

    /// <summary>
    /// Counterpart of awno that stores h's first word into n as is and returns n for chaining.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIteratorE* awnp(DuzList* h, NativeRuntimeCompat70.NativeIteratorE* n)
    {
        long _Right;
        _Right=*(long*)h;
        *(long*)n=_Right;
        NativeRuntimeCompat70.NativeIteratorE* ptr;
        ptr=n;
        return ptr;
    }

    /// <summary>
    /// Same fill pattern for DuyList: the cursor it writes is the NativeIterator type that awnl
    /// advances, awnm dereferences and awoo compares.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIterator* awnr(DuyList* h, NativeRuntimeCompat70.NativeIterator* n)
    {
        long _Right;
        _Right=*(long*)h;
        *(long*)n=bhmt(_Right);
        NativeRuntimeCompat70.NativeIterator* ptr;
        ptr=n;
        return ptr;
    }

    /// <summary>
    /// Raw-copy counterpart of awnr; whatever bhmt does to the word is skipped here.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIterator* awns(DuyList* h, NativeRuntimeCompat70.NativeIterator* n)
    {
        long _Right;
        _Right=*(long*)h;
        *(long*)n=_Right;
        NativeRuntimeCompat70.NativeIterator* ptr;
        ptr=n;
        return ptr;
    }

    /// <summary>
    /// Fills a NativeIteratorC from a DvbList via bhmt. awoi compares it and awoj reassigns it.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIteratorC* awnu(DvbList* h, NativeRuntimeCompat70.NativeIteratorC* n)
    {
        long _Right;
        _Right=*(long*)h;
        *(long*)n=bhmt(_Right);
        NativeRuntimeCompat70.NativeIteratorC* ptr;
        ptr=n;
        return ptr;
    }

    /// <summary>
    /// Raw-copy counterpart of awnu for the same list and cursor types.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIteratorC* awnv(DvbList* h, NativeRuntimeCompat70.NativeIteratorC* n)
    {
        long _Right;
        _Right=*(long*)h;
        *(long*)n=_Right;
        NativeRuntimeCompat70.NativeIteratorC* ptr;
        ptr=n;
        return ptr;
    }

    /// <summary>
    /// Fills a NativeHubPointer from a DvaList via bhmt. awok and awol compare and reassign that
    /// cursor type.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeHubPointer* awnx(DvaList* h, NativeRuntimeCompat70.NativeHubPointer* n)
    {
        long _Right;
        _Right=*(long*)h;
        *(long*)n=bhmt(_Right);
        NativeRuntimeCompat70.NativeHubPointer* ptr;
        ptr=n;
        return ptr;
    }

    /// <summary>
    /// Raw-copy counterpart of awnx; n receives exactly the word stored at the start of h.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeHubPointer* awny(DvaList* h, NativeRuntimeCompat70.NativeHubPointer* n)
    {
        long _Right;
        _Right=*(long*)h;
        *(long*)n=_Right;
        NativeRuntimeCompat70.NativeHubPointer* ptr;
        ptr=n;
        return ptr;
    }

    /// <summary>
    /// Inequality test for element-id cursors, true when the stored addresses differ. Only the
    /// first word is compared, so two cursors over different containers that hold the same address
    /// count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool awnz(NativeRuntimeCompat70.NativeElementIdPointer* h, NativeRuntimeCompat70.NativeElementIdPointer* _Right)
    {
        return *(long*)h!=*(long*)_Right;
    }

    /// <summary>
    /// Steps an element-id cursor by 8 bytes, so 0x2000 becomes 0x2008. Together with awob to read
    /// and awnz against an end cursor to test, this lets a walk visit consecutive ElementId slots.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeElementIdPointer* awoa(NativeRuntimeCompat70.NativeElementIdPointer* h)
    {
        *(long*)h+=8L;
        NativeRuntimeCompat70.NativeElementIdPointer* ptr;
        ptr=h;
        return ptr;
    }

    /// <summary>
    /// Reads the current ElementId address held by the cursor, with no bounds or null check.
    /// </summary>
    internal static unsafe ElementId* awob(NativeRuntimeCompat70.NativeElementIdPointer* h)
    {
        return (ElementId*)*(long*)h;
    }

    /// <summary>
    /// Fills an element-id cursor from a NativeElementHandle by passing its first word through
    /// bhmt. anua below copies the word without the call.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeElementIdPointer* antz(NativeElementHandle* h, NativeRuntimeCompat70.NativeElementIdPointer* n)
    {
        long _Right;
        _Right=*(long*)h;
        *(long*)n=bhmt(_Right);
        NativeRuntimeCompat70.NativeElementIdPointer* ptr;
        ptr=n;
        return ptr;
    }

    /// <summary>
    /// Stores the handle's first word unchanged into n, so n points exactly where the handle's
    /// stored address does.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeElementIdPointer* anua(NativeElementHandle* h, NativeRuntimeCompat70.NativeElementIdPointer* n)
    {
        long _Right;
        _Right=*(long*)h;
        *(long*)n=_Right;
        NativeRuntimeCompat70.NativeElementIdPointer* ptr;
        ptr=n;
        return ptr;
    }

    /// <summary>
    /// Equality for coordination-property cursors, decided by the stored address alone.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool awoc(NativeRuntimeCompat70.NativeCoordinationPointer* h, NativeRuntimeCompat70.NativeCoordinationPointer* _Right)
    {
        return *(long*)h==*(long*)_Right;
    }

    /// <summary>
    /// Repoints the cursor at _Ptr, overwriting its previous address, and returns the same cursor
    /// so a call can be used as an expression.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeCoordinationPointer* awod(NativeRuntimeCompat70.NativeCoordinationPointer* h, CoordinationModelElementProperty* _Ptr)
    {
        *(long*)h=(long)_Ptr;
        NativeRuntimeCompat70.NativeCoordinationPointer* ptr;
        ptr=h;
        return ptr;
    }

    /// <summary>
    /// Equality for colour-fill cursors by stored address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool awoe(NativeRuntimeCompat70.NativeColorFillPointer* h, NativeRuntimeCompat70.NativeColorFillPointer* _Right)
    {
        return *(long*)h==*(long*)_Right;
    }

    /// <summary>
    /// Repoints a colour-fill cursor at _Ptr; a null _Ptr leaves the cursor holding zero.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeColorFillPointer* awof(NativeRuntimeCompat70.NativeColorFillPointer* h, ColorFillData* _Ptr)
    {
        *(long*)h=(long)_Ptr;
        NativeRuntimeCompat70.NativeColorFillPointer* ptr;
        ptr=h;
        return ptr;
    }

    /// <summary>
    /// Copies count elements of 64 bytes each in one memmove, so count 3 moves 192 bytes. Because
    /// memmove is used, the source and destination ranges may overlap.
    /// </summary>
    internal static unsafe void awog(void* toObj, void* fromObj, ulong count, [MarshalAs(UnmanagedType.U1)] bool trivial)
    {
        ulong _Count;
        // The byte count comes from multiplying by the fixed 64-byte element size. count 0 gives a
        // zero-length move that copies nothing.
        _Count=count*64;
        void* _Dst;
        _Dst=toObj;
        void* _Src;
        _Src=fromObj;
        memmove(_Dst, _Src, _Count);
    }

    /// <summary>
    /// Equality for NativeIteratorC cursors, the type awnu and awnv fill.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool awoi(NativeRuntimeCompat70.NativeIteratorC* h, NativeRuntimeCompat70.NativeIteratorC* _Right)
    {
        return *(long*)h==*(long*)_Right;
    }

    /// <summary>
    /// Repoints a NativeIteratorC cursor at a CloudProject address and returns the cursor.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIteratorC* awoj(NativeRuntimeCompat70.NativeIteratorC* h, CloudProject* _Ptr)
    {
        *(long*)h=(long)_Ptr;
        NativeRuntimeCompat70.NativeIteratorC* ptr;
        ptr=h;
        return ptr;
    }

    /// <summary>
    /// Equality for hub cursors by stored address.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool awok(NativeRuntimeCompat70.NativeHubPointer* h, NativeRuntimeCompat70.NativeHubPointer* _Right)
    {
        return *(long*)h==*(long*)_Right;
    }

    /// <summary>
    /// Repoints a hub cursor at _Ptr, replacing the address written by awnx or awny.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeHubPointer* awol(NativeRuntimeCompat70.NativeHubPointer* h, CloudHub* _Ptr)
    {
        *(long*)h=(long)_Ptr;
        NativeRuntimeCompat70.NativeHubPointer* ptr;
        ptr=h;
        return ptr;
    }

    /// <summary>
    /// Equality for NativeIteratorE cursors, the type awno and awnp fill.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool awom(NativeRuntimeCompat70.NativeIteratorE* h, NativeRuntimeCompat70.NativeIteratorE* _Right)
    {
        return *(long*)h==*(long*)_Right;
    }

    /// <summary>
    /// Repoints a NativeIteratorE cursor at a CloudModel address.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIteratorE* awon(NativeRuntimeCompat70.NativeIteratorE* h, CloudModel* _Ptr)
    {
        *(long*)h=(long)_Ptr;
        NativeRuntimeCompat70.NativeIteratorE* ptr;
        ptr=h;
        return ptr;
    }

    /// <summary>
    /// Equality for NativeIterator cursors. It is the natural stop test after stepping with awnl,
    /// because both cursors must advance in the same 72-byte units to meet.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool awoo(NativeRuntimeCompat70.NativeIterator* h, NativeRuntimeCompat70.NativeIterator* _Right)
    {
        return *(long*)h==*(long*)_Right;
    }

    /// <summary>
    /// Repoints a NativeIterator cursor at a CloudFolder address, the same address type that awnm
    /// returns.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeIterator* awop(NativeRuntimeCompat70.NativeIterator* h, CloudFolder* _Ptr)
    {
        *(long*)h=(long)_Ptr;
        NativeRuntimeCompat70.NativeIterator* ptr;
        ptr=h;
        return ptr;
    }

    /// <summary>
    /// Equality for element-id cursors; it returns the opposite of awnz for the same two arguments.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool awoq(NativeRuntimeCompat70.NativeElementIdPointer* h, NativeRuntimeCompat70.NativeElementIdPointer* _Right)
    {
        return *(long*)h==*(long*)_Right;
    }

    /// <summary>
    /// Repoints an element-id cursor at _Ptr; after the call, awob returns _Ptr.
    /// </summary>
    internal static unsafe NativeRuntimeCompat70.NativeElementIdPointer* awor(NativeRuntimeCompat70.NativeElementIdPointer* h, ElementId* _Ptr)
    {
        *(long*)h=(long)_Ptr;
        NativeRuntimeCompat70.NativeElementIdPointer* ptr;
        ptr=h;
        return ptr;
    }

    /// <summary>
    /// The body is empty, so this overload frees nothing and runs no teardown. Any storage passed
    /// to it stays with whoever supplied it.
    /// </summary>
    internal static unsafe void delete(void* _Ptr, void* place, d.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Allocates nothing and ignores _Size: it returns _Where unchanged. The caller must already
    /// own a block at _Where that is at least _Size bytes long.
    /// </summary>
    internal static unsafe void* AllocatePlaced(ulong _Size, void* _Where, d.__clr_placement_new_t tag)
    {
        void* ptr;
        ptr=_Where;
        return ptr;
    }

    /// <summary>
    /// Resets a handle to the null state by zeroing its first word, then returns the same handle.
    /// </summary>
    internal static unsafe NativeHandle2* awot(NativeHandle2* h)
    {
        *(long*)h=0L;
        NativeHandle2* ptr;
        ptr=h;
        return ptr;
    }

    /// <summary>
    /// Native-to-proxy conversion: a null native pointer gives a null proxy. Otherwise a new proxy
    /// wraps the pointer, with false passed as the second constructor argument.
    /// </summary>
    internal static unsafe void awow(DirectContext3DHandleOverrides* nativeObj, ref DirectContext3DHandleOverridesProxy managedObj)
    {
        managedObj=((nativeObj==null)?((DirectContext3DHandleOverridesProxy)null):(new DirectContext3DHandleOverridesProxy(nativeObj, false)));
    }

    /// <summary>
    /// Proxy-to-native conversion with the shared null rule. A non-null proxy writes its native
    /// pointer. A null proxy with no convParam leaves *nativeObj untouched, so the caller's prior
    /// value survives. A null proxy with AllowNull writes zero. Any other option throws
    /// ArgumentNullExceptionProxy.
    /// </summary>
    internal static unsafe void awox(DirectContext3DHandleOverridesProxy managedObj, DirectContext3DHandleOverrides** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsDirectContext3DHandleOverrides();
            return;
        }
        // A missing convParam means no policy was given. The method returns without writing, so
        // the destination must already hold a sensible value.
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        // Only the AllowNull option accepts a null proxy. It stores an explicit zero rather than
        // leaving the destination as it was.
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        // The exception records a function identifier and location, plus convParam's ArgName and
        // its string form, so the failure names the argument that was null.
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDirectContext3DHandleOverridesProxyTypeConverter.h", 75, "APIDirectContext3DHandleOverridesProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Same null rule as awox, applied to OverrideGraphicSettings proxies.
    /// </summary>
    internal static unsafe void awoz(OverrideGraphicSettingsProxy managedObj, OverrideGraphicSettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsOverrideGraphicSettings();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIOverrideGraphicSettingsProxyTypeConverter.h", 82, "APIOverrideGraphicSettingsProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Wraps a point-cloud overrides pointer, mapping null to a null proxy and passing false as the
    /// second constructor argument.
    /// </summary>
    internal static unsafe void awpb(PointCloudOverrides* nativeObj, ref PointCloudOverridesProxy managedObj)
    {
        managedObj=((nativeObj==null)?((PointCloudOverridesProxy)null):(new PointCloudOverridesProxy(nativeObj, false)));
    }

    /// <summary>
    /// Takes the pointer out of the handle. Zero gives a null proxy and leaves the handle alone. A
    /// nonzero address is cleared from the handle and handed to a new proxy, so afterwards only the
    /// proxy refers to it.
    /// </summary>
    internal static unsafe void awpc(NativeLinkSettingsHandle* nativeObj, ref RevitLinkGraphicsSettingsProxy managedObj)
    {
        ulong num;
        num=(ulong)*(long*)nativeObj;
        if (num==0)
        {
            managedObj=null;
        }
        else
        {
            RvtLinkDisplaySettings* ptr;
            ptr=(RvtLinkDisplaySettings*)num;
            *(long*)nativeObj=0L;
            managedObj=new RevitLinkGraphicsSettingsProxy(ptr);
        }
    }

    /// <summary>
    /// Same null rule as awox, for link display settings proxies.
    /// </summary>
    internal static unsafe void awpd(RevitLinkGraphicsSettingsProxy managedObj, RvtLinkDisplaySettings** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsRvtLinkDisplaySettings();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIRvtLinkDisplaySettingsProxyTypeConverter.h", 82, "APIRvtLinkDisplaySettingsProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Forwards directly to awpg with the same arguments.
    /// </summary>
    internal static unsafe void cafr(TransformWithBoundary* nativeObj, ref TransformWithBoundaryProxy managedObj)
    {
        awpg(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same null rule as awox, for view display background proxies.
    /// </summary>
    internal static unsafe void awpl(ViewDisplayBackgroundProxy managedObj, ViewDisplayBackground** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsViewDisplayBackground();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GraphicsAPI\\inc\\APIViewDisplayBackgroundProxyTypeConverter.h", 82, "APIViewDisplayBackgroundProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Same null rule as awox, for depth-cueing proxies.
    /// </summary>
    internal static unsafe void awpo(ViewDisplayDepthCueingProxy managedObj, ViewDisplayDepthCueing** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsViewDisplayDepthCueing();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GraphicsAPI\\inc\\APIViewDisplayDepthCueingProxyTypeConverter.h", 82, "APIViewDisplayDepthCueingProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Same null rule as awox, for view display model proxies.
    /// </summary>
    internal static unsafe void awpr(ViewDisplayModelProxy managedObj, ViewDisplayModel** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsViewDisplayModel();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GraphicsAPI\\inc\\APIViewDisplayModelProxyTypeConverter.h", 82, "APIViewDisplayModelProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Same null rule as awox, for sketchy-lines proxies.
    /// </summary>
    internal static unsafe void awpu(ViewDisplaySketchyLinesProxy managedObj, ViewDisplaySketchyLines** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsViewDisplaySketchyLines();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GraphicsAPI\\inc\\APIViewDisplaySketchyLinesProxyTypeConverter.h", 82, "APIViewDisplaySketchyLinesProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Wraps a native view pointer in a new proxy, passing the owned flag through. The object
    /// return type lets creators for different proxy types share one signature.
    /// </summary>
    internal static unsafe object ViewProxy_DBView_Creator(DBView* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new ViewProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Creator for view family type proxies, passing owned through unchanged.
    /// </summary>
    internal static unsafe object ViewFamilyTypeProxy_DBViewType_Creator(DBViewType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new ViewFamilyTypeProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Teardown with optional release. bjsi always runs first. If bit 0 of flags is set, memory is
    /// released: bjah when bit 2 is clear, delete with 32 when bit 2 is set. For example, flags 1
    /// calls bjah, flags 5 calls delete, and flags 0 releases nothing. The same pointer is returned
    /// in every case.
    /// </summary>
    internal static unsafe void* awqb(AUnits* _This, uint flags)
    {
        bjsi(_This);
        if ((flags & 1)!=0)
        {
            if ((flags & 4)==0)
            {
                bjah(_This);
            }
            else
            {
                delete(_This, 32);
            }
        }
        return _This;
    }

    /// <summary>
    /// Creator for DGN export option proxies.
    /// </summary>
    internal static unsafe object DGNExportOptionsProxy_DGNExportOptions_Creator(DGNExportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new DGNExportOptionsProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Creator for DGN import option proxies.
    /// </summary>
    internal static unsafe object DGNImportOptionsProxy_DGNImportOptions_Creator(DGNImportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new DGNImportOptionsProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Same null rule as awox, for DWF import option proxies.
    /// </summary>
    internal static unsafe void awqj(DWFImportOptionsProxy managedObj, DWFImportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsDWFImportOptions();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDWFImportOptionsProxyTypeConverter.h", 79, "APIDWFImportOptionsProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Creator for DWF import option proxies, the reverse direction of awqj.
    /// </summary>
    internal static unsafe object DWFImportOptionsProxy_DWFImportOptions_Creator(DWFImportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new DWFImportOptionsProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Same null rule as awox, for DWG export option proxies.
    /// </summary>
    internal static unsafe void awqn(DWGExportOptionsProxy managedObj, DWGExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsDWGExportOptions();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDWGExportOptionsProxyTypeConverter.h", 79, "APIDWGExportOptionsProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Same null rule as awox, for DXF export option proxies.
    /// </summary>
    internal static unsafe void awqp(DXFExportOptionsProxy managedObj, DXFExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsDXFExportOptions();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDXFExportOptionsProxyTypeConverter.h", 79, "APIDXFExportOptionsProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Same null rule as awox, for export font table proxies.
    /// </summary>
    internal static unsafe void awqr(ExportFontTableProxy managedObj, ExportFontTable** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsExportFontTable();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\InterfaceAPI\\inc\\APIExportFontTableProxyTypeConverter.h", 79, "APIExportFontTableProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Same null rule as awox, for export layer table proxies.
    /// </summary>
    internal static unsafe void awqt(ExportLayerTableProxy managedObj, ExportLayerTable** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsExportLayerTable();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\InterfaceAPI\\inc\\APIExportLayerTableProxyTypeConverter.h", 69, "APIExportLayerTableProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Same null rule as awox, for export linetype table proxies.
    /// </summary>
    internal static unsafe void awqw(ExportLinetypeTableProxy managedObj, ExportLinetypeTable** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsExportLinetypeTable();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\InterfaceAPI\\inc\\APIExportLinetypeTableProxyTypeConverter.h", 79, "APIExportLinetypeTableProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Same null rule as awox, for export lineweight table proxies.
    /// </summary>
    internal static unsafe void awqy(ExportLineweightTableProxy managedObj, ExportLineweightTable** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsExportLineweightTable();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\InterfaceAPI\\inc\\APIExportLineweightTableProxyTypeConverter.h", 79, "APIExportLineweightTableProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Same null rule as awox, for export pattern table proxies.
    /// </summary>
    internal static unsafe void awra(ExportPatternTableProxy managedObj, ExportPatternTable** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsExportPatternTable();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\InterfaceAPI\\inc\\APIExportPatternTableProxyTypeConverter.h", 79, "APIExportPatternTableProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Same null rule as awox, for SAT export option proxies.
    /// </summary>
    internal static unsafe void awrb(SATExportOptionsProxy managedObj, SATExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsSATExportOptions();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APISATExportOptionsProxyTypeConverter.h", 75, "APISATExportOptionsProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Creator for DWG export option proxies, the reverse direction of awqn.
    /// </summary>
    internal static unsafe object DWGExportOptionsProxy_DWGExportOptions_Creator(DWGExportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new DWGExportOptionsProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Teardown for DWF import options: bjbw runs, then delete with 32 follows only when bit 0 of
    /// flags is set. There is no bit-2 branch here, so flags 1 and 5 behave the same.
    /// </summary>
    internal static unsafe void* awsa(DWFImportOptions* _This, uint flags)
    {
        bjbw(_This);
        if ((flags & 1)!=0)
        {
            delete(_This, 32);
        }
        return _This;
    }

    /// <summary>
    /// Creator for DWG import option proxies.
    /// </summary>
    internal static unsafe object DWGImportOptionsProxy_DWGImportOptions_Creator(DWGImportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new DWGImportOptionsProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Creator for DXF export option proxies.
    /// </summary>
    internal static unsafe object DXFExportOptionsProxy_DXFExportOptions_Creator(DXFExportOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new DXFExportOptionsProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Teardown for a monitor scope: bjpy runs, then delete with 24 follows when bit 0 is set.
    /// flags 0 tears down without releasing.
    /// </summary>
    internal static unsafe void* awso(DataConversionMonitorScope* _This, uint flags)
    {
        bjpy(_This);
        if ((flags & 1)!=0)
        {
            delete(_This, 24);
        }
        return _This;
    }

    /// <summary>
    /// Creator for data-transfer progress event argument proxies.
    /// </summary>
    internal static unsafe object DataTransferProgressChangedEventArgsProxy_DataTransferProgressChangedEventArgs_Creator(DataTransferProgressChangedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new DataTransferProgressChangedEventArgsProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Same two-bit scheme as awqb, with bjby as teardown. Bit 0 with bit 2 clear calls bjbx; bit 0
    /// with bit 2 set calls delete with 40.
    /// </summary>
    internal static unsafe void* awss(DebugCrossFamilyRefCell* _This, uint flags)
    {
        bjby(_This);
        if ((flags & 1)!=0)
        {
            if ((flags & 4)==0)
            {
                bjbx(_This);
            }
            else
            {
                delete(_This, 40);
            }
        }
        return _This;
    }

    /// <summary>
    /// Creator for cross-family reference cell proxies.
    /// </summary>
    internal static unsafe object DebugCrossFamilyRefCellProxy_DebugCrossFamilyRefCell_Creator(DebugCrossFamilyRefCell* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new DebugCrossFamilyRefCellProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Creator for delete-elements proxies.
    /// </summary>
    internal static unsafe object DeleteElementsProxy_DeleteElements_Creator(DeleteElements* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new DeleteElementsProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Creator for design option proxies.
    /// </summary>
    internal static unsafe object DesignOptionProxy_DesignOption_Creator(DesignOption* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new DesignOptionProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Teardown via bjbz, then delete with 32 only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* awta(DesktopConnectorVerboseOptions* _This, uint flags)
    {
        bjbz(_This);
        if ((flags & 1)!=0)
        {
            delete(_This, 32);
        }
        return _This;
    }

    /// <summary>
    /// Creator for verbose-options proxies, passing owned through.
    /// </summary>
    internal static unsafe object DesktopConnectorVerboseOptionsProxy_DesktopConnectorVerboseOptions_Creator(DesktopConnectorVerboseOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        object result;
        result=new DesktopConnectorVerboseOptionsProxy(pNativeObj, owned);
        return result;
    }

    /// <summary>
    /// Forwards directly to awte with the same arguments.
    /// </summary>
    internal static unsafe void cafs(DirectContext3DGraphicsData* nativeObj, ref DirectContext3DGraphicsDataProxy managedObj)
    {
        awte(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same null rule as awox, for graphics data proxies.
    /// </summary>
    internal static unsafe void awtf(DirectContext3DGraphicsDataProxy managedObj, DirectContext3DGraphicsData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj!=null)
        {
            *(long*)nativeObj=(long)managedObj.getNativeObjectAsDirectContext3DGraphicsData();
            return;
        }
        if (convParam==null)
        {
            return;
        }
        ManagedProxyToNativeOption option;
        option=convParam.Option;
        if (option==ManagedProxyToNativeOption.AllowNull)
        {
            *(long*)nativeObj=0L;
            return;
        }
        ArgumentNullExceptionProxy argumentNullExceptionProxy;
        FunctionIdProxy functionIdProxy;
        functionIdProxy=new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDirectContext3DGraphicsDataProxyTypeConverter.h", 82, "APIDirectContext3DGraphicsDataProxyTypeConverter::ManagedToNative");
        argumentNullExceptionProxy=new ArgumentNullExceptionProxy(functionIdProxy, convParam.ArgName, convParam.ToString());
        throw argumentNullExceptionProxy;
    }

    /// <summary>
    /// Forwards directly to awth with the same arguments.
    /// </summary>
    internal static unsafe void caft(DirectContext3DGraphicsSettings* nativeObj, ref DirectContext3DGraphicsSettingsProxy managedObj)
    {
        awth(nativeObj, ref managedObj);
    }
}
