internal partial class Module1 {
    internal static unsafe ExternalDataPropertyInfo** ReadPointerValue(NativeRuntimeCompat70.ful* h) {
        return *(ExternalDataPropertyInfo***)h;
    }

    internal static unsafe NativeRuntimeCompat70.fuk* LoadLongInto(NativeBlock03* h, NativeRuntimeCompat70.fuk* n) {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.fuk* CopyLong(NativeBlock03* h, NativeRuntimeCompat70.fuk* n) {
        *(SteelElementGeometryHistoryData**)n = *(SteelElementGeometryHistoryData**)h;
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.ful* LoadLongInto(ExternalDataPropertyInfoListHandle* h, NativeRuntimeCompat70.ful* n) {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.ful* CopyLong(ExternalDataPropertyInfoListHandle* h, NativeRuntimeCompat70.ful* n) {
        *(ExternalDataPropertyInfo***)n = *(ExternalDataPropertyInfo***)h;
        return n;
    }

    internal static unsafe CoreRuntime.evv* ClearLong(CoreRuntime.evv* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeRuntimeCompat70.fus* LoadLongInto(BldNativeHandle* h, NativeRuntimeCompat70.fus* n) {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.fus* CopyLong(BldNativeHandle* h, NativeRuntimeCompat70.fus* n) {
        *(ForgeTypeId**)n = *(ForgeTypeId**)h;
        return n;
    }

    internal static unsafe bool IsNotEqualLong(NativeRuntimeCompat70.fuj* h, NativeRuntimeCompat70.fuj* _Right) {
        return !(*(UVUtils.UV**)h == *(UVUtils.UV**)_Right);
    }

    internal static unsafe NativeRuntimeCompat70.fuj* AdvanceBy16(NativeRuntimeCompat70.fuj* h) {
        *(long*)h = *(long*)h + 16L;
        return h;
    }

    internal static unsafe UVUtils.UV* ReadLongAsPointer(NativeRuntimeCompat70.fuj* h) {
        return *(UVUtils.UV**)h;
    }

    internal static unsafe NativeRuntimeCompat70.fuj* LoadLongInto(NativeUVList* h, NativeRuntimeCompat70.fuj* n) {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.fuj* CopyLong(NativeUVList* h, NativeRuntimeCompat70.fuj* n) {
        *(UVUtils.UV**)n = *(UVUtils.UV**)h;
        return n;
    }

    internal static unsafe bool IsNotEqualLong(NativeRuntimeCompat70.fuz* h, NativeRuntimeCompat70.fuz* _Right) {
        return !(*(XYZUtils.XYZ**)h == *(XYZUtils.XYZ**)_Right);
    }

    internal static unsafe NativeRuntimeCompat70.fuz* AdvanceBy24(NativeRuntimeCompat70.fuz* h) {
        *(long*)h = *(long*)h + 24L;
        return h;
    }

    internal static unsafe XYZUtils.XYZ* ReadLongAsXYZ(NativeRuntimeCompat70.fuz* h) {
        return *(XYZUtils.XYZ**)h;
    }

    internal static unsafe NativeRuntimeCompat70.fwb* LoadLongInto(AetNativeHandle* h, NativeRuntimeCompat70.fwb* n) {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.fwb* CopyLong(AetNativeHandle* h, NativeRuntimeCompat70.fwb* n) {
        *(XYZUtils.XYZ**)n = *(XYZUtils.XYZ**)h;
        return n;
    }

    internal static unsafe NativeLayouts.fog* ClearLong(NativeLayouts.fog* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.EightByteRecord36* ClearLong(NativeLayouts.EightByteRecord36* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.fof* ClearLong(NativeLayouts.fof* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.EightByteRecord25* ClearLong(NativeLayouts.EightByteRecord25* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.EightByteRecord36* StoreNode(NativeLayouts.EightByteRecord36* h, NativeLayouts.fyl* node, NativeLayouts.fym* list) {
        *(NativeLayouts.fyl**)h = node;
        return h;
    }

    internal static unsafe NativeLayouts.EightByteRecord25* StoreNode(NativeLayouts.EightByteRecord25* h, NativeLayouts.fyj* node, NativeLayouts.fyk* list) {
        *(NativeLayouts.fyj**)h = node;
        return h;
    }

    internal static unsafe NativeLayouts.fog* StoreNode(NativeLayouts.fog* h, NativeLayouts.fyl* node, NativeLayouts.fym* list) {
        *(NativeLayouts.fyl**)h = node;
        return h;
    }

    internal static unsafe NativeLayouts.fof* StoreNode(NativeLayouts.fof* h, NativeLayouts.fyj* node, NativeLayouts.fyk* list) {
        *(NativeLayouts.fyj**)h = node;
        return h;
    }

    internal static unsafe void* ReleaseNativeHistory(SteelElementGeometryHistoryData* h, uint flags) {
        blqm(h);
        if ((flags & 1) != 0) {
            if ((flags & 4) == 0)
                blpe(h);
            else
                delete(h, 48);
        }
        return h;
    }

    internal static unsafe NativeLayouts.foe* ClearLong(NativeLayouts.foe* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.EightByteRecord37* ClearLong(NativeLayouts.EightByteRecord37* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.fod* ClearLong(NativeLayouts.fod* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.EightByteRecord28* ClearLong(NativeLayouts.EightByteRecord28* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.EightByteRecord37* StoreNode(NativeLayouts.EightByteRecord37* h, NativeLayouts.fyh* node, NativeLayouts.fyi* list) {
        *(NativeLayouts.fyh**)h = node;
        return h;
    }

    internal static unsafe NativeLayouts.EightByteRecord28* StoreNode(NativeLayouts.EightByteRecord28* h, NativeLayouts.fyf* node, NativeLayouts.fyg* list) {
        *(NativeLayouts.fyf**)h = node;
        return h;
    }

    internal static unsafe NativeLayouts.foe* StoreNode(NativeLayouts.foe* h, NativeLayouts.fyh* node, NativeLayouts.fyi* list) {
        *(NativeLayouts.fyh**)h = node;
        return h;
    }

    internal static unsafe NativeLayouts.fod* StoreNode(NativeLayouts.fod* h, NativeLayouts.fyf* node, NativeLayouts.fyg* list) {
        *(NativeLayouts.fyf**)h = node;
        return h;
    }

    internal static unsafe void LoadResourceLoadData(IfcPropertyPointer* nativeObj, ref Autodesk.Revit.Proxy.DB.ExternalResourceLoadDataProxy managedObj, _api_proxytype_tag_refclass tag) {
        bawh(nativeObj, ref managedObj);
    }

    internal static unsafe void LoadIfcCategoryKey(ExportIFCCategoryKey* nativeObj, ref Autodesk.Revit.Proxy.DB.ExportIFCCategoryKeyProxy managedObj, _api_proxytype_tag_refclass tag) {
        bbao(nativeObj, ref managedObj);
    }

    internal static unsafe ExportIFCCategoryKey* PassThroughCategoryKey(ExportIFCCategoryKey* _Arg) {
        return _Arg;
    }

    internal static unsafe ExportIFCCategoryInfo* PassThroughCategoryInfo(ExportIFCCategoryInfo* _Arg) {
        return _Arg;
    }

    internal static unsafe GUIDvalue* PassThroughGuid(GUIDvalue* _Arg) {
        return _Arg;
    }

    internal static unsafe XYZUtils.XYZ* PassThroughXYZ2(XYZUtils.XYZ* _Arg) {
        return _Arg;
    }

    internal static unsafe void LoadReference(NativeReferenceHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.ReferenceProxy managedObj, _api_proxytype_tag_refclass tag) {
        caef(nativeObj, ref managedObj);
    }

    internal static unsafe void LoadSteelGeometryHistory(NativeEmptyHandle* nativeObj, ref Autodesk.Revit.Proxy.DB.Steel.SteelElementGeometryHistoryDataProxy managedObj, _api_proxytype_tag_refclass tag) {
        bblw(nativeObj, ref managedObj);
    }

    internal static unsafe ExternalGeometryId** PassThroughGeometryIdPointer(ExternalGeometryId** _Arg) {
        return _Arg;
    }

    internal static unsafe ExternalDataPropertyInfo*** PassThroughPropertyInfoPointer(ExternalDataPropertyInfo*** _Arg) {
        return _Arg;
    }

    internal static unsafe ForgeTypeId** PassThroughForgeTypeIdPointer(ForgeTypeId** _Arg) {
        return _Arg;
    }

    internal static unsafe GUIDvalue** PassThroughGuidPointer(GUIDvalue** _Arg) {
        return _Arg;
    }

    internal static unsafe int** PassThroughIntPointer(int** _Arg) {
        return _Arg;
    }

    internal static unsafe void DestroyFwjNode(CoreRuntime.fwm* _Al, NativeLayouts.fwn* _Ptr) {
        bdhm((NativeLayouts.fwj*)_Ptr);
    }

    internal static unsafe void DestroyFwgNode(CoreRuntime.fwp* _Al, NativeLayouts.fwq* _Ptr) {
        bdht((NativeLayouts.fwg*)_Ptr);
    }

    internal static unsafe void DestroyFweNode(CoreRuntime.fws* _Al, NativeLayouts.fwt* _Ptr) {
        bdia((NativeLayouts.fwe*)_Ptr);
    }

    internal static unsafe void DestroyFwcNode(CoreRuntime.fxb* _Al, NativeLayouts.StorageBlock16M* _Ptr) {
        bdih((NativeLayouts.SixteenByteValue13*)_Ptr);
    }

    internal static unsafe void DeallocateFufBlock(CoreRuntime.fxb* _Al, NativeLayouts.StorageBlock16M* _Ptr, ulong _Count) {
        bhuf(_Ptr);
    }

    internal static unsafe void DeallocateFwtBlock(CoreRuntime.fws* _Al, NativeLayouts.fwt* _Ptr, ulong _Count) {
        bhuf(_Ptr);
    }

    internal static unsafe void DeallocateFwqBlock(CoreRuntime.fwp* _Al, NativeLayouts.fwq* _Ptr, ulong _Count) {
        bhuf(_Ptr);
    }

    internal static unsafe void DeallocateFwnBlock(CoreRuntime.fwm* _Al, NativeLayouts.fwn* _Ptr, ulong _Count) {
        bhuf(_Ptr);
    }

    internal static unsafe void NoOpDestroy(CoreRuntime.ZincRecord* h) {
    }

    internal static unsafe void NoOpDestroy(CoreRuntime.YewRecord* h) {
    }

    internal static unsafe void NoOpDestroy(CoreRuntime.CedarRecord* h) {
    }

    internal static unsafe void NoOpDestroy(CoreRuntime.BirchRecord* h) {
    }

    internal static unsafe void NoOpDestroy(CoreRuntime.BrookRecord* h) {
    }

    internal static unsafe void NoOpDestroy(CoreRuntime.AlderRecord* h) {
    }

    internal static unsafe void NoOpDestroy(CoreRuntime.HavenRecord* h) {
    }

    internal static unsafe void NoOpDestroy(CoreRuntime.GroveRecord* h) {
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fvg* h, NativeRuntimeCompat70.fvg* _Right) {
        return *(SteelBeamVoidInterval**)h == *(SteelBeamVoidInterval**)_Right;
    }

    internal static unsafe NativeRuntimeCompat70.fvg* StorePointerValue(NativeRuntimeCompat70.fvg* h, SteelBeamVoidInterval* _Ptr) {
        *(SteelBeamVoidInterval**)h = _Ptr;
        return h;
    }

    internal static unsafe void MoveBlock72(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 72);
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fvf* h, NativeRuntimeCompat70.fvf* _Right) {
        return *(Plane**)h == *(Plane**)_Right;
    }

    internal static unsafe NativeRuntimeCompat70.fvf* StorePlanePointer(NativeRuntimeCompat70.fvf* h, Plane* _Ptr) {
        *(Plane**)h = _Ptr;
        return h;
    }

    internal static unsafe void MoveBlock216(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 216);
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fvc* h, NativeRuntimeCompat70.fvc* _Right) {
        return *(NativeEmptyHandle**)h == *(NativeEmptyHandle**)_Right;
    }

    internal static unsafe void MoveBlock8(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 8);
    }

    internal static unsafe NativeRuntimeCompat70.fvc* LoadLongInto(FqoNativeHandle* h, NativeRuntimeCompat70.fvc* n) {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.fvc* CopyLong(FqoNativeHandle* h, NativeRuntimeCompat70.fvc* n) {
        *(NativeEmptyHandle**)n = *(NativeEmptyHandle**)h;
        return n;
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fvb* h, NativeRuntimeCompat70.fvb* _Right) {
        return *(NativeReferenceHandle**)h == *(NativeReferenceHandle**)_Right;
    }

    internal static unsafe void MoveBlock82(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 8);
    }

    internal static unsafe NativeRuntimeCompat70.fvb* LoadLongInto(DwsNativeHandle* h, NativeRuntimeCompat70.fvb* n) {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.fvb* CopyLong(DwsNativeHandle* h, NativeRuntimeCompat70.fvb* n) {
        *(NativeReferenceHandle**)n = *(NativeReferenceHandle**)h;
        return n;
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fva* h, NativeRuntimeCompat70.fva* _Right) {
        return *(CurveLoop***)h == *(CurveLoop***)_Right;
    }

    internal static unsafe NativeRuntimeCompat70.fva* StoreCurveLoopPointer(NativeRuntimeCompat70.fva* h, CurveLoop** _Ptr) {
        *(CurveLoop***)h = _Ptr;
        return h;
    }

    internal static unsafe void MoveBlock83(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 8);
    }

    internal static unsafe void MoveBlock8Pair(void* toObj, void* fromObj, ulong count) {
        var byteCount = count * 8;
        bdtq(toObj, byteCount, fromObj, byteCount);
    }

    internal static unsafe NativeLayouts.fxo* ClearLong(NativeLayouts.fxo* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.fog* DestroyFxoNode(NativeLayouts.fog* h) {
        bdhh((NativeLayouts.fxo*)h);
        return h;
    }

    internal static unsafe NativeLayouts.fog* CopyLong(NativeLayouts.fwj* h, NativeLayouts.fog* n) {
        *(NativeLayouts.fyl**)n = *(NativeLayouts.fyl**)h;
        return n;
    }

    internal static unsafe NativeLayouts.fxo* StoreNode(NativeLayouts.fxo* h, NativeLayouts.fyl* _Pnode, NativeLayouts.fym* _Plist) {
        *(NativeLayouts.fyl**)h = _Pnode;
        return h;
    }

    internal static unsafe CoreRuntime.fwm* CastToFwm(CoreRuntime.ResettableHandleA* h) {
        return (CoreRuntime.fwm*)h;
    }

    internal static unsafe NativeLayouts.fwn** CastToFwnPointer(CoreRuntime.ResettableHandleA* h) {
        return (NativeLayouts.fwn**)h;
    }

    internal static unsafe NativeLayouts.fwn* ReadLongAsPointer(CoreRuntime.ResettableHandleA* h) {
        return *(NativeLayouts.fwn**)h;
    }

    internal static unsafe NativeLayouts.fwn* ReadLongAsPointer2(CoreRuntime.ResettableHandleA* h) {
        return *(NativeLayouts.fwn**)h;
    }

    internal static unsafe bool IsNonNullPointer(CoreRuntime.ResettableHandleA* h) {
        return *(long*)h != 0L;
    }

    internal static unsafe NativeLayouts.fvk* OffsetFvk(NativeLayouts.fog* h) {
        return (NativeLayouts.fvk*)(*(long*)h + 28L);
    }

    internal static unsafe bool IsEqualPointer(NativeLayouts.EightByteRecord36* h, NativeLayouts.EightByteRecord36* _Right) {
        return *(NativeLayouts.fym**)h == *(NativeLayouts.fym**)_Right;
    }

    internal static unsafe NativeLayouts.EightByteRecord36* DestroyFxoNode(NativeLayouts.EightByteRecord36* h) {
        bdhh((NativeLayouts.fxo*)h);
        return h;
    }

    internal static unsafe NativeLayouts.fym* CastToFym(NativeLayouts.fwj* h) {
        return (NativeLayouts.fym*)h;
    }

    internal static unsafe NativeLayouts.fym* CastToFym2(NativeLayouts.fwj* h) {
        return (NativeLayouts.fym*)h;
    }

    internal static unsafe NativeLayouts.EightByteRecord36* CopyLong(NativeLayouts.fwj* h, NativeLayouts.EightByteRecord36* n) {
        *(NativeLayouts.fym**)n = *(NativeLayouts.fym**)h;
        return n;
    }

    internal static unsafe NativeLayouts.fwn** CastToFwnPointer2(CoreRuntime.ResettableHandleA* h) {
        return (NativeLayouts.fwn**)h;
    }

    internal static unsafe NativeLayouts.fxp* ClearLong(NativeLayouts.fxp* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.fof* DestroyFxpNode(NativeLayouts.fof* h) {
        bdho((NativeLayouts.fxp*)h);
        return h;
    }

    internal static unsafe NativeLayouts.fof* CopyLong(NativeLayouts.fwg* h, NativeLayouts.fof* n) {
        *(NativeLayouts.fyj**)n = *(NativeLayouts.fyj**)h;
        return n;
    }

    internal static unsafe CoreRuntime.fwp* CastToFwp(CoreRuntime.ResettableHandleB* h) {
        return (CoreRuntime.fwp*)h;
    }

    internal static unsafe NativeLayouts.fwq** CastToFwqPointer(CoreRuntime.ResettableHandleB* h) {
        return (NativeLayouts.fwq**)h;
    }

    internal static unsafe NativeLayouts.fwq* ReadLongAsPointer(CoreRuntime.ResettableHandleB* h) {
        return *(NativeLayouts.fwq**)h;
    }

    internal static unsafe NativeLayouts.fwq* ReadLongAsPointer2(CoreRuntime.ResettableHandleB* h) {
        return *(NativeLayouts.fwq**)h;
    }

    internal static unsafe bool IsNonNullPointer(CoreRuntime.ResettableHandleB* h) {
        return *(long*)h != 0L;
    }

    internal static unsafe NativeLayouts.fxp* StoreNode(NativeLayouts.fxp* h, NativeLayouts.fyj* _Pnode, NativeLayouts.fyk* _Plist) {
        *(NativeLayouts.fyj**)h = _Pnode;
        return h;
    }

    internal static unsafe NativeEmptyHandle* StoreSteelHistoryPointer(NativeEmptyHandle* h, SteelElementGeometryHistoryData* p) {
        *(SteelElementGeometryHistoryData**)h = p;
        return h;
    }

    internal static unsafe void DeallocateFwmNode(CoreRuntime.fwm* h, void* p, ulong size) {
        bhuf(p);
    }

    internal static unsafe NativeLayouts.fvn* OffsetFvn(NativeLayouts.fof* h) {
        return (NativeLayouts.fvn*)(*(long*)h + 32L);
    }

    internal static unsafe bool IsEqualPointer(NativeLayouts.EightByteRecord25* h, NativeLayouts.EightByteRecord25* _Right) {
        return *(NativeLayouts.fyk**)h == *(NativeLayouts.fyk**)_Right;
    }

    internal static unsafe NativeLayouts.EightByteRecord25* DestroyFxpNode(NativeLayouts.EightByteRecord25* h) {
        bdho((NativeLayouts.fxp*)h);
        return h;
    }

    internal static unsafe NativeLayouts.fyk* CastToFyk(NativeLayouts.fwg* h) {
        return (NativeLayouts.fyk*)h;
    }

    internal static unsafe NativeLayouts.fyk* CastToFyk2(NativeLayouts.fwg* h) {
        return (NativeLayouts.fyk*)h;
    }

    internal static unsafe NativeLayouts.EightByteRecord25* CopyLong(NativeLayouts.fwg* h, NativeLayouts.EightByteRecord25* n) {
        *(NativeLayouts.fyk**)n = *(NativeLayouts.fyk**)h;
        return n;
    }

    internal static unsafe NativeLayouts.fwq** CastToFwqPointer2(CoreRuntime.ResettableHandleB* h) {
        return (NativeLayouts.fwq**)h;
    }

    internal static unsafe NativeLayouts.fxr* ClearLong(NativeLayouts.fxr* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.foe* DestroyFxrNode(NativeLayouts.foe* h) {
        bdhv((NativeLayouts.fxr*)h);
        return h;
    }

    internal static unsafe NativeLayouts.foe* CopyLong(NativeLayouts.fwe* h, NativeLayouts.foe* n) {
        *(NativeLayouts.fyh**)n = *(NativeLayouts.fyh**)h;
        return n;
    }

    internal static unsafe CoreRuntime.fws* CastToFws(CoreRuntime.ResettableHandleC* h) {
        return (CoreRuntime.fws*)h;
    }

    internal static unsafe NativeLayouts.fwt** CastToFwtPointer(CoreRuntime.ResettableHandleC* h) {
        return (NativeLayouts.fwt**)h;
    }

    internal static unsafe NativeLayouts.fwt* ReadLongAsPointer(CoreRuntime.ResettableHandleC* h) {
        return *(NativeLayouts.fwt**)h;
    }

    internal static unsafe NativeLayouts.fwt* ReadLongAsPointer2(CoreRuntime.ResettableHandleC* h) {
        return *(NativeLayouts.fwt**)h;
    }

    internal static unsafe bool IsNonNullPointer(CoreRuntime.ResettableHandleC* h) {
        return *(long*)h != 0L;
    }

    internal static unsafe NativeLayouts.fxr* StoreNode(NativeLayouts.fxr* h, NativeLayouts.fyh* _Pnode, NativeLayouts.fyi* _Plist) {
        *(NativeLayouts.fyh**)h = _Pnode;
        return h;
    }

    internal static unsafe NativeLayouts.fvq* OffsetFvq(NativeLayouts.foe* h) {
        return (NativeLayouts.fvq*)(*(long*)h + 32L);
    }

    internal static unsafe void DeallocateFwpNode(CoreRuntime.fwp* h, void* p, ulong size) {
        bhuf(p);
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fut* h, NativeRuntimeCompat70.fut* _Right) {
        return *(ExternalGeometryId***)h == *(ExternalGeometryId***)_Right;
    }

    internal static unsafe NativeRuntimeCompat70.fut* StoreGeometryIdPointer(NativeRuntimeCompat70.fut* h, ExternalGeometryId* _Ptr) {
        *(ExternalGeometryId**)h = _Ptr;
        return h;
    }

    internal static unsafe void MoveBlock84(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 8);
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fus* h, NativeRuntimeCompat70.fus* _Right) {
        return *(ForgeTypeId**)h == *(ForgeTypeId**)_Right;
    }

    internal static unsafe NativeRuntimeCompat70.fus* StoreForgeTypeIdPointer(NativeRuntimeCompat70.fus* h, ForgeTypeId* _Ptr) {
        *(ForgeTypeId**)h = _Ptr;
        return h;
    }

    internal static unsafe void MoveBlock85(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 8);
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fur* h, NativeRuntimeCompat70.fur* _Right) {
        return *(NativeLongBlock14**)h == *(NativeLongBlock14**)_Right;
    }

    internal static unsafe NativeRuntimeCompat70.fur* StorePropertyPointer(NativeRuntimeCompat70.fur* h, NativeLongBlock14* _Ptr) {
        *(NativeLongBlock14**)h = _Ptr;
        return h;
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fuq* h, NativeRuntimeCompat70.fuq* _Right) {
        return *(IFCUserDefinedPropertySet***)h == *(IFCUserDefinedPropertySet***)_Right;
    }

    internal static unsafe NativeRuntimeCompat70.fuq* StoreUserDefinedPropertySetPointer(NativeRuntimeCompat70.fuq* h, IFCUserDefinedPropertySet** _Ptr) {
        *(IFCUserDefinedPropertySet***)h = _Ptr;
        return h;
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fup* h, NativeRuntimeCompat70.fup* _Right) {
        return *(NativeLongBlock12**)h == *(NativeLongBlock12**)_Right;
    }

    internal static unsafe NativeRuntimeCompat70.fup* StoreCategoryPointer(NativeRuntimeCompat70.fup* h, NativeLongBlock12* _Ptr) {
        *(NativeLongBlock12**)h = _Ptr;
        return h;
    }

    internal static unsafe NativeLayouts.fxx* ClearLong(NativeLayouts.fxx* h) {
        *(long*)h = 0L;
        return h;
    }

    internal static unsafe NativeLayouts.fod* DestroyFxxNode(NativeLayouts.fod* h) {
        bdic((NativeLayouts.fxx*)h);
        return h;
    }

    internal static unsafe NativeLayouts.fod* CopyLong(NativeLayouts.SixteenByteValue13* h, NativeLayouts.fod* n) {
        *(NativeLayouts.fyf**)n = *(NativeLayouts.fyf**)h;
        return n;
    }

    internal static unsafe CoreRuntime.fxb* CastToFxb(CoreRuntime.EightByteRecord01* h) {
        return (CoreRuntime.fxb*)h;
    }

    internal static unsafe NativeLayouts.StorageBlock16M* ReadLongAsPointer(CoreRuntime.EightByteRecord01* h) {
        return *(NativeLayouts.StorageBlock16M**)h;
    }

    internal static unsafe NativeLayouts.StorageBlock16M* ReadLongAsPointer2(CoreRuntime.EightByteRecord01* h) {
        return *(NativeLayouts.StorageBlock16M**)h;
    }

    internal static unsafe bool IsNonNullPointer(CoreRuntime.EightByteRecord01* h) {
        return *(long*)h != 0L;
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fum* h, NativeRuntimeCompat70.fum* _Right) {
        return *(ExternalDataPropertyInfo****)h == *(ExternalDataPropertyInfo****)_Right;
    }

    internal static unsafe void MoveBlock86(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 8);
    }

    internal static unsafe NativeRuntimeCompat70.fum* LoadLongInto(IfcPropertyArrayHandle* h, NativeRuntimeCompat70.fum* n) {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.fum* CopyLong(IfcPropertyArrayHandle* h, NativeRuntimeCompat70.fum* n) {
        *(ExternalDataPropertyInfo***)n = *(ExternalDataPropertyInfo***)h;
        return n;
    }

    internal static unsafe IfcPropertyPointer* StoreResourceLoadDataPointer(IfcPropertyPointer* h, ExternalResourceLoadData* p) {
        *(ExternalResourceLoadData**)h = p;
        return h;
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fuk* h, NativeRuntimeCompat70.fuk* _Right) {
        return *(SteelElementGeometryHistoryData***)h == *(SteelElementGeometryHistoryData***)_Right;
    }

    internal static unsafe void MoveBlock87(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 8);
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.ful* h, NativeRuntimeCompat70.ful* _Right) {
        return *(ExternalDataPropertyInfo***)h == *(ExternalDataPropertyInfo***)_Right;
    }

    internal static unsafe NativeRuntimeCompat70.ful* StorePropertyInfoPointer(NativeRuntimeCompat70.ful* h, ExternalDataPropertyInfo** _Ptr) {
        *(ExternalDataPropertyInfo***)h = _Ptr;
        return h;
    }

    internal static unsafe void MoveBlock88(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 8);
    }

    internal static unsafe void MoveBlock8Pair2(void* toObj, void* fromObj, ulong count) {
        var byteCount = count * 8;
        bdtq(toObj, byteCount, fromObj, byteCount);
    }

    internal static unsafe NativeRuntimeCompat70.fuk* LoadLongInto2(NativeBlock03* h, NativeRuntimeCompat70.fuk* n) {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.fuk* CopyLong2(NativeBlock03* h, NativeRuntimeCompat70.fuk* n) {
        *(SteelElementGeometryHistoryData**)n = *(SteelElementGeometryHistoryData**)h;
        return n;
    }

    internal static unsafe NativeReferenceHandle* StorePickPointer(NativeReferenceHandle* h, Pick* p) {
        *(Pick**)h = p;
        return h;
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fuj* h, NativeRuntimeCompat70.fuj* _Right) {
        return *(UVUtils.UV**)h == *(UVUtils.UV**)_Right;
    }

    internal static unsafe void MoveBlock16(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 16);
    }

    internal static unsafe NativeRuntimeCompat70.fuj* LoadLongInto2(NativeUVList* h, NativeRuntimeCompat70.fuj* n) {
        *(long*)n = bhmt(*(long*)h);
        return n;
    }

    internal static unsafe NativeRuntimeCompat70.fuj* CopyLong2(NativeUVList* h, NativeRuntimeCompat70.fuj* n) {
        *(UVUtils.UV**)n = *(UVUtils.UV**)h;
        return n;
    }

    internal static unsafe bool IsNotEqualPointer(NativeRuntimeCompat70.fwb* h, NativeRuntimeCompat70.fwb* _Right) {
        return !(*(XYZUtils.XYZ**)h == *(XYZUtils.XYZ**)_Right);
    }

    internal static unsafe NativeRuntimeCompat70.fwb* AdvanceBy24(NativeRuntimeCompat70.fwb* h) {
        *(long*)h = *(long*)h + 24L;
        return h;
    }

    internal static unsafe XYZUtils.XYZ* ReadLongAsXYZ(NativeRuntimeCompat70.fwb* h) {
        return *(XYZUtils.XYZ**)h;
    }

    internal static unsafe bool IsEqualPointer(NativeRuntimeCompat70.fuz* h, NativeRuntimeCompat70.fuz* _Right) {
        return *(XYZUtils.XYZ**)h == *(XYZUtils.XYZ**)_Right;
    }

    internal static unsafe NativeRuntimeCompat70.fuz* StoreXYZPointer(NativeRuntimeCompat70.fuz* h, XYZUtils.XYZ* _Ptr) {
        *(XYZUtils.XYZ**)h = _Ptr;
        return h;
    }

    internal static unsafe void MoveBlock24(void* toObj, void* fromObj, ulong count, bool trivial) {
        memmove(toObj, fromObj, count * 24);
    }

    internal static unsafe void DeallocateFufNode(CoreRuntime.fxb* _Al, NativeLayouts.StorageBlock16M* _Ptr) {
        bdlx(_Ptr);
    }

    internal static unsafe CoreRuntime.IvoryRecord* PassThroughFun(CoreRuntime.IvoryRecord* _Arg) {
        return _Arg;
    }

    internal static unsafe void DeallocateFwtNode(CoreRuntime.fws* _Al, NativeLayouts.fwt* _Ptr) {
        bdlq(_Ptr);
    }

    internal static unsafe CoreRuntime.fuv* PassThroughFuv(CoreRuntime.fuv* _Arg) {
        return _Arg;
    }

    internal static unsafe void DeallocateFwqNode(CoreRuntime.fwp* _Al, NativeLayouts.fwq* _Ptr) {
        bdlj(_Ptr);
    }

    internal static unsafe CoreRuntime.fuw* PassThroughFuw(CoreRuntime.fuw* _Arg) {
        return _Arg;
    }

    internal static unsafe void DeallocateEwuNode(CoreRuntime.ewt* _Al, NativeLayouts.ewu* _Ptr) {
        bdmd(_Ptr);
    }

    internal static unsafe CoreRuntime.euh* PassThroughEuh(CoreRuntime.euh* _Arg) {
        return _Arg;
    }

    internal static unsafe void DeallocateFwnNode(CoreRuntime.fwm* _Al, NativeLayouts.fwn* _Ptr) {
        bdlc(_Ptr);
    }

    internal static unsafe CoreRuntime.fuy* PassThroughFuy(CoreRuntime.fuy* _Arg) {
        return _Arg;
    }

    internal static unsafe void DestroyFwjNode2(CoreRuntime.fwm* h, NativeLayouts.fwn* p) {
        bdhm((NativeLayouts.fwj*)p);
    }

    internal static unsafe void DestroyFwgNode2(CoreRuntime.fwp* h, NativeLayouts.fwq* p) {
        bdht((NativeLayouts.fwg*)p);
    }

    internal static unsafe void DestroyFweNode2(CoreRuntime.fws* h, NativeLayouts.fwt* p) {
        bdia((NativeLayouts.fwe*)p);
    }

    internal static unsafe void DestroyFwcNode2(CoreRuntime.fxb* h, NativeLayouts.StorageBlock16M* p) {
        bdih((NativeLayouts.SixteenByteValue13*)p);
    }

    internal static unsafe NativeLayouts.ewu* AllocateEwuBlock(CoreRuntime.ewt* _Al, ulong _Count) {
        return (NativeLayouts.ewu*)bhug(_Count, 16);
    }

    internal static unsafe NativeLayouts.StorageBlock16M* AllocateFufBlock(CoreRuntime.fxb* _Al, ulong _Count) {
        return (NativeLayouts.StorageBlock16M*)bhug(_Count, 16);
    }

    internal static unsafe NativeLayouts.fwt* AllocateFwtBlock(CoreRuntime.fws* _Al, ulong _Count) {
        return (NativeLayouts.fwt*)bhug(_Count, 16);
    }

    internal static unsafe NativeLayouts.fwq* AllocateFwqBlock(CoreRuntime.fwp* _Al, ulong _Count) {
        return (NativeLayouts.fwq*)bhug(_Count, 16);
    }

    internal static unsafe NativeLayouts.fwn* AllocateFwnBlock(CoreRuntime.fwm* _Al, ulong _Count) {
        return (NativeLayouts.fwn*)bhug(_Count, 16);
    }

    internal static unsafe NativeRuntimeCompat70.fvc* StoreFvcSteelPointer(NativeRuntimeCompat70.fvc* h, NativeEmptyHandle* _Ptr) {
        *(NativeEmptyHandle**)h = _Ptr;
        return h;
    }

    internal static unsafe NativeRuntimeCompat70.fvb* StoreFvbRiPointer(NativeRuntimeCompat70.fvb* h, NativeReferenceHandle* _Ptr) {
        *(NativeReferenceHandle**)h = _Ptr;
        return h;
    }
}
