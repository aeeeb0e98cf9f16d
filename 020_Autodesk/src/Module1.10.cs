/*
 * Glue routines that move values between managed proxy objects and native structures reached
 * through raw pointers. Most methods are thin: pointer reinterpretations, identity returns, swaps
 * and copies of pointer-sized or int-sized slots. The real work is passed on to helpers such as
 * bhuh, cajj, avzv and the Wrap/awxx calls. Every ManagedToNative marshaller shares one null
 * policy driven by ManagedProxyToNativeParameter: no parameter leaves the output untouched,
 * AllowNull writes null, and any other option throws. The Destroy routines run a teardown call and
 * free storage only when bit 0 of flags is set, returning the same pointer either way.
 * StoreStringHandle writes a 64-bit value into the first 8 bytes of a layout, and
 * GetFrameHandleForString later reads it back from there.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Events;
using Autodesk.Revit.Proxy.DB.ExternalData;
using Autodesk.Revit.Proxy.DB.ForgeDM;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// Ignores the allocator argument and hands the string pointer to bhuh; ReleaseStringArgument
    /// does exactly the same under different parameter names.
    /// </summary>
    internal static unsafe void ReleaseString(drq* _Al, AString* _Ptr)
    {
        bhuh(_Ptr);
        return;
    }

    /// <summary>
    /// Swaps in a new handle and returns the old one. The slot is read before it is overwritten, so
    /// reversing those two steps would return the new value instead. The new value arrives as
    /// void** and is reinterpreted as a StorageHandle pointer without any check.
    /// </summary>
    internal static unsafe NativeLayouts.StorageHandle* ExchangePointer(NativeLayouts.StorageHandle** _Val, void** _New_val)
    {
        NativeLayouts.StorageHandle* _Ret_val;
        _Ret_val = *_Val;
        *_Val = (NativeLayouts.StorageHandle*)(*_New_val);
        return _Ret_val;
    }

    internal static unsafe void ClearHandle(NativeLayouts.StorageHandle** _Obj)
    {
        return;
    }

    internal static unsafe void ClearStatus(drn* _Al, ElementPhaseStatus.Enum* _Ptr)
    {
        return;
    }

    /// <summary>
    /// Reinterprets the block's address as drn*; no bytes move, so the result aliases self and
    /// stays valid only as long as self does.
    /// </summary>
    internal static unsafe drn* ToStatusAllocator(NativeLayouts.NativeBlock16Bytes069* self)
    {
        return (drn*)self;
    }

    internal static unsafe NativeLayouts.StatusComparable* ToStatusComparable(NativeLayouts.StatusHandle* self)
    {
        return (NativeLayouts.StatusComparable*)self;
    }

    internal static unsafe ElementPhaseStatus.Enum* IdentityStatus(ElementPhaseStatus.Enum* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Orders two status values by their underlying 32-bit integers; self is not read. Example: 2
    /// and 5 give true, 5 and 2 give false, and equal values give false, so this is a strict
    /// less-than.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStatusLess(NativeLayouts.StatusComparable* self, ElementPhaseStatus.Enum* _Left, ElementPhaseStatus.Enum* _Right)
    {
        return *(int*)_Left < *(int*)_Right;
    }

    internal static unsafe drq* ToStringAllocator(NativeLayouts.NativeBlock16Bytes048* self)
    {
        return (drq*)self;
    }

    /// <summary>
    /// Same reinterpretation as ToStringAllocator: both return the block's own address typed as
    /// drq*.
    /// </summary>
    internal static unsafe drq* CastHandleToAllocator(NativeLayouts.NativeBlock16Bytes048* self)
    {
        return (drq*)self;
    }

    /// <summary>
    /// Returns the first allocator and ignores the second, whatever either one holds.
    /// </summary>
    [SpecialName]
    internal static unsafe drq* SelectFirstAllocator(drq* first, drq* second)
    {
        return first;
    }

    internal static unsafe NativeLayouts.NodeHandle* ToNodeHandle(NativeLayouts.StringHandle* self)
    {
        return (NativeLayouts.NodeHandle*)self;
    }

    /// <summary>
    /// Ignores self and returns n unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.NodeHandle* SelectNodeHandle(NativeLayouts.StringHandle* self, NativeLayouts.NodeHandle* n)
    {
        return n;
    }

    internal static unsafe AString* IdentityString(AString* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the 4-byte integer behind n into p. Self is not used, and nothing held at p is
    /// released first.
    /// </summary>
    internal static unsafe void AssignStatus(drn* self, ElementPhaseStatus.Enum* p, ElementPhaseStatus.Enum* n)
    {
        *(int*)p = *(int*)n;
        return;
    }

    internal static unsafe NativeLayouts.StorageHandle** IdentityStorageRef(NativeLayouts.StorageHandle** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the string at n into the string at p through cajj; the allocator self plays no part
    /// in the copy.
    /// </summary>
    internal static unsafe void AssignStringFromAllocator(drq* self, AString* p, AString* n)
    {
        cajj(p, n);
        return;
    }

    internal static unsafe NativeLayouts.FrameHandle** IdentityFrameRef(NativeLayouts.FrameHandle** _Val)
    {
        return _Val;
    }

    internal static unsafe NativeLayouts.NodeHandle* IdentityNodeHandle(NativeLayouts.NodeHandle* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ReleaseStringArgument(drq* self, AString* p)
    {
        bhuh(p);
        return;
    }

    internal static unsafe void ResetStatus(drn* self, ElementPhaseStatus.Enum* p)
    {
        return;
    }

    internal static unsafe NativeLayouts.StatusComparable* ToStatusComparableFromSpan(NativeLayouts.NativeBlock16Bytes041* self)
    {
        return (NativeLayouts.StatusComparable*)self;
    }

    /// <summary>
    /// Returns avzc's 32-bit unsigned result for this allocator without any adjustment;
    /// GetAllocatorSize and GetAqsSize do the same with avzh and avzk.
    /// </summary>
    internal static unsafe uint GetStatusSize(drn* _Al)
    {
        return avzc(_Al);
    }

    internal static unsafe drn* ToStatusAllocator(NativeLayouts.StatusHandle* self)
    {
        return (drn*)self;
    }

    internal static unsafe NativeLayouts.NodeHandle* ToNodeHandleFromContainer(NativeLayouts.NativeBlock16Bytes010* self)
    {
        return (NativeLayouts.NodeHandle*)self;
    }

    internal static unsafe uint GetAllocatorSize(drq* _Al)
    {
        return avzh(_Al);
    }

    internal static unsafe uint GetAqsSize(AqsAllocator* _Al)
    {
        return avzk(_Al);
    }

    /// <summary>
    /// Delegates to GetFrameHandleForString, which depends on the 64-bit value stored at the start
    /// of self.
    /// </summary>
    internal static unsafe NativeLayouts.FrameHandle* GetFrameFromString(NativeLayouts.StringHandle* self, AString* _Val)
    {
        return GetFrameHandleForString(self, _Val);
    }

    /// <summary>
    /// Like ExchangePointer, but the new value is already typed, so no cast is needed. The old
    /// pointer is captured before the slot is overwritten and is returned to the caller.
    /// </summary>
    internal static unsafe NativeLayouts.StorageHandle* ExchangeStorageHandle(NativeLayouts.StorageHandle** _Val, NativeLayouts.StorageHandle** _New_val)
    {
        NativeLayouts.StorageHandle* _Ret_val;
        _Ret_val = *_Val;
        *_Val = *_New_val;
        return _Ret_val;
    }

    /// <summary>
    /// Same swap for frame handles: the previous slot value is returned, and the new one is copied
    /// in.
    /// </summary>
    internal static unsafe NativeLayouts.FrameHandle* ExchangeFrameHandle(NativeLayouts.FrameHandle** _Val, NativeLayouts.FrameHandle** _New_val)
    {
        NativeLayouts.FrameHandle* _Ret_val;
        _Ret_val = *_Val;
        *_Val = *_New_val;
        return _Ret_val;
    }

    /// <summary>
    /// Copies the pointer held in source into the slot. The previous value is dropped without being
    /// returned, unlike ExchangeFrameHandle.
    /// </summary>
    internal static unsafe void AssignFrameHandle(NativeLayouts.FrameHandle** _Obj, NativeLayouts.FrameHandle** source)
    {
        *_Obj = *source;
        return;
    }

    internal static unsafe drn* ToStatusAllocatorFromBase(NativeLayouts.NativeBlock16Bytes069* self)
    {
        return (drn*)self;
    }

    /// <summary>
    /// Views the same address as drn*, asks avzu for a 64-bit value and writes it over the first 8
    /// bytes of self, so whatever was there before is lost. StoreStringHandle and StoreAqsHandle
    /// repeat this pattern with avyb and aqhk.
    /// </summary>
    internal static unsafe void StoreStatusHandle(NativeLayouts.StatusHandle* self)
    {
        *(long*)self = avzu((drn*)self);
        return;
    }

    internal static unsafe void StoreStringHandle(NativeLayouts.StringHandle* self)
    {
        *(long*)self = avyb((drq*)self);
        return;
    }

    internal static unsafe void StoreAqsHandle(NativeLayouts.AhdHandle* self)
    {
        *(long*)self = aqhk((AqsAllocator*)self);
        return;
    }

    /// <summary>
    /// Reads the first 8 bytes of self as x, then passes self (as drq*) together with x and n to
    /// avzv. The result therefore depends on those bytes having been set first, for example by
    /// StoreStringHandle.
    /// </summary>
    internal static unsafe NativeLayouts.FrameHandle* GetFrameHandleForString(NativeLayouts.StringHandle* self, AString* n)
    {
        long x;
        x = *(long*)self;
        return avzv((drq*)self, x, n);
    }

    internal static unsafe NativeLayouts.FrameHandle** IdentityFrameHandleRef(NativeLayouts.FrameHandle** _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.StatusComparable* IdentityStatusComparable(NativeLayouts.StatusComparable* _Arg)
    {
        return _Arg;
    }

    internal static unsafe NativeLayouts.FunctorRef* IdentityValueFrame(NativeLayouts.FunctorRef* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Overwrites the slot with the pointer from source; the old value is not returned.
    /// </summary>
    internal static unsafe void AssignStorageHandle(NativeLayouts.StorageHandle** _Obj, NativeLayouts.StorageHandle** source)
    {
        *_Obj = *source;
        return;
    }

    internal static unsafe drn* IdentityStatusAllocator(drn* self)
    {
        return self;
    }

    internal static unsafe void ResetFrameTarget(NativeLayouts.FrameTarget* self, NativeLayouts.FrameHandle* _Ptr)
    {
        return;
    }

    internal static unsafe drq* IdentityStringAllocator(drq* self)
    {
        return self;
    }

    internal static unsafe AqsAllocator* IdentityAqsAllocator(AqsAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Copies source into _Ptr via cajj, the same as AssignStringFromAllocator; the allocator
    /// argument is ignored.
    /// </summary>
    internal static unsafe void AssignStringPair(drq* _Al, AString* _Ptr, AString* source)
    {
        cajj(_Ptr, source);
        return;
    }

    internal static unsafe NativeLayouts.StorageHandle** IdentityStorageHandleRef(NativeLayouts.StorageHandle** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// A third copy path through cajj with identical behaviour; self is unused.
    /// </summary>
    internal static unsafe void AssignStringCopy(drq* self, AString* p, AString* n)
    {
        cajj(p, n);
        return;
    }

    internal static unsafe void delete(void* pointer, void* place, ao.__clr_placement_new_t tag)
    {
        return;
    }

    /// <summary>
    /// Placement-style allocation: the size is ignored and the caller's address _Where is returned
    /// as is, so the object is built in storage the caller already owns.
    /// </summary>
    internal static unsafe void* AllocatePlaced(ulong size, void* _Where, ao.__clr_placement_new_t tag)
    {
        return _Where;
    }

    /// <summary>
    /// Wraps a native pointer in a new proxy and passes owned straight through. Each call creates a
    /// new proxy object, even for a pointer that has been wrapped before.
    /// </summary>
    internal static unsafe object CADLinkOperationsProxy_CADLinkOperations_Creator(CADLinkOperations* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CADLinkOperationsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// When the proxy is null and no parameter is given, the output slot keeps whatever it held.
    /// AllowNull writes null into the slot. Any other option throws ArgumentNullExceptionProxy
    /// carrying the argument name and the parameter's text. A non-null proxy always writes its
    /// native pointer, whatever the option.
    /// </summary>
    internal static unsafe void MarshalCADLinkOptionsToNative(CADLinkOptionsProxy managedObj, CADLinkOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            // The function name and source location are packed into the exception so the failure
            // can be traced to this converter.
            string functionName = "APICADLinkOptionsProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APICADLinkOptionsProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsCADLinkOptions();
    }

    /// <summary>
    /// Same null policy as MarshalCADLinkOptionsToNative; a non-null proxy supplies its ChangeType
    /// pointer.
    /// </summary>
    internal static unsafe void MarshalChangeTypeToNative(ChangeTypeProxy managedObj, ChangeType** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APIChangeTypeProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIChangeTypeProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsChangeType();
    }

    /// <summary>
    /// Creates a fresh ChangeTypeProxy around the pointer, keeping the caller's owned flag.
    /// </summary>
    internal static unsafe object ChangeTypeProxy_ChangeType_Creator(ChangeType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ChangeTypeProxy(pNativeObj, owned);
    }

    internal static unsafe object ClassificationEntriesProxy_ClassificationEntries_Creator(ClassificationEntries* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ClassificationEntriesProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same null policy; the native pointer comes from
    /// getNativeObjectAsKeyBasedTreeEntriesLoadContent.
    /// </summary>
    internal static unsafe void MarshalKeyBasedTreeLoadContentToNative(KeyBasedTreeEntriesLoadContentProxy managedObj, KeyBasedTreeEntriesLoadContent** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APIKeyBasedTreeEntriesLoadContentProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIKeyBasedTreeEntriesLoadContentProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsKeyBasedTreeEntriesLoadContent();
    }

    internal static unsafe object ClassificationEntryProxy_ClassificationEntry_Creator(ClassificationEntry* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ClassificationEntryProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Hands the native folder and the caller's proxy variable to awba. The variable is passed by
    /// ref, so awba can assign it.
    /// </summary>
    internal static unsafe void WrapCloudFolder(CloudFolder* nativeObj, ref CloudFolderProxy managedObj)
    {
        awba(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same null policy as the other marshallers, returning the proxy's CloudFolder pointer when it
    /// is non-null.
    /// </summary>
    internal static unsafe void MarshalCloudFolderToNative(CloudFolderProxy managedObj, CloudFolder** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APICloudFolderProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APICloudFolderProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsCloudFolder();
    }

    internal static unsafe void WrapCloudHub(CloudHub* nativeObj, ref CloudHubProxy managedObj)
    {
        awbd(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The same pattern applied to CloudHub.
    /// </summary>
    internal static unsafe void MarshalCloudHubToNative(CloudHubProxy managedObj, CloudHub** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APICloudHubProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APICloudHubProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsCloudHub();
    }

    internal static unsafe void WrapCloudModel(CloudModel* nativeObj, ref CloudModelProxy managedObj)
    {
        awbg(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The same pattern applied to CloudModel.
    /// </summary>
    internal static unsafe void MarshalCloudModelToNative(CloudModelProxy managedObj, CloudModel** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APICloudModelProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APICloudModelProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsCloudModel();
    }

    internal static unsafe void WrapCloudProject(CloudProject* nativeObj, ref CloudProjectProxy managedObj)
    {
        awbj(nativeObj, ref managedObj);
    }

    /// <summary>
    /// The same pattern applied to CloudProject.
    /// </summary>
    internal static unsafe void MarshalCloudProjectToNative(CloudProjectProxy managedObj, CloudProject** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APICloudProjectProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APICloudProjectProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsCloudProject();
    }

    /// <summary>
    /// Runs biyc on the object, then calls delete with 72 only when bit 0 of flags is set. The same
    /// pointer is returned in both cases. Example: flags 1 tears down and frees, while flags 0 or 2
    /// only tears down.
    /// </summary>
    internal static unsafe void* DestroyCloudFolder(CloudFolder* obj, uint flags)
    {
        biyc(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 72uL);
        }
        return obj;
    }

    /// <summary>
    /// Same shape as DestroyCloudFolder, with bixv as the teardown call and 24 passed to delete
    /// when bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyCloudHub(CloudHub* obj, uint flags)
    {
        bixv(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 24uL);
        }
        return obj;
    }

    /// <summary>
    /// Teardown through bixm; delete with 112 runs only for odd flags.
    /// </summary>
    internal static unsafe void* DestroyCloudModel(CloudModel* obj, uint flags)
    {
        bixm(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 112uL);
        }
        return obj;
    }

    internal static unsafe object CloudPathProxy_CloudPath_Creator(CloudPath* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CloudPathProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Teardown through bixx; delete with 56 runs only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyCloudProject(CloudProject* obj, uint flags)
    {
        bixx(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 56uL);
        }
        return obj;
    }

    internal static unsafe object CloudResourceNavigationEventArgsProxy_CloudResourceNavigationEventArgs_Creator(CloudResourceNavigationEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CloudResourceNavigationEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Bit 0 decides whether storage is released at all; bit 2 (value 4) then chooses delete with
    /// 64 over birw. Example: flags 5 takes the delete path, flags 1 calls birw, and flags 4 on its
    /// own frees nothing.
    /// </summary>
    internal static unsafe void* DestroyColorFillData(ColorFillData* obj, uint flags)
    {
        biwp(obj);
        if ((flags & 1) != 0)
        {
            if ((flags & 4) != 0)
            {
                delete(obj, 64uL);
            }
            else
            {
                birw((void*)obj);
            }
        }
        return obj;
    }

    internal static unsafe void WrapColorFillData(ColorFillData* nativeObj, ref ColorFillSchemeEntryProxy managedObj)
    {
        awci(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Note the type pairing: a ColorFillSchemeEntryProxy yields a ColorFillData pointer. The null
    /// policy matches the other marshallers.
    /// </summary>
    internal static unsafe void MarshalColorFillDataToNative(ColorFillSchemeEntryProxy managedObj, ColorFillData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APIColorFillDataProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIColorFillDataProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsColorFillData();
    }

    /// <summary>
    /// Tests with "is null", which an overloaded == operator cannot redirect, unlike the "== null"
    /// checks in most sibling marshallers. The outcomes are otherwise identical.
    /// </summary>
    internal static unsafe void MarshalFormatOptionsToNative(FormatOptionsProxy managedObj, FormatOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APIFormatOptionsProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIFormatOptionsProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsFormatOptions();
    }

    /// <summary>
    /// Zeros only the first 8 bytes, leaving anything after them as it was, and returns self so the
    /// call can be used inside an expression.
    /// </summary>
    internal static unsafe DveValue* ResetDveValue(DveValue* self)
    {
        *(long*)self = 0L;
        return self;
    }

    /// <summary>
    /// Note the name pairing: a ColorFillSchema pointer becomes a ColorFillSchemeProxy.
    /// </summary>
    internal static unsafe object ColorFillSchemeProxy_ColorFillSchema_Creator(ColorFillSchema* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ColorFillSchemeProxy(pNativeObj, owned);
    }

    internal static unsafe object ConnectorManagerProxy_ConnectorManager_Creator(ConnectorManager* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ConnectorManagerProxy(pNativeObj, owned);
    }

    internal static unsafe object ConnectorProxy_Connector_Creator(Connector* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ConnectorProxy(pNativeObj, owned);
    }

    internal static unsafe void WrapCoordinationModelElementProperty(CoordinationModelElementProperty* nativeObj, ref CoordinationModelElementPropertyProxy managedObj)
    {
        awcz(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Teardown through bisd, then delete with 80 only when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyCoordinationModelLinkData(CoordinationModelLinkData* obj, uint flags)
    {
        bisd(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 80uL);
        }
        return obj;
    }

    /// <summary>
    /// Teardown through bise, then delete with 24 only for odd flags.
    /// </summary>
    internal static unsafe void* DestroyCoordinationModelElementProperty(CoordinationModelElementProperty* obj, uint flags)
    {
        bise(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 24uL);
        }
        return obj;
    }

    internal static unsafe void MarshalCoordinationModelLinkOptionsToNative(CoordinationModelLinkOptionsProxy managedObj, CoordinationModelLinkOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APICoordinationModelLinkOptionsProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APICoordinationModelLinkOptionsProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsCoordinationModelLinkOptions();
    }

    /// <summary>
    /// A ViewProxy maps to a DBView pointer here; the null handling is unchanged.
    /// </summary>
    internal static unsafe void MarshalViewToNative(ViewProxy managedObj, DBView** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APIDBViewProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIDBViewProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsDBView();
    }

    internal static unsafe void MarshalElementTypeToNative(ElementTypeProxy managedObj, ElementType** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APIElementTypeProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIElementTypeProxyTypeConverter.h", 79, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsElementType();
    }

    /// <summary>
    /// A ReferenceProxy maps to a Pick pointer. Like MarshalFormatOptionsToNative, it tests with
    /// "is null".
    /// </summary>
    internal static unsafe void MarshalReferenceToNative(ReferenceProxy managedObj, Pick** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj is null)
        {
            if (convParam is null)
            {
                return;
            }
            if (convParam.Option == ManagedProxyToNativeOption.AllowNull)
            {
                *nativeObj = null;
                return;
            }
            string functionName = "APIPickProxyTypeConverter::ManagedToNative";
            throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPickProxyTypeConverter.h", 96, functionName), convParam.ArgName, convParam.ToString());
        }
        *nativeObj = managedObj.getNativeObjectAsPick();
    }

    /// <summary>
    /// Teardown through bisf, then delete with 56 only when bit 0 is set.
    /// </summary>
    internal static unsafe void* DestroyCopyPasteOptions(CopyPasteOptions* obj, uint flags)
    {
        bisf(obj);
        if ((flags & 1) != 0)
        {
            delete(obj, 56uL);
        }
        return obj;
    }

    /// <summary>
    /// Wraps the native event arguments in a new proxy, passing owned straight through.
    /// </summary>
    internal static unsafe object CreateRelatedFileProgressChangedEventArgsProxy_CreateRelatedFileProgressChangedEventArgs_Creator(CreateRelatedFileProgressChangedEventArgs* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new CreateRelatedFileProgressChangedEventArgsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Forwards the current proxy to the by-value marshaller. managedObj is only read and never
    /// reassigned, so the caller's variable is left unchanged.
    /// </summary>
    internal static unsafe void MarshalCADLinkOptionsRefToNative(ref CADLinkOptionsProxy managedObj, CADLinkOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalCADLinkOptionsToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// True when the first 8 bytes are zero; the second argument is never read. Example: a value
    /// whose leading 64 bits are 0 counts as empty even if later bytes are not zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyDut(DutValue* value, void* unused)
    {
        return *(long*)value == 0L;
    }

    internal static unsafe void MarshalChangeTypeRefToNative(ref ChangeTypeProxy managedObj, ChangeType** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalChangeTypeToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// A zero leading 64-bit value sets the proxy to null without calling awap. Any other value is
    /// passed to awap together with the proxy variable by ref.
    /// </summary>
    internal static unsafe void UnmarshalChangeType(DutValue* nativeObj, ref ChangeTypeProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            awap(nativeObj, ref managedObj);
        }
    }

    internal static unsafe void MarshalKeyBasedTreeLoadContentRefToNative(ref KeyBasedTreeEntriesLoadContentProxy managedObj, KeyBasedTreeEntriesLoadContent** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalKeyBasedTreeLoadContentToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void MarshalCloudFolderRefToNative(ref CloudFolderProxy managedObj, CloudFolder** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalCloudFolderToNative(managedObj, nativeObj, convParam);
    }

    internal static unsafe void MarshalCloudProjectRefToNative(ref CloudProjectProxy managedObj, CloudProject** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalCloudProjectToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Passes a freshly default-initialized _api_proxytype_tag_arr to awer along with the native
    /// list and the managed list reference, which awer can reassign.
    /// </summary>
    internal static unsafe void WrapCloudFolderList(DuyList* nativeObj, ref IList<CloudFolderProxy> managedObj)
    {
        _api_proxytype_tag_arr _arg = default;
        awer(nativeObj, ref managedObj, _arg);
    }

    /// <summary>
    /// Same shape as WrapCloudFolderList, with awhu.
    /// </summary>
    internal static unsafe void WrapCloudModelList(DuzList* nativeObj, ref IList<CloudModelProxy> managedObj)
    {
        _api_proxytype_tag_arr _arg = default;
        awhu(nativeObj, ref managedObj, _arg);
    }

    internal static unsafe void MarshalCloudHubRefToNative(ref CloudHubProxy managedObj, CloudHub** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalCloudHubToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Same shape, with aweg for hub lists.
    /// </summary>
    internal static unsafe void WrapCloudHubListItems(DvaList* nativeObj, ref IList<CloudHubProxy> managedObj)
    {
        _api_proxytype_tag_arr _arg = default;
        aweg(nativeObj, ref managedObj, _arg);
    }

    /// <summary>
    /// Same shape, with awef for project lists.
    /// </summary>
    internal static unsafe void WrapCloudProjectList(DvbList* nativeObj, ref IList<CloudProjectProxy> managedObj)
    {
        _api_proxytype_tag_arr _arg = default;
        awef(nativeObj, ref managedObj, _arg);
    }

    /// <summary>
    /// Same zero test as IsEmptyDut: the leading 8 bytes decide, and the second argument is
    /// ignored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmptyCno(CnoValue* value, void* unused)
    {
        return *(long*)value == 0L;
    }

    /// <summary>
    /// Makes the same awba call as WrapCloudFolder.
    /// </summary>
    internal static unsafe void WrapCloudFolderRef(CloudFolder* nativeObj, ref CloudFolderProxy managedObj)
    {
        awba(nativeObj, ref managedObj);
    }

    internal static unsafe void WrapCloudHubRef(CloudHub* nativeObj, ref CloudHubProxy managedObj)
    {
        awbd(nativeObj, ref managedObj);
    }

    internal static unsafe void WrapCloudProjectRef(CloudProject* nativeObj, ref CloudProjectProxy managedObj)
    {
        awbj(nativeObj, ref managedObj);
    }

    internal static unsafe void MarshalCloudModelRefToNative(ref CloudModelProxy managedObj, CloudModel** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalCloudModelToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Mirrors UnmarshalChangeType: a zero leading value gives null, and anything else goes to
    /// awbu.
    /// </summary>
    internal static unsafe void UnmarshalModelPath(CnoValue* nativeObj, ref ModelPathProxy managedObj)
    {
        if (*(long*)nativeObj == 0L)
        {
            managedObj = null;
        }
        else
        {
            awbu(nativeObj, ref managedObj);
        }
    }

    /// <summary>
    /// Stores the enum's integer value in the 4-byte native slot. convParam is not consulted, and
    /// there is no null case because an enum value cannot be null.
    /// </summary>
    internal static unsafe void MarshalStorageTypeToNative(ref StorageTypeProxy managedObj, StorageType.Enum* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Casts the native integer straight to the enum with no range check, so a value outside the
    /// declared members still passes through; for example, 99 becomes (StorageTypeProxy)99.
    /// </summary>
    internal static unsafe void UnmarshalStorageType(StorageType.Enum* nativeObj, ref StorageTypeProxy managedObj)
    {
        managedObj = (StorageTypeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Wraps a native color-fill list through awia, passing a default tag value.
    /// </summary>
    internal static unsafe void WrapColorFillEntryList(DveValue* nativeObj, ref IList<ColorFillSchemeEntryProxy> managedObj)
    {
        _api_proxytype_tag_arr _arg = default;
        awia(nativeObj, ref managedObj, _arg);
    }

    internal static unsafe void MarshalColorFillEntryRefToNative(ref ColorFillSchemeEntryProxy managedObj, ColorFillData** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        MarshalColorFillDataToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// The reverse direction: passes the managed list, the native slot, convParam and a default tag
    /// to awib.
    /// </summary>
    internal static unsafe void MarshalColorFillEntryListToNative(ref IList<ColorFillSchemeEntryProxy> managedObj, DveValue* nativeObj, ManagedProxyToNativeParameter convParam)
    {
        _api_proxytype_tag_arr _arg = default;
        awib(ref managedObj, nativeObj, convParam, _arg);
    }
}
