internal partial class Module1 {
    /// <summary>
    /// Stores the node address as the 8-byte value at self and returns self so the call can be
    /// chained; the list argument does not affect the stored value.
    /// </summary>
    internal static unsafe NativeLayouts.EightByteRecord20* AssignNodePointer(NativeLayouts.EightByteRecord20* self, NativeLayouts.NativeNodePointer* node, NativeLayouts.NativeListHandle* list) {
        *(long*)self = (long)node;

        return self;
    }

    /// <summary>
    /// Tears down the container's node head through ReleaseNodeHead; the allocator view is not
    /// consulted and the container's own memory is not freed here.
    /// </summary>
    internal static unsafe void ReleaseContainer(CoreRuntime.NativeAllocatorView* self, NativeLayouts.NativeContainer* p) {
        ReleaseNodeHead((NativeLayouts.NativeContainerHead*)p);
    }

    /// <summary>
    /// Writes the node address into the cursor's first 8 bytes and returns the same cursor pointer;
    /// _Plist is accepted but nothing from it is stored.
    /// </summary>
    internal static unsafe NativeLayouts.NativeCursor* AssignNodeWithList(NativeLayouts.NativeCursor* self, NativeLayouts.NativeNodePointer* _Pnode, NativeLayouts.NativeListHandle* _Plist) {
        *(long*)self = (long)_Pnode;

        return self;
    }

