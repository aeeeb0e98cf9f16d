/*
 * Converts between managed proxy objects and native structural-reinforcement objects in both
 * directions. The ToNative converters copy the native pointer out of a proxy into a
 * caller-supplied slot. For a null proxy, ManagedProxyToNativeParameter decides whether the slot
 * is set to null, an ArgumentNullExceptionProxy is thrown, or nothing is written. The FromNative
 * converters and the _Creator factories wrap a native pointer in a new proxy marked owned or
 * borrowed; the FromOwnedNative variants also zero the source handle so ownership passes to the
 * proxy. The Release methods run a native destructor and, depending on flag bits, free the
 * storage, while the ClearNativeHandle and bridge helpers zero handle slots or trigger bridge
 * creation.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Writes the native splice-options pointer held by managedObj into *nativeObj. A null proxy
    /// takes one of three routes, chosen by convParam. With Option_AllowNull it stores null; with
    /// any other option it throws; with no convParam it returns and leaves *nativeObj as the caller
    /// left it. For example, a null proxy plus a parameter whose Option is not AllowNull ends in
    /// ArgumentNullExceptionProxy carrying convParam.ArgName.
    /// </summary>
    internal static unsafe void ConvertRebarSpliceOptionsToNative(Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy managedObj, RebarSpliceOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // The null checks come first because the getter at the end is called on managedObj and
        // needs a live instance.
        if (managedObj == null)
        {
            // A missing convParam means no policy was supplied, so the method neither stores nor
            // throws.
            if (convParam is not null)
            {
                // AllowNull lets a null proxy stand for a null native pointer, so the output slot
                // is cleared explicitly rather than left holding an earlier value.
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                // The function name is bundled into a FunctionIdProxy so the exception identifies
                // which converter rejected the null. The argument name and the parameter's text
                // form travel with it.
                string functionName = "APIRebarSpliceOptionsProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarSpliceOptionsProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarSpliceOptions();
    }

    /// <summary>
    /// Zeroes the first pointer-sized field of the handle and returns the same pointer, so the call
    /// can sit inside a larger expression. Nothing the handle referred to is released here; only
    /// the slot is cleared.
    /// </summary>
    internal static unsafe NativeHandle01* ClearNativeHandle01(NativeHandle01* param)
    {
        *(nint*)param = 0;
        return param;
    }

    /// <summary>
    /// Calls the splice bridge creator's create method and nothing else;
    /// CreateRebarSpliceBridgeHandle below makes the same call.
    /// </summary>
    internal static void InitRebarSpliceBridge()
    {
        global::Autodesk.Revit.Proxy.DB.Structure.IRebarSpliceServerBridgeCreator.create();
    }

    /// <summary>
    /// Makes the same create call as InitRebarSpliceBridge, then returns param untouched, so the
    /// caller gets back exactly the pointer it passed in.
    /// </summary>
    internal static unsafe c.IRebarSpliceServerBridgeCreatorConstructor* CreateRebarSpliceBridgeHandle(c.IRebarSpliceServerBridgeCreatorConstructor* param)
    {
        global::Autodesk.Revit.Proxy.DB.Structure.IRebarSpliceServerBridgeCreator.create();
        return param;
    }

    /// <summary>
    /// Same zeroing as ClearNativeHandle01, applied to a different handle type; the returned
    /// pointer equals the argument.
    /// </summary>
    internal static unsafe NativeHandle02* ClearNativeHandle02(NativeHandle02* param)
    {
        *(nint*)param = 0;
        return param;
    }

    /// <summary>
    /// The handle type here does not share the method's number; only the parameter type decides
    /// which kind of handle is cleared.
    /// </summary>
    internal static unsafe NativeHandle47* ClearNativeHandle03(NativeHandle47* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle133* ClearNativeHandle04(NativeHandle133* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle116* ClearNativeHandle05(NativeHandle116* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle06* ClearNativeHandle06(NativeHandle06* param)
    {
        *(nint*)param = 0;
        return param;
    }

    /// <summary>
    /// Wraps a native curves-data pointer in a new proxy with owned set to false, so the proxy
    /// borrows the native object rather than taking it over. A null pointer yields a null proxy
    /// instead of a wrapper around null.
    /// </summary>
    internal static unsafe void ConvertRebarCurvesDataFromNative(RebarCurvesData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy managedObj)
    {
        if (nativeObj != null)
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy(nativeObj, false);
        else
            managedObj = null;
    }

    /// <summary>
    /// Applies the same null policy as the splice-options converter. Null plus AllowNull gives a
    /// null pointer, null plus another option throws, and null with no convParam returns without
    /// writing.
    /// </summary>
    internal static unsafe void ConvertRebarCurvesDataToNative(Autodesk.Revit.Proxy.DB.Structure.RebarCurvesDataProxy managedObj, RebarCurvesData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarCurvesDataProxyTypeConverter::ManagedToNative";
                // The exception names convParam.ArgName, so a caller learns which argument was
                // null, not only which converter failed.
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarCurvesDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarCurvesData();
    }

    /// <summary>
    /// Borrowing conversion for handle-name data: a non-null pointer becomes a proxy with owned
    /// false, and null maps to null. Because managedObj is passed by ref, its previous value is
    /// overwritten in both cases.
    /// </summary>
    internal static unsafe void ConvertRebarHandleNameDataFromNative(RebarHandleNameData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy managedObj)
    {
        if (nativeObj != null)
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy(nativeObj, false);
        else
            managedObj = null;
    }

    /// <summary>
    /// Pulls the handle-name native pointer from its proxy under the shared null policy; a non-null
    /// proxy always reaches the getter.
    /// </summary>
    internal static unsafe void ConvertRebarHandleNameDataToNative(Autodesk.Revit.Proxy.DB.Structure.RebarHandleNameDataProxy managedObj, RebarHandleNameData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarHandleNameDataProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHandleNameDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHandleNameData();
    }

    /// <summary>
    /// Same borrowed wrapping for handle-position data. The proxy is created with owned false, so
    /// it is not marked as owner of the native object.
    /// </summary>
    internal static unsafe void ConvertRebarHandlePositionDataFromNative(RebarHandlePositionData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy managedObj)
    {
        if (nativeObj != null)
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy(nativeObj, false);
        else
            managedObj = null;
    }

    /// <summary>
    /// Handle-position counterpart of the ToNative converters. The output slot is written only on
    /// the AllowNull path or when the proxy is non-null.
    /// </summary>
    internal static unsafe void ConvertRebarHandlePositionDataToNative(Autodesk.Revit.Proxy.DB.Structure.RebarHandlePositionDataProxy managedObj, RebarHandlePositionData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarHandlePositionDataProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHandlePositionDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHandlePositionData();
    }

    /// <summary>
    /// Wraps native handles data in a borrowed proxy, or returns null when the pointer is null.
    /// </summary>
    internal static unsafe void ConvertRebarHandlesDataFromNative(RebarHandlesData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy managedObj)
    {
        if (nativeObj != null)
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy(nativeObj, false);
        else
            managedObj = null;
    }

    /// <summary>
    /// Converts a handles-data proxy to its native pointer. A null proxy under a non-AllowNull
    /// option raises ArgumentNullExceptionProxy before *nativeObj is touched.
    /// </summary>
    internal static unsafe void ConvertRebarHandlesDataToNative(Autodesk.Revit.Proxy.DB.Structure.RebarHandlesDataProxy managedObj, RebarHandlesData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarHandlesDataProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHandlesDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHandlesData();
    }

    /// <summary>
    /// Borrowed wrapping for trim-extend data; the false argument marks the new proxy as
    /// non-owning.
    /// </summary>
    internal static unsafe void ConvertRebarTrimExtendDataFromNative(RebarTrimExtendData* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy managedObj)
    {
        if (nativeObj != null)
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy(nativeObj, false);
        else
            managedObj = null;
    }

    /// <summary>
    /// Trim-extend counterpart of the ToNative converters, following the same three-way handling of
    /// a null proxy.
    /// </summary>
    internal static unsafe void ConvertRebarTrimExtendDataToNative(Autodesk.Revit.Proxy.DB.Structure.RebarTrimExtendDataProxy managedObj, RebarTrimExtendData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarTrimExtendDataProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarTrimExtendDataProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarTrimExtendData();
    }

    /// <summary>
    /// Triggers the update bridge creator's create method; this mirrors InitRebarSpliceBridge for
    /// the update bridge.
    /// </summary>
    internal static void InitRebarUpdateBridge()
    {
        global::Autodesk.Revit.Proxy.DB.Structure.IRebarUpdateServerBridgeCreator.create();
    }

    /// <summary>
    /// Calls the update bridge creator's create method, then returns param unchanged.
    /// </summary>
    internal static unsafe c.IRebarUpdateServerBridgeCreatorConstructor* CreateRebarUpdateBridgeHandle(c.IRebarUpdateServerBridgeCreatorConstructor* param)
    {
        global::Autodesk.Revit.Proxy.DB.Structure.IRebarUpdateServerBridgeCreator.create();
        return param;
    }

    /// <summary>
    /// Factory that wraps a span-symbol pointer in a new proxy and passes owned straight through.
    /// The bool is marshalled as a single byte (U1). The result is typed object, so callers cast it
    /// to PathReinSpanSymbolProxy to use it.
    /// </summary>
    internal static unsafe object PathReinSpanSymbolProxy_PathReinSpanSymbol_Creator(PathReinSpanSymbol* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.PathReinSpanSymbolProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Uses `is null` rather than `== null`, so the test ignores any overloaded equality operator
    /// on the proxy type. Otherwise it follows the same AllowNull, throw or skip rules as the other
    /// ToNative converters.
    /// </summary>
    internal static unsafe void ConvertPathReinforcementToNative(Autodesk.Revit.Proxy.DB.Structure.PathReinforcementProxy managedObj, PathReinforcement** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIPathReinforcementProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIPathReinforcementProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsPathReinforcement();
    }

    /// <summary>
    /// Creates a path reinforcement proxy over pNativeObj. Whether the proxy owns the native object
    /// is decided by the caller through owned.
    /// </summary>
    internal static unsafe object PathReinforcementProxy_PathReinforcement_Creator(PathReinforcement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.PathReinforcementProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same factory shape for the path reinforcement type: a new proxy over the given pointer,
    /// returned as object.
    /// </summary>
    internal static unsafe object PathReinforcementTypeProxy_PathReinforcementType_Creator(PathReinforcementType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.PathReinforcementTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Extracts the native bar-type pointer from its proxy, again using the `is null` pattern check
    /// for the null branch.
    /// </summary>
    internal static unsafe void ConvertRebarBarTypeToNative(Autodesk.Revit.Proxy.DB.Structure.RebarBarTypeProxy managedObj, RebarBarType** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarBarTypeProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarBarTypeProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarBarType();
    }

    /// <summary>
    /// Wraps a native bar type in a proxy, forwarding the owned flag unchanged.
    /// </summary>
    internal static unsafe object RebarBarTypeProxy_RebarBarType_Creator(RebarBarType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarBarTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Bend-data converter: a null proxy is stored as null, rejected or skipped depending on
    /// convParam, and a non-null proxy supplies its native pointer.
    /// </summary>
    internal static unsafe void ConvertRebarBendDataToNative(Autodesk.Revit.Proxy.DB.Structure.RebarBendDataProxy managedObj, RebarBendData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarBendDataProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarBendDataProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarBendData();
    }

    /// <summary>
    /// Converts a reference proxy to a native pick pointer through the const getter.
    /// ConvertPickToNative below differs only in the getter it calls and the number given to
    /// FunctionIdProxy, while using the same function name.
    /// </summary>
    internal static unsafe void ConvertConstPickToNative(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIPickProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 75, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsConstPick();
    }

    /// <summary>
    /// Non-const pick conversion: obtains the pointer through getNativeObjectAsPick instead of the
    /// const variant.
    /// </summary>
    internal static unsafe void ConvertPickToNative(Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIPickProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 96, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsPick();
    }

    /// <summary>
    /// Extracts the bending-detail-type pointer from its proxy under the shared null policy.
    /// </summary>
    internal static unsafe void ConvertRebarBendingDetailTypeToNative(Autodesk.Revit.Proxy.DB.Structure.RebarBendingDetailTypeProxy managedObj, RebarBendingDetailType** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarBendingDetailTypeProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarBendingDetailTypeProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarBendingDetailType();
    }

    /// <summary>
    /// Clears the first pointer-sized slot of this handle and returns the handle pointer itself.
    /// </summary>
    internal static unsafe NativeHandle129* ClearNativeHandle07(NativeHandle129* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle108* ClearNativeHandle08(NativeHandle108* param)
    {
        *(nint*)param = 0;
        return param;
    }

    /// <summary>
    /// Another handle-clearing helper; the pointed-to memory is left as is apart from its first
    /// field.
    /// </summary>
    internal static unsafe NativeHandle09* ClearNativeHandle09(NativeHandle09* param)
    {
        *(nint*)param = 0;
        return param;
    }

    /// <summary>
    /// Factory for bending-detail-type proxies; the object return must be cast back to
    /// RebarBendingDetailTypeProxy.
    /// </summary>
    internal static unsafe object RebarBendingDetailTypeProxy_RebarBendingDetailType_Creator(RebarBendingDetailType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarBendingDetailTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Takes ownership of the native constrained handle stored in a handle slot. If the slot holds
    /// pointer p, the slot is set to 0 and the new proxy wraps p with owned true. If the slot holds
    /// null, managedObj becomes null and the slot is left untouched.
    /// </summary>
    internal static unsafe void ConvertRebarConstrainedHandleFromOwnedNative(NativeHandle20* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarConstrainedHandleProxy managedObj)
    {
        RebarConstrainedHandle* handle = *(RebarConstrainedHandle**)nativeObj;
        if (handle == null)
            managedObj = null;
        else
        {
            *(nint*)nativeObj = 0;
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarConstrainedHandleProxy(handle, true);
        }
    }

    /// <summary>
    /// Extracts the constrained-handle native pointer from its proxy; a null proxy follows the
    /// AllowNull, throw or skip rules.
    /// </summary>
    internal static unsafe void ConvertRebarConstrainedHandleToNative(Autodesk.Revit.Proxy.DB.Structure.RebarConstrainedHandleProxy managedObj, RebarConstrainedHandle** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarConstrainedHandleProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarConstrainedHandleProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarConstrainedHandle();
    }

    /// <summary>
    /// Destroys a constraints manager in place, then frees its storage when bit 1 of flags is set.
    /// Unlike the release methods further down, it makes no bit 4 choice. With flags 0 only the
    /// destructor runs; with flags 1 delete(nativeObj, 48) follows. The same pointer is returned
    /// either way.
    /// </summary>
    internal static unsafe void* ReleaseRebarConstraintsManager(RebarConstraintsManager* nativeObj, uint flags)
    {
        DestructRebarConstraintsManager(nativeObj);
        if ((flags & 1) != 0)
            delete(nativeObj, 48);
        return nativeObj;
    }

    /// <summary>
    /// Owned conversion for constraints managers. It reads the pointer from the handle, zeroes the
    /// handle, then wraps the pointer with owned true. An empty handle produces a null proxy and is
    /// not modified.
    /// </summary>
    internal static unsafe void ConvertRebarConstraintsManagerFromOwnedNative(NativeHandle21* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy managedObj)
    {
        RebarConstraintsManager* manager = *(RebarConstraintsManager**)nativeObj;
        if (manager == null)
            managedObj = null;
        else
        {
            *(nint*)nativeObj = 0;
            managedObj = new global::Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy(manager, true);
        }
    }

    /// <summary>
    /// Borrowed conversion for constraints managers. Unlike
    /// ConvertRebarConstraintsManagerFromOwnedNative, it takes a raw pointer, does not alter any
    /// handle, and creates the proxy with owned false.
    /// </summary>
    internal static unsafe void ConvertRebarConstraintsManagerFromNative(RebarConstraintsManager* nativeObj, ref Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy managedObj)
    {
        if (nativeObj != null)
            managedObj = new Autodesk.Revit.Proxy.DB.Structure.RebarConstraintsManagerProxy(nativeObj, false);
        else
            managedObj = null;
    }

    /// <summary>
    /// Surface converter: writes the proxy's native surface pointer or applies the null policy set
    /// by convParam.
    /// </summary>
    internal static unsafe void ConvertSurfaceToNative(Autodesk.Revit.Proxy.DB.SurfaceProxy managedObj, Surface** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APISurfaceProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APISurfaceProxyTypeConverter.h", 72, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsSurface();
    }

    /// <summary>
    /// Builds the face proxy through ConvertFaceFromNative, then marks it read-only. A null native
    /// face gives a null proxy, and SetReadOnlyInternal is skipped for it.
    /// </summary>
    internal static unsafe void ConvertFaceFromNativeReadOnly(GFace* nativeObj, ref Autodesk.Revit.Proxy.DB.FaceProxy managedObj)
    {
        ConvertFaceFromNative(nativeObj, ref managedObj);
        // The null check is needed because ConvertFaceFromNative can leave managedObj null, and
        // calling SetReadOnlyInternal on null would throw.
        if (managedObj != null)
            managedObj.SetReadOnlyInternal(true);
    }

    /// <summary>
    /// Face converter that reads the pointer through the const getter getNativeObjectAsConstGFace
    /// while writing it into a GFace** slot.
    /// </summary>
    internal static unsafe void ConvertFaceToNative(Autodesk.Revit.Proxy.DB.FaceProxy managedObj, GFace** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIGFaceProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGFaceProxyTypeConverter.h", 99, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsConstGFace();
    }

    /// <summary>
    /// Target-edge converter following the same pattern: null handling first, then the proxy's
    /// getter on the non-null path.
    /// </summary>
    internal static unsafe void ConvertTargetRebarEdgeToNative(Autodesk.Revit.Proxy.DB.Structure.TargetRebarEdgeProxy managedObj, TargetRebarEdge** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APITargetRebarEdgeProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APITargetRebarEdgeProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsTargetRebarEdge();
    }

    /// <summary>
    /// Runs the edge destructor, then uses two flag bits. Bit 1 decides whether storage is freed;
    /// bit 4 chooses how. Flags 0 only destructs. Flags 1 calls DeleteTargetRebarEdge. Flags 5
    /// calls delete(nativeObj, 24). The pointer is returned unchanged.
    /// </summary>
    internal static unsafe void* ReleaseTargetRebarEdge(TargetRebarEdge* nativeObj, uint flags)
    {
        DestructTargetRebarEdge(nativeObj);
        if ((flags & 1) != 0)
        {
            // Bit 4 is consulted only when bit 1 is set, so flags 4 by itself frees nothing.
            if ((flags & 4) == 0)
                DeleteTargetRebarEdge(nativeObj);
            else
                delete(nativeObj, 24);
        }
        return nativeObj;
    }

    /// <summary>
    /// Same destroy-then-optionally-free sequence for constraint-to-edge properties. For example,
    /// flags 1 calls DeleteConstraintToRebarEdgeProperties, and flags 5 calls delete(nativeObj,
    /// 48).
    /// </summary>
    internal static unsafe void* ReleaseConstraintToRebarEdgeProperties(ConstraintToRebarEdgeProperties* nativeObj, uint flags)
    {
        DestructConstraintToRebarEdgeProperties(nativeObj);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
                DeleteConstraintToRebarEdgeProperties(nativeObj);
            else
                delete(nativeObj, 48);
        }
        return nativeObj;
    }

    /// <summary>
    /// Destroys a rebar constraint and, when bit 1 of flags is set, frees it with delete(nativeObj,
    /// 40). Like the constraints manager release, it has no bit 4 branch.
    /// </summary>
    internal static unsafe void* ReleaseRebarConstraint(RebarConstraint* nativeObj, uint flags)
    {
        DestructRebarConstraint(nativeObj);
        if ((flags & 1) != 0)
            delete(nativeObj, 40);
        return nativeObj;
    }

    /// <summary>
    /// Begins a run of handle-clearing helpers. Each writes zero into the first pointer-sized field
    /// of its argument and returns that argument.
    /// </summary>
    internal static unsafe NativeHandle10* ClearNativeHandle10(NativeHandle10* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle11* ClearNativeHandle11(NativeHandle11* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle137* ClearNativeHandle12(NativeHandle137* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle13* ClearNativeHandle13(NativeHandle13* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle130* ClearNativeHandle14(NativeHandle130* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle109* ClearNativeHandle15(NativeHandle109* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle16* ClearNativeHandle16(NativeHandle16* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle131* ClearNativeHandle17(NativeHandle131* param)
    {
        *(nint*)param = 0;
        return param;
    }

    internal static unsafe NativeHandle110* ClearNativeHandle18(NativeHandle110* param)
    {
        *(nint*)param = 0;
        return param;
    }

    /// <summary>
    /// Last helper in this clearing run; only the handle type differs from the others.
    /// </summary>
    internal static unsafe NativeHandle19* ClearNativeHandle19(NativeHandle19* param)
    {
        *(nint*)param = 0;
        return param;
    }

    /// <summary>
    /// Hook-type converter: extracts the native hook type, or stores null, throws or does nothing
    /// for a null proxy depending on convParam.
    /// </summary>
    internal static unsafe void ConvertRebarHookTypeToNative(Autodesk.Revit.Proxy.DB.Structure.RebarHookTypeProxy managedObj, RebarHookType** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarHookTypeProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarHookTypeProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarHookType();
    }

    /// <summary>
    /// Shape converter using the same `is null` check and three-way null handling before calling
    /// the shape getter.
    /// </summary>
    internal static unsafe void ConvertRebarShapeToNative(Autodesk.Revit.Proxy.DB.Structure.RebarShapeProxy managedObj, RebarShape** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarShapeProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarShapeProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarShape();
    }

    /// <summary>
    /// Destroys a container item and, when bit 1 of flags is set, frees it. With bit 4 clear this
    /// goes through DeleteRebarContainerItem; with bit 4 set it calls delete(nativeObj, 464). For
    /// example, flags 5 takes the delete path and flags 1 takes the DeleteRebarContainerItem path.
    /// </summary>
    internal static unsafe void* ReleaseRebarContainerItem(RebarContainerItem* nativeObj, uint flags)
    {
        DestructRebarContainerItem(nativeObj);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
                DeleteRebarContainerItem(nativeObj);
            else
                delete(nativeObj, 464);
        }
        return nativeObj;
    }

    /// <summary>
    /// Container-item converter: a non-null proxy yields its native pointer, and a null proxy
    /// follows the shared null policy.
    /// </summary>
    internal static unsafe void ConvertRebarContainerItemToNative(Autodesk.Revit.Proxy.DB.Structure.RebarContainerItemProxy managedObj, RebarContainerItem** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is not null)
            {
                if (convParam.Option == ManagedProxyToNativeOption.Option_AllowNull)
                {
                    *nativeObj = null;
                    return;
                }
                string functionName = "APIRebarContainerItemProxyTypeConverter::ManagedToNative";
                throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Rebar\\RebarDBAPI\\inc\\APIRebarContainerItemProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
            }
            return;
        }
        *nativeObj = managedObj.getNativeObjectAsRebarContainerItem();
    }

    /// <summary>
    /// Factory wrapping a native container item in a proxy, forwarding owned so the caller decides
    /// ownership.
    /// </summary>
    internal static unsafe object RebarContainerItemProxy_RebarContainerItem_Creator(RebarContainerItem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarContainerItemProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Destroys a container parameter manager, then frees it according to flags. Bit 1 enables
    /// freeing, and bit 4 selects delete(nativeObj, 88) over DeleteRebarContainerParameterManager.
    /// </summary>
    internal static unsafe void* ReleaseRebarContainerParameterManager(RebarContainerParameterManager* nativeObj, uint flags)
    {
        DestructRebarContainerParameterManager(nativeObj);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) == 0)
                DeleteRebarContainerParameterManager(nativeObj);
            else
                delete(nativeObj, 88);
        }
        return nativeObj;
    }

    /// <summary>
    /// Wraps a container parameter manager pointer in a new proxy, returned as object.
    /// </summary>
    internal static unsafe object RebarContainerParameterManagerProxy_RebarContainerParameterManager_Creator(RebarContainerParameterManager* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarContainerParameterManagerProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Factory for container proxies, forwarding the owned flag unchanged.
    /// </summary>
    internal static unsafe object RebarContainerProxy_RebarContainer_Creator(RebarContainer* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarContainerProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Factory for container type proxies. Like the other _Creator methods, it returns the new
    /// wrapper as object.
    /// </summary>
    internal static unsafe object RebarContainerTypeProxy_RebarContainerType_Creator(RebarContainerType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new global::Autodesk.Revit.Proxy.DB.Structure.RebarContainerTypeProxy(pNativeObj, owned);
    }
}