    /// <summary>
    /// Reads the node address held in the record's first 8 bytes and offsets it by 32 bytes to
    /// reach the stored value, so a node at address 4096 yields 4128; a null node gives address 32,
    /// not null.
    /// </summary>
    internal static unsafe NativeLayouts.NativeValueRef* GetValueAddress(NativeLayouts.EightByteRecord44* self) {
        return (NativeLayouts.NativeValueRef*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Compares the two stored 8-byte node addresses, so two handles are equal only when they point
    /// at the same node, not when the nodes hold equal values; the result crosses the native
    /// boundary as a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualHandles(NativeLayouts.EightByteRecord20* self, NativeLayouts.EightByteRecord20* _Right) {
        return (int)(byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Runs bedz on the record viewed as a cursor, then returns the same pointer so callers can use
    /// the result as an expression.
    /// </summary>
    internal static unsafe NativeLayouts.EightByteRecord20* ClearCursor(NativeLayouts.EightByteRecord20* self) {
        bedz((NativeLayouts.NativeCursor*)self);

        return self;
    }

    /// <summary>
    /// Reinterprets the container head as a list handle at the same address with no offset, which
    /// relies on both layouts starting at the same byte.
    /// </summary>
    internal static unsafe NativeLayouts.NativeListHandle* AsListPointer(NativeLayouts.NativeContainerHead* self) {
        return (NativeLayouts.NativeListHandle*)self;
    }

    /// <summary>
    /// Same zero-offset reinterpretation as AsListPointer; both return the input address unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.NativeListHandle* ToListPointer(NativeLayouts.NativeContainerHead* self) {
        return (NativeLayouts.NativeListHandle*)self;
    }

    /// <summary>
    /// Copies the head's first 8 bytes, its node address, into result and returns result, so the
    /// copy shares the node rather than duplicating it.
    /// </summary>
    internal static unsafe NativeLayouts.EightByteRecord20* CopyContainerHead(NativeLayouts.NativeContainerHead* self, NativeLayouts.EightByteRecord20* result) {
        *(long*)result = *(long*)self;

        return result;
    }

    /// <summary>
    /// Views the buffer storage's first field as a slot holding a container pointer; no dereference
    /// happens here.
    /// </summary>
    internal static unsafe NativeLayouts.NativeContainer** CastToContainerPointer(CoreRuntime.NativeBufferStorage* self) {
        return (NativeLayouts.NativeContainer**)self;
    }

    /// <summary>
    /// Hands p to bhuf; count is not used, so the release does not depend on the element count.
    /// </summary>
    internal static unsafe void ReleaseBuffer(CoreRuntime.NativeAllocatorView* self, void* p, ulong count) {
        bhuf(p);
    }

    /// <summary>
    /// Destructor-style entry: the node head is always released first, and bit 0 of flags then
    /// decides whether the 16-byte block itself is deleted. With flags 1 the memory is freed and
    /// the returned pointer must not be used; with flags 0 only the contents are torn down.
    /// </summary>
    internal static unsafe void* DestroyContainer(NativeLayouts.NativeContainer* self, uint flags) {
        ReleaseNodeHead((NativeLayouts.NativeContainerHead*)self);
        if ((flags & 1u) != 0) {
            @delete((void*)self, 16ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Releases the node head without freeing the container block, matching DestroyContainer called
    /// with flags 0.
    /// </summary>
    internal static unsafe void ReleaseContainerHead(NativeLayouts.NativeContainer* self) {
        ReleaseNodeHead((NativeLayouts.NativeContainerHead*)self);
    }

    /// <summary>
    /// Identity function returning its argument unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.NativeListHandle* PassThroughListPointer(NativeLayouts.NativeListHandle* _Val) {
        return _Val;
    }

    /// <summary>
    /// Identity function, identical in effect to PassThroughListPointer.
    /// </summary>
    internal static unsafe NativeLayouts.NativeListHandle* PassThroughListHandle(NativeLayouts.NativeListHandle* _Val) {
        return _Val;
    }

    /// <summary>
    /// Same 32-byte offset as GetValueAddress, applied to the node address stored in an
    /// EightByteRecord20.
    /// </summary>
    internal static unsafe NativeLayouts.NativeValueRef* GetValueAddressFromHandle(NativeLayouts.EightByteRecord20* self) {
        return (NativeLayouts.NativeValueRef*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Passes the same address twice to beec, once as the list handle and once as its header node,
    /// so the head must begin with its header node.
    /// </summary>
    internal static unsafe void ReleaseNodeHead(NativeLayouts.NativeContainerHead* self) {
        beec((NativeLayouts.NativeListHandle*)self, (NativeHeaderNode*)self);
    }

    /// <summary>
    /// Zero-offset reinterpretation of the container head as its header node, consistent with how
    /// ReleaseNodeHead passes the head.
    /// </summary>
    internal static unsafe NativeHeaderNode* CastToHeaderNode(NativeLayouts.NativeContainerHead* self) {
        return (NativeHeaderNode*)self;
    }

    /// <summary>
    /// Reinterprets the 16-byte block as a header node at the same address.
    /// </summary>
    internal static unsafe NativeHeaderNode* CastToHeaderNodeAlt(NativeLayouts.NativeBlock16Bytes082* self) {
        return (NativeHeaderNode*)self;
    }

    /// <summary>
    /// Writes the new pointer into *_Val and returns the value it held before; *_New_val is left as
    /// it was. Example: with *_Val = A and *_New_val = B, afterwards both hold B and A is returned.
    /// </summary>
    internal static unsafe NativeLayouts.NativeNodePointer* ExchangeNodePointer(NativeLayouts.NativeNodePointer** _Val, NativeLayouts.NativeNodePointer** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;

        return (NativeLayouts.NativeNodePointer*)previous;
    }

    internal static unsafe void ReleaseNodeSlot(NativeLayouts.NativeNodePointer** slot) {
    }

    /// <summary>
    /// Identity function returning the value reference unchanged.
    /// </summary>
    internal static unsafe NativeLayouts.NativeValueRef* PassThroughValueRef(NativeLayouts.NativeValueRef* _Val) {
        return _Val;
    }

    /// <summary>
    /// Wraps the native modifier in a connector-info proxy, passing owned through unchanged to the
    /// proxy constructor.
    /// </summary>
    internal static unsafe object MEPConnectorInfoProxy_MEPConnectorDataModifier_Creator(MEPConnectorDataModifier* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.MEPConnectorInfoProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps the native model path in a proxy, forwarding the owned flag as given.
    /// </summary>
    internal static unsafe object ModelPathProxy_ModelPath_Creator(ModelPath* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.ModelPathProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Maps a null native manager to a null proxy; otherwise it builds a new proxy with owned set
    /// to false, so each call produces a separate proxy object.
    /// </summary>
    internal static unsafe void ConvertModelessUIManagerToProxy(ModelessUIManager* nativeObj, ref Autodesk.Revit.Proxy.UI.ModelessUIManagerProxy managedObj) {
        if (nativeObj == null) {
            managedObj = null;
        } else {
            managedObj = new Autodesk.Revit.Proxy.UI.ModelessUIManagerProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Runs bmlp on the manager, then frees its 64-byte block only when bit 0 of flags is set; the
    /// pointer is returned either way.
    /// </summary>
    internal static unsafe void* DestroyModelessUIManager(ModelessUIManager* self, uint flags) {
        bmlp(self);
        if ((flags & 1u) != 0) {
            @delete((void*)self, 64ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Zeroes the handle's 8-byte value and returns the same handle, leaving it null.
    /// </summary>
    internal static unsafe NativeBareHandle* ClearBareHandle(NativeBareHandle* self) {
        *(long*)self = 0L;

        return self;
    }

    /// <summary>
    /// Runs bmlq on the settings, then deletes the 88-byte block when bit 0 of flags is set; flags
    /// 0 leaves the memory allocated.
    /// </summary>
    internal static unsafe void* DestroyMoveConstraintSettings(MoveConstraintSettings* self, uint flags) {
        bmlq(self);
        if ((flags & 1u) != 0) {
            @delete((void*)self, 88ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Wraps the native service in a proxy, forwarding owned as given.
    /// </summary>
    internal static unsafe object MultiServerServiceProxy_MultiServerService_Creator(MultiServerService* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.ExternalService.MultiServerServiceProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps the native settings in a proxy, forwarding owned as given.
    /// </summary>
    internal static unsafe object MultipleValuesIndicationSettingsProxy_MultipleValuesIndicationSettings_Creator(MultipleValuesIndicationSettings* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.MultipleValuesIndicationSettingsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a default owner tag and forwards all arguments, plus that tag, to befz.
    /// </summary>
    internal static unsafe void ConvertModelessUIBaseToNative(ref Autodesk.Revit.Proxy.UI.IModelessUIBase managedObj, NativeBareHandle* nativeObj, ManagedProxyToNativeParameter convParam) {
        _api_proxytype_tag_owner tag = default;
        befz(ref managedObj, nativeObj, convParam, tag);
    }

    /// <summary>
    /// Same null check and non-owning proxy creation as ConvertModelessUIManagerToProxy.
    /// </summary>
    internal static unsafe void ConvertModelessUIManagerToManaged(ModelessUIManager* nativeObj, ref Autodesk.Revit.Proxy.UI.ModelessUIManagerProxy managedObj) {
        if (nativeObj == null) {
            managedObj = null;
        } else {
            managedObj = new Autodesk.Revit.Proxy.UI.ModelessUIManagerProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Writes the enum's integer value into the 4-byte native slot; no range check is made, so any
    /// integer the proxy holds is copied as is.
    /// </summary>
    internal static unsafe void ConvertLineConstraintOptionsToNative(ref Autodesk.Revit.Proxy.DB.LineConstraintOptionsProxy managedObj, LineConstraintOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Copies the plane option's integer value into the native slot without validation.
    /// </summary>
    internal static unsafe void ConvertPlaneConstraintOptionsToNative(ref Autodesk.Revit.Proxy.DB.PlaneConstraintOptionsProxy managedObj, PlaneConstraintOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Reads the native 4-byte value and casts it to the proxy enum; a value outside the named
    /// members, such as 7, comes through as an unnamed proxy value 7 rather than failing.
    /// </summary>
    internal static unsafe void ConvertExecutionPolicyToManaged(ExecutionPolicy.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalService.ExecutionPolicyProxy managedObj) {
        managedObj = (Autodesk.Revit.Proxy.DB.ExternalService.ExecutionPolicyProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Delegates the whole conversion, including any null handling, to befj.
    /// </summary>
    internal static unsafe void ConvertMultipleValuesSettingsToManaged(MultipleValuesIndicationSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.MultipleValuesIndicationSettingsProxy managedObj) {
        befj(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Behaves exactly like ConvertModelessUIManagerToManaged; the tag only distinguishes this
    /// overload and is not read.
    /// </summary>
    internal static unsafe void ConvertModelessUIManagerToManagedWithTag(ModelessUIManager* nativeObj, ref Autodesk.Revit.Proxy.UI.ModelessUIManagerProxy managedObj, _api_proxytype_tag_refclass tag) {
        if (nativeObj == null) {
            managedObj = null;
        } else {
            managedObj = new Autodesk.Revit.Proxy.UI.ModelessUIManagerProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Same integer copy as the untagged overload; the tag is not read.
    /// </summary>
    internal static unsafe void ConvertLineConstraintOptionsToNativeWithTag(ref Autodesk.Revit.Proxy.DB.LineConstraintOptionsProxy managedObj, LineConstraintOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Same integer copy as the untagged plane-option overload; the tag is not read.
    /// </summary>
    internal static unsafe void ConvertPlaneConstraintOptionsToNativeWithTag(ref Autodesk.Revit.Proxy.DB.PlaneConstraintOptionsProxy managedObj, PlaneConstraintOptions.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Same unchecked cast as ConvertExecutionPolicyToManaged; the tag is not read.
    /// </summary>
    internal static unsafe void ConvertExecutionPolicyToManagedWithTag(ExecutionPolicy.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalService.ExecutionPolicyProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.ExternalService.ExecutionPolicyProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Forwards to befj exactly like the untagged overload.
    /// </summary>
    internal static unsafe void ConvertMultipleValuesSettingsToManagedWithTag(MultipleValuesIndicationSettings* nativeObj, ref Autodesk.Revit.Proxy.DB.MultipleValuesIndicationSettingsProxy managedObj, _api_proxytype_tag_refclass tag) {
        befj(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Gets the raw pointer held by the link via bhmf and casts it to the settings type.
    /// </summary>
    internal static unsafe MoveConstraintSettings* GetMoveConstraintSettingsPointer(PackedLongA* self) {
        return (MoveConstraintSettings*)bhmf((ProxyLink*)self);
    }

    /// <summary>
    /// Takes a reference through bhmw when ptr is non-null and stores it in the link with bhmx;
    /// passing null stores null, which clears the link. Returns self for chaining.
    /// </summary>
    internal static unsafe PackedLongA* SetMoveConstraintSettingsPointer(PackedLongA* self, MoveConstraintSettings* ptr) {
        ReferenceableClass* reference;
        if (ptr != null) {
            reference = bhmw((ReferenceableClass*)ptr);
        } else {
            reference = null;
        }

        bhmx((ProxyLink*)self, reference);

        return self;
    }

    /// <summary>
    /// Gets the linked manager from the handle through bhmf, using the same link layout as
    /// GetMoveConstraintSettingsPointer.
    /// </summary>
    internal static unsafe ModelessUIManager* GetModelessUIManagerPointer(NativeModelessHandle* self) {
        return (ModelessUIManager*)bhmf((ProxyLink*)self);
    }

    /// <summary>
    /// Same set logic as SetMoveConstraintSettingsPointer: a non-null manager goes through bhmw
    /// before bhmx stores it, and null is stored directly.
    /// </summary>
    internal static unsafe NativeModelessHandle* SetModelessUIManagerPointer(NativeModelessHandle* self, ModelessUIManager* ptr) {
        ReferenceableClass* reference;
        if (ptr != null) {
            reference = bhmw((ReferenceableClass*)ptr);
        } else {
            reference = null;
        }

        bhmx((ProxyLink*)self, reference);

        return self;
    }

    /// <summary>
    /// Releases the link with bhui, then frees the 8-byte handle when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyModelessHandle(NativeModelessHandle* self, uint flags) {
        bhui((ProxyLink*)self);
        if ((flags & 1u) != 0) {
            @delete((void*)self, 8ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Releases the link without freeing the handle, equal to DestroyModelessHandle with flags 0.
    /// </summary>
    internal static unsafe void ReleaseModelessHandle(NativeModelessHandle* self) {
        bhui((ProxyLink*)self);
    }

    /// <summary>
    /// Passes the proxy by value to befb, which writes the interface pointer; the tag is not used.
    /// </summary>
    internal static unsafe void ConvertModelessUIBaseToNativeWithTag(ref Autodesk.Revit.Proxy.UI.IModelessUIBase managedObj, IModelessUI** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_interface tag) {
        befb(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Wraps the native reference in a proxy, forwarding owned as given.
    /// </summary>
    internal static unsafe object NestedFamilyTypeReferenceProxy_NestedFamilyTypeReference_Creator(NestedFamilyTypeReference* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.NestedFamilyTypeReferenceProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Unlike the other creators, this one accepts only owned proxies: when owned is false it
    /// throws an internal exception carrying a function identifier and message, and no proxy is
    /// created.
    /// </summary>
    internal static unsafe object NumericRevisionSettingsProxy_NumericRevisionSettings_Creator(NumericRevisionSettings* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        if (!owned) {
            string message = "owned should be true for the Creator of class NumericRevisionSettingsProxy, the class is not referenceable.";
            throw new Autodesk.Revit.Proxy.Exceptions.InternalExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APINumericRevisionSettingsProxyTypeConverter.cpp", 13, "NumericRevisionSettingsProxy_NumericRevisionSettings_Creator"), message);
        }

        return new Autodesk.Revit.Proxy.DB.NumericRevisionSettingsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Unchecked integer cast from the native enum slot to the proxy enum.
    /// </summary>
    internal static unsafe void ConvertNavisworksParametersToManaged(NavisworksParameters.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.NavisworksParametersProxy managedObj) {
        managedObj = (Autodesk.Revit.Proxy.DB.NavisworksParametersProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Copies the proxy enum's integer into the native slot without range checks.
    /// </summary>
    internal static unsafe void ConvertNavisworksParametersToNative(ref Autodesk.Revit.Proxy.DB.NavisworksParametersProxy managedObj, NavisworksParameters.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Unchecked cast from the native coordinates value to the proxy enum.
    /// </summary>
    internal static unsafe void ConvertNavisworksCoordinatesToManaged(NavisworksCoordinates.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.NavisworksCoordinatesProxy managedObj) {
        managedObj = (Autodesk.Revit.Proxy.DB.NavisworksCoordinatesProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Integer copy of the coordinates option into native memory.
    /// </summary>
    internal static unsafe void ConvertNavisworksCoordinatesToNative(ref Autodesk.Revit.Proxy.DB.NavisworksCoordinatesProxy managedObj, NavisworksCoordinates.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Unchecked cast from the native export scope value to the proxy enum.
    /// </summary>
    internal static unsafe void ConvertNavisworksExportScopeToManaged(NavisworksExportScope.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.NavisworksExportScopeProxy managedObj) {
        managedObj = (Autodesk.Revit.Proxy.DB.NavisworksExportScopeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Integer copy of the export scope into native memory.
    /// </summary>
    internal static unsafe void ConvertNavisworksExportScopeToNative(ref Autodesk.Revit.Proxy.DB.NavisworksExportScopeProxy managedObj, NavisworksExportScope.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Tagged form of ConvertNavisworksParametersToManaged with identical behavior.
    /// </summary>
    internal static unsafe void ConvertNavisworksParametersToManagedWithTag(NavisworksParameters.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.NavisworksParametersProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.NavisworksParametersProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Tagged form of ConvertNavisworksParametersToNative with identical behavior.
    /// </summary>
    internal static unsafe void ConvertNavisworksParametersToNativeWithTag(ref Autodesk.Revit.Proxy.DB.NavisworksParametersProxy managedObj, NavisworksParameters.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Tagged form of ConvertNavisworksCoordinatesToManaged with identical behavior.
    /// </summary>
    internal static unsafe void ConvertNavisworksCoordinatesToManagedWithTag(NavisworksCoordinates.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.NavisworksCoordinatesProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.NavisworksCoordinatesProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Tagged form of ConvertNavisworksCoordinatesToNative with identical behavior.
    /// </summary>
    internal static unsafe void ConvertNavisworksCoordinatesToNativeWithTag(ref Autodesk.Revit.Proxy.DB.NavisworksCoordinatesProxy managedObj, NavisworksCoordinates.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Tagged form of ConvertNavisworksExportScopeToManaged with identical behavior.
    /// </summary>
    internal static unsafe void ConvertNavisworksExportScopeToManagedWithTag(NavisworksExportScope.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.NavisworksExportScopeProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.NavisworksExportScopeProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Tagged form of ConvertNavisworksExportScopeToNative with identical behavior.
    /// </summary>
    internal static unsafe void ConvertNavisworksExportScopeToNativeWithTag(ref Autodesk.Revit.Proxy.DB.NavisworksExportScopeProxy managedObj, NavisworksExportScope.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Wraps native export options in a proxy, forwarding owned as given.
    /// </summary>
    internal static unsafe object OBJExportOptionsProxy_OBJExportOptions_Creator(OBJExportOptions* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.OBJExportOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps native import options in a proxy, forwarding owned as given.
    /// </summary>
    internal static unsafe object OBJImportOptionsProxy_OBJImportOptions_Creator(OBJImportOptions* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.OBJImportOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// A non-null proxy writes its native pointer into *nativeObj. A null proxy has three outcomes:
    /// with no conversion parameter it returns and leaves *nativeObj unchanged, with AllowNull it
    /// writes a null pointer, and with any other option it throws an argument-null exception naming
    /// convParam.ArgName.
    /// </summary>
    internal static unsafe void ConvertWorksetConfigurationToNative(Autodesk.Revit.Proxy.DB.WorksetConfigurationProxy managedObj, WorksetConfiguration** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if ((object)convParam == null) {
                return;
            }

            if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
                *(long*)nativeObj = 0L;
                return;
            }

            string functionName = "APIWorksetConfigurationProxyTypeConverter::ManagedToNative";
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIWorksetConfigurationProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
        }

        *nativeObj = managedObj.getNativeObjectAsWorksetConfiguration();
    }

    /// <summary>
    /// Integer copy of the resolution enum into the native slot.
    /// </summary>
    internal static unsafe void ConvertExportResolutionToNative(ref Autodesk.Revit.Proxy.DB.ExportResolutionProxy managedObj, ExportResolution.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Unchecked cast from the native detach option to the proxy enum.
    /// </summary>
    internal static unsafe void ConvertDetachFromCentralOptionToManaged(DetachFromCentralOption.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DetachFromCentralOptionProxy managedObj) {
        managedObj = (Autodesk.Revit.Proxy.DB.DetachFromCentralOptionProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Integer copy of the detach option into native memory.
    /// </summary>
    internal static unsafe void ConvertDetachFromCentralOptionToNative(ref Autodesk.Revit.Proxy.DB.DetachFromCentralOptionProxy managedObj, DetachFromCentralOption.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Unchecked cast from the native foreign-open option to the proxy enum.
    /// </summary>
    internal static unsafe void ConvertOpenForeignOptionToManaged(OpenForeignOption.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OpenForeignOptionProxy managedObj) {
        managedObj = (Autodesk.Revit.Proxy.DB.OpenForeignOptionProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Integer copy of the foreign-open option into native memory.
    /// </summary>
    internal static unsafe void ConvertOpenForeignOptionToNative(ref Autodesk.Revit.Proxy.DB.OpenForeignOptionProxy managedObj, OpenForeignOption.Enum* nativeObj, ManagedProxyToNativeParameter convParam) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Delegates the native-to-proxy conversion, including any null handling, to beic.
    /// </summary>
    internal static unsafe void ConvertWorksetConfigurationToManaged(WorksetConfiguration* nativeObj, ref Autodesk.Revit.Proxy.DB.WorksetConfigurationProxy managedObj) {
        beic(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Dereferences the ref proxy and reuses the by-value converter, so the null rules are the
    /// same.
    /// </summary>
    internal static unsafe void ConvertWorksetConfigurationToNativeWithTag(ref Autodesk.Revit.Proxy.DB.WorksetConfigurationProxy managedObj, WorksetConfiguration** nativeObj, ManagedProxyToNativeParameter convParam) {
        ConvertWorksetConfigurationToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Hands over the held pointer and zeroes the handle, so the handle no longer refers to the
    /// object and the caller becomes responsible for destroying it.
    /// </summary>
    internal static unsafe WorksetConfiguration* ReleaseWorksetConfigurationPointer(WorksetConfigurationHandle* self) {
        WorksetConfiguration* value = *(WorksetConfiguration**)self;

        *(long*)self = 0L;

        return value;
    }

    /// <summary>
    /// Destroys and frees the 32-byte object when one is held, then always zeroes the handle; a
    /// second call finds null and only writes zero again.
    /// </summary>
    internal static unsafe void ResetWorksetConfiguration(WorksetConfigurationHandle* self) {
        WorksetConfiguration* value = *(WorksetConfiguration**)self;

        if (value != null) {
            bmpp(value);
            @delete((void*)value, 32ul);
        }

        *(long*)self = 0L;
    }

    /// <summary>
    /// Runs bmpp, then frees the 32-byte block when bit 0 of flags is set, the same size
    /// ResetWorksetConfiguration frees.
    /// </summary>
    internal static unsafe void* DestroyWorksetConfiguration(WorksetConfiguration* self, uint flags) {
        bmpp(self);
        if ((flags & 1u) != 0) {
            @delete((void*)self, 32ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Tagged form of ConvertExportResolutionToNative; the tag is not read.
    /// </summary>
    internal static unsafe void ConvertExportResolutionToNativeWithTag(ref Autodesk.Revit.Proxy.DB.ExportResolutionProxy managedObj, ExportResolution.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Tagged form of ConvertDetachFromCentralOptionToManaged; the tag is not read.
    /// </summary>
    internal static unsafe void ConvertDetachFromCentralOptionToManagedWithTag(DetachFromCentralOption.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.DetachFromCentralOptionProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.DetachFromCentralOptionProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Tagged form of ConvertDetachFromCentralOptionToNative; the tag is not read.
    /// </summary>
    internal static unsafe void ConvertDetachFromCentralOptionToNativeWithTag(ref Autodesk.Revit.Proxy.DB.DetachFromCentralOptionProxy managedObj, DetachFromCentralOption.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Tagged form of ConvertOpenForeignOptionToManaged; the tag is not read.
    /// </summary>
    internal static unsafe void ConvertOpenForeignOptionToManagedWithTag(OpenForeignOption.Enum* nativeObj, ref Autodesk.Revit.Proxy.DB.OpenForeignOptionProxy managedObj, _api_proxytype_tag_enum tag) {
        managedObj = (Autodesk.Revit.Proxy.DB.OpenForeignOptionProxy)(*(int*)nativeObj);
    }

    /// <summary>
    /// Tagged form of ConvertOpenForeignOptionToNative; the tag is not read.
    /// </summary>
    internal static unsafe void ConvertOpenForeignOptionToNativeWithTag(ref Autodesk.Revit.Proxy.DB.OpenForeignOptionProxy managedObj, OpenForeignOption.Enum* nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_enum tag) {
        *(int*)nativeObj = (int)managedObj;
    }

    /// <summary>
    /// Tagged form of ConvertWorksetConfigurationToManaged, also forwarding to beic.
    /// </summary>
    internal static unsafe void ConvertWorksetConfigurationToManagedWithTag(WorksetConfiguration* nativeObj, ref Autodesk.Revit.Proxy.DB.WorksetConfigurationProxy managedObj, _api_proxytype_tag_refclass tag) {
        beic(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Another ref overload that reuses ConvertWorksetConfigurationToNative, so the AllowNull and
    /// throw rules are the same.
    /// </summary>
    internal static unsafe void ConvertWorksetConfigurationToNativeWithRefTag(ref Autodesk.Revit.Proxy.DB.WorksetConfigurationProxy managedObj, WorksetConfiguration** nativeObj, ManagedProxyToNativeParameter convParam, _api_proxytype_tag_refclass tag) {
        ConvertWorksetConfigurationToNative(managedObj, nativeObj, convParam);
    }

    /// <summary>
    /// Forwards directly to ToManagedTableCellCombinedParameterData.
    /// </summary>
    internal static unsafe void ConvertTableCellCombinedParameterDataToManaged(TableCellCombinedParameterData* nativeObj, ref Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj) {
        ToManagedTableCellCombinedParameterData(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Same null protocol as ConvertWorksetConfigurationToNative: no parameter leaves *nativeObj
    /// untouched, AllowNull writes null, and any other option throws. A non-null proxy supplies its
    /// native pointer.
    /// </summary>
    internal static unsafe void ConvertTableCellCombinedParameterDataToNative(Autodesk.Revit.Proxy.DB.TableCellCombinedParameterDataProxy managedObj, TableCellCombinedParameterData** nativeObj, ManagedProxyToNativeParameter convParam) {
        if (managedObj == null) {
            if ((object)convParam == null) {
                return;
            }

            if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
                *(long*)nativeObj = 0L;
                return;
            }

            string functionName = "APITableCellCombinedParameterDataProxyTypeConverter::ManagedToNative";
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APITableCellCombinedParameterDataProxyTypeConverter.h", 82, functionName), convParam.ArgName, convParam.ToString());
        }

        *nativeObj = managedObj.getNativeObjectAsTableCellCombinedParameterData();
    }

    /// <summary>
    /// Zeroes the handle's 8-byte value and returns it.
    /// </summary>
    internal static unsafe CombinedParameterDataListHandle* ClearUpdaterIdHandle(CombinedParameterDataListHandle* self) {
        *(long*)self = 0L;

        return self;
    }

    /// <summary>
    /// Checks for null with an object cast so no overloaded equality operator is involved; after
    /// that it follows the same three-way null rule as the other ManagedToNative converters.
    /// </summary>
    internal static unsafe void ConvertUpdaterIdToNative(Autodesk.Revit.Proxy.DB.UpdaterIdProxy managedObj, UpdaterId** nativeObj, ManagedProxyToNativeParameter convParam) {
        if ((object)managedObj == null) {
            if ((object)convParam == null) {
                return;
            }

            if (convParam.Option == ManagedProxyToNativeOption.AllowNull) {
                *(long*)nativeObj = 0L;
                return;
            }

            string functionName = "APIUpdaterIdProxyTypeConverter::ManagedToNative";
            throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIUpdaterIdProxyTypeConverter.h", 69, functionName), convParam.ArgName, convParam.ToString());
        }

        *nativeObj = managedObj.getNativeObjectAsUpdaterId();
    }

    /// <summary>
    /// Calls the static create method on the creator type; nothing is returned.
    /// </summary>
    internal static void CreateParamDefExternalButtonValueProviderBridge() {
        Autodesk.Revit.Proxy.DB.IParamDefExternalButtonValueProviderBridgeCreator.create();
    }

    /// <summary>
    /// Calls create and returns self unchanged; the memory at self is not written.
    /// </summary>
    internal static unsafe NativePlacement.IParamDefExternalButtonValueProviderBridgeCreatorConstructor* CreateParamDefBridgeCreatorHandle(NativePlacement.IParamDefExternalButtonValueProviderBridgeCreatorConstructor*
self) {
        Autodesk.Revit.Proxy.DB.IParamDefExternalButtonValueProviderBridgeCreator.create();

        return self;
    }

    /// <summary>
    /// Runs bncp, then frees the 40-byte registry block when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyParamDefExternalButtonValueProviderRegistry(ParamDefExternalButtonValueProviderRegistry* self, uint flags) {
        bncp(self);
        if ((flags & 1u) != 0) {
            @delete((void*)self, 40ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Zeroes the 8-byte handle and returns it.
    /// </summary>
    internal static unsafe NativeLongBlock18* ClearRegistryHandle(NativeLongBlock18* self) {
        *(long*)self = 0L;

        return self;
    }

    /// <summary>
    /// Wraps the native registry in a proxy, forwarding owned as given.
    /// </summary>
    internal static unsafe object ParamDefExternalButtonValueProviderRegistryProxy_ParamDefExternalButtonValueProviderRegistry_Creator(ParamDefExternalButtonValueProviderRegistry* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.ParamDefExternalButtonValueProviderRegistryProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds an internal-definition proxy over the native definition, forwarding owned.
    /// </summary>
    internal static unsafe object InternalDefinitionProxy_ParamDef_Creator(ParamDef* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.InternalDefinitionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds an extended-parameter proxy, forwarding owned.
    /// </summary>
    internal static unsafe object ExtendedParameterElementProxy_ParamElemExtended_Creator(ParamElemExtended* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.ExternalData.ExtendedParameterElementProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a shared-parameter proxy over the native element, forwarding owned.
    /// </summary>
    internal static unsafe object SharedParameterElementProxy_ParamElemExternal_Creator(ParamElemExternal* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.SharedParameterElementProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a global-parameter proxy, forwarding owned.
    /// </summary>
    internal static unsafe object GlobalParameterProxy_ParamElemGlobal_Creator(ParamElemGlobal* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.GlobalParameterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a generic parameter-element proxy, forwarding owned.
    /// </summary>
    internal static unsafe object ParameterElementProxy_ParamElem_Creator(ParamElem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.ParameterElementProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Runs bmup, then frees the 40-byte block when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyParameterAccess(ParameterAccess* self, uint flags) {
        bmup(self);
        if ((flags & 1u) != 0) {
            @delete((void*)self, 40ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Runs bmuw, then frees the 16-byte block when bit 0 of flags is set.
    /// </summary>
    internal static unsafe void* DestroyParameterFilterRuleFactory(ParameterFilterRuleFactory* self, uint flags) {
        bmuw(self);
        if ((flags & 1u) != 0) {
            @delete((void*)self, 16ul);
        }

        return (void*)self;
    }

    /// <summary>
    /// Wraps the native filter element in a proxy, forwarding owned.
    /// </summary>
    internal static unsafe object ParameterFilterElementProxy_ParameterFilterElement_Creator(ParameterFilterElement* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.ParameterFilterElementProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps the native presence rule in a proxy, forwarding owned.
    /// </summary>
    internal static unsafe object ParameterValuePresenceRuleProxy_ParameterValuePresenceRule_Creator(ParameterValuePresenceRule* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.ParameterValuePresenceRuleProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps the native value provider in a proxy, forwarding owned.
    /// </summary>
    internal static unsafe object ParameterValueProviderProxy_ParameterValueProvider_Creator(ParameterValueProvider* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.ParameterValueProviderProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a workset proxy over the native interface, forwarding owned.
    /// </summary>
    internal static unsafe object WorksetProxy_PartitionInterface_Creator(PartitionInterface* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.WorksetProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a workset table proxy over the native table interface, forwarding owned.
    /// </summary>
    internal static unsafe object WorksetTableProxy_PartitionTableInterface_Creator(PartitionTableInterface* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.WorksetTableProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Maps null to a null proxy; otherwise it creates a new proxy with owned set to false.
    /// </summary>
    internal static unsafe void ConvertPerformanceAdviserToManaged(PerformanceAdviser* nativeObj, ref Autodesk.Revit.Proxy.DB.PerformanceAdviserProxy managedObj) {
        if (nativeObj == null) {
            managedObj = null;
        } else {
            managedObj = new Autodesk.Revit.Proxy.DB.PerformanceAdviserProxy(nativeObj, false);
        }
    }

    /// <summary>
    /// Zeroes the handle and returns it for chaining.
    /// </summary>
    internal static unsafe PerformanceAdviserHandle* ClearPerformanceAdviserHandle(PerformanceAdviserHandle* self) {
        *(long*)self = 0L;

        return self;
    }

    /// <summary>
    /// Zeroes the rule handle and returns it for chaining.
    /// </summary>
    internal static unsafe PerformanceAdviserRuleHandle* ClearPerformanceAdviserRuleHandle(PerformanceAdviserRuleHandle* self) {
        *(long*)self = 0L;

        return self;
    }

    /// <summary>
    /// Calls the creator type's static create; nothing is returned.
    /// </summary>
    internal static void CreatePerformanceAdviserRuleBridge() {
        Autodesk.Revit.Proxy.DB.IPerformanceAdviserRuleBridgeCreator.create();
    }

    /// <summary>
    /// Calls create and returns self without writing to it, the same shape as
    /// CreateParamDefBridgeCreatorHandle.
    /// </summary>
    internal static unsafe NativePlacement.IPerformanceAdviserRuleBridgeCreatorConstructor* CreatePerformanceAdviserRuleBridgeHandle(NativePlacement.IPerformanceAdviserRuleBridgeCreatorConstructor*
self) {
        Autodesk.Revit.Proxy.DB.IPerformanceAdviserRuleBridgeCreator.create();

        return self;
    }

    /// <summary>
    /// Wraps the native phase filter in a proxy, forwarding owned.
    /// </summary>
    internal static unsafe object PhaseFilterProxy_PhaseFilterElem_Creator(PhaseFilterElem* pNativeObj, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) {
        return new Autodesk.Revit.Proxy.DB.PhaseFilterProxy(pNativeObj, owned);
    }
}
