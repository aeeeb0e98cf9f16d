/*
 * Converts between native Revit fabrication, MEP analytical and pressure-drop objects and their
 * managed proxy classes, and tears down or clears native storage. The managed-to-native
 * marshallers write a proxy's native pointer into an out slot. When the proxy is null, they write
 * zero or throw ArgumentNullExceptionProxy, depending on the caller's
 * ManagedProxyToNativeParameter. The native-to-managed creators and wrappers build proxies around
 * native pointers, and the handle-based wrappers zero the handle so it no longer refers to the
 * wrapped object. The Free methods run a teardown helper and then use flag bits to decide whether
 * memory is released; the Reset methods zero an 8-byte handle in place; the bridge methods call a
 * static create() on a server bridge creator type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Attributes;
using Autodesk.Revit.Proxy.NewEnclosedProxyInterop;
using Autodesk.Revit.Proxy.Interfaces;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Electrical;
using Autodesk.Revit.Proxy.DB.ExtensibleStorage;
using Autodesk.Revit.Proxy.DB.Fabrication;
using Autodesk.Revit.Proxy.DB.Mechanical;
using Autodesk.Revit.Proxy.DB.Plumbing;
using Autodesk.Revit.Proxy.Exceptions;
using StructuredStorage;

internal partial class Module1 {
  /// <summary>
  /// Runs vmy on the object, then releases its 24 bytes only when bit 0 of A_0 is set. With A_0 = 1
  /// it tears down and frees; with A_0 = 0 it only tears down. The pointer is returned either way,
  /// so after a freeing call the caller must not dereference it.
  /// </summary>
  internal static unsafe void* FreeConnectionValidationInfo(ConnectionValidationInfo* h,uint A_0)
  {
    vmy(h);
    if((A_0 & 1) != 0)
    {
      // The byte count given to delete has to match the size the object was allocated with; if the
      // native layout changes, this literal must change with it.
      delete((void*)h,24);
    }
    return h;
  }

  /// <summary>
  /// Same pattern as the connection-validation free: vmz always runs, and bit 0 of A_0 adds a sized
  /// delete of 32 bytes.
  /// </summary>
  internal static unsafe void* FreeFabricationVersionInfo(FabricationVersionInfo* h,uint A_0)
  {
    vmz(h);
    if((A_0 & 1) != 0)
    {
      delete((void*)h,32);
    }
    return h;
  }

  /// <summary>
  /// vna always runs first; a set bit 0 of A_0 then releases 40 bytes. For example, A_0 = 3 frees
  /// because only bit 0 is tested.
  /// </summary>
  internal static unsafe void* FreeReloadSwapOutInfo(ReloadSwapOutInfo* h,uint A_0)
  {
    vna(h);
    if((A_0 & 1) != 0)
    {
      delete((void*)h,40);
    }
    return h;
  }

  /// <summary>
  /// xqn always runs; a set bit 0 of A_0 then releases 72 bytes, the largest plain sized delete
  /// among the info-record frees here.
  /// </summary>
  internal static unsafe void* FreeConfigurationReloadInfo(ConfigurationReloadInfo* h,uint A_0)
  {
    xqn(h);
    if((A_0 & 1) != 0)
    {
      delete((void*)h,72);
    }
    return h;
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the handle in place and returns the same pointer, so the reset can
  /// feed straight into another call. Nothing the handle referred to is released by this write.
  /// </summary>
  internal static unsafe NativeOwnerHandle* ResetNativeOwnerHandle(NativeOwnerHandle* h)
  {
    *(long*)h = 0;
    return h;
  }

  /// <summary>
  /// Same in-place 8-byte zeroing and pass-through return, applied to a slot handle.
  /// </summary>
  internal static unsafe NativeSlotHandle* ResetNativeSlotHandle(NativeSlotHandle* h)
  {
    *(long*)h = 0;
    return h;
  }

  /// <summary>
  /// Same in-place 8-byte zeroing and pass-through return, applied to a cell handle.
  /// </summary>
  internal static unsafe NativeCellHandle* ResetNativeCellHandle(NativeCellHandle* h)
  {
    *(long*)h = 0;
    return h;
  }

  /// <summary>
  /// Same in-place 8-byte zeroing and pass-through return, applied to a link handle.
  /// </summary>
  internal static unsafe NativeLinkHandle* ResetNativeLinkHandle(NativeLinkHandle* h)
  {
    *(long*)h = 0;
    return h;
  }

  /// <summary>
  /// Same in-place 8-byte zeroing and pass-through return, applied to a ref handle.
  /// </summary>
  internal static unsafe NativeRefHandle* ResetNativeRefHandle(NativeRefHandle* h)
  {
    *(long*)h = 0;
    return h;
  }
  /* APIFabricationConfigurationProxyTypeConverter::NativeToManaged */
  internal static unsafe object FabricationConfigurationProxy_FabricationConfiguration_Creator(FabricationConfiguration* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Wraps the native configuration in a new proxy and passes owned through unchanged. The result
    // is typed object, so the caller has to cast it back to FabricationConfigurationProxy.
    return (object)new FabricationConfigurationProxy(pNativeObj, owned);
  }

  /// <summary>
  /// xml always runs first; after that, the flag bits decide how the object is released. If bit 0
  /// is clear, nothing more happens. If bit 0 is set and bit 2 (value 4) is clear, vmq receives the
  /// pointer. If both are set, 104 bytes are deleted. Examples: A_0 = 5 deletes 104 bytes, A_0 = 1
  /// calls vmq, and A_0 = 4 only runs xml because bit 0 is clear.
  /// </summary>
  internal static unsafe void* FreeFabricationDim(FabricationDim* h,uint A_0)
  {
    xml(h);
    if((A_0 & 1) != 0)
    {
      // Bit 2 picks between handing the pointer to vmq and a sized delete, and it matters only
      // once bit 0 has requested a release.
      if((A_0 & 4) == 0)
      {
        vmq(h);
      }
      else
      {
        delete((void*)h,104);
      }
    }
    return h;
  }
  /* APIFabricationDimProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalFabricationDimensionDefinitionToNative(FabricationDimensionDefinitionProxy managedObj,FabricationDim** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // There are three outcomes. A live proxy yields its native FabricationDim pointer. A null
    // proxy with a null convParam leaves *nativeObj exactly as it was. A null proxy with a
    // parameter either gets zero written or causes a throw, depending on the option.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsFabricationDim();
    }
    else if((object)convParam != null)
    {
      // Any option other than NewNativeNullOnNullManaged treats a null proxy as an argument error.
      // The exception carries this converter's name, convParam.ArgName and convParam's string
      // form, so the failing argument can be identified.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIFabricationDimProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationDimProxyTypeConverter.h", 79, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }
  /* APIFabricationDimProxyTypeConverter::NativeToManaged */
  internal static unsafe object FabricationDimensionDefinitionProxy_FabricationDim_Creator(FabricationDim* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Builds the dimension-definition proxy around the native FabricationDim, passing owned
    // through. The proxy's type name differs from the native type, so callers must cast to
    // FabricationDimensionDefinitionProxy.
    return (object)new FabricationDimensionDefinitionProxy(pNativeObj, owned);
  }
  /* APIConnectorProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalConnectorToNative(ConnectorProxy managedObj,Connector** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // Uses the same three-way null handling as the dimension marshaller. A live proxy supplies its
    // Connector pointer, and a null proxy writes zero, throws, or leaves the slot untouched when
    // convParam is null.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsConnector();
    }
    else if((object)convParam != null)
    {
      // Only NewNativeNullOnNullManaged permits a null connector; every other option raises the
      // argument error.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIConnectorProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIConnectorProxyTypeConverter.h", 79, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }

  /// <summary>
  /// vnd always runs. With bit 0 of A_0 set, bit 2 then chooses between vnc (bit 2 clear) and a
  /// 96-byte delete (bit 2 set). For example, A_0 = 1 ends in vnc and A_0 = 5 ends in the delete.
  /// </summary>
  internal static unsafe void* FreeFabricationHostedInfo(FabricationHostedInfo* h,uint A_0)
  {
    vnd(h);
    if((A_0 & 1) != 0)
    {
      if((A_0 & 4) == 0)
      {
        vnc(h);
      }
      else
      {
        delete((void*)h,96);
      }
    }
    return h;
  }
  /* APIFabricationHostedInfoProxyTypeConverter::NativeToManaged */
  internal static unsafe object FabricationHostedInfoProxy_FabricationHostedInfo_Creator(FabricationHostedInfo* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Wraps the native hosted info in its proxy with the caller's owned flag; the result is
    // returned as object and needs a cast.
    return (object)new FabricationHostedInfoProxy(pNativeObj, owned);
  }

  internal static unsafe void WrapFabricationPartSizeMap(FabricationPartSizeMap* nativeObj,ref FabricationPartSizeMapProxy managedObj)
  {
    // The whole conversion is delegated to pod, which receives the native pointer and the proxy by
    // reference, so any change to managedObj comes from pod.
    pod(nativeObj,ref managedObj);
  }
  /* APIFabricationPartSizeMapProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalFabricationPartSizeMapToNative(FabricationPartSizeMapProxy managedObj,FabricationPartSizeMap** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // A live proxy supplies its native size-map pointer. A null proxy is checked against convParam
    // as in the other marshallers, and nothing is written when convParam itself is null.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsFabricationPartSizeMap();
    }
    else if((object)convParam != null)
    {
      // A null size map is accepted only under NewNativeNullOnNullManaged, in which case zero is
      // written; otherwise the argument error is thrown.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIFabricationPartSizeMapProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIFabricationPartSizeMapProxyTypeConverter.h", 82, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }

  /// <summary>
  /// xlq always runs, and a set bit 0 of A_0 releases 320 bytes. There is no bit-2 branch here, so
  /// A_0 = 5 behaves the same as A_0 = 1.
  /// </summary>
  internal static unsafe void* FreeFabricationNetworkChangeService(FabricationNetworkChangeService* h,uint A_0)
  {
    xlq(h);
    if((A_0 & 1) != 0)
    {
      delete((void*)h,320);
    }
    return h;
  }

  /// <summary>
  /// xkv always runs. When bit 0 is set, bit 2 selects between vmu (clear) and a 72-byte delete
  /// (set). A_0 = 0 or 4 only tears down.
  /// </summary>
  internal static unsafe void* FreeFabricationOptionDefinition(FabricationOptionDefinition* h,uint A_0)
  {
    xkv(h);
    if((A_0 & 1) != 0)
    {
      if((A_0 & 4) == 0)
      {
        vmu(h);
      }
      else
      {
        delete((void*)h,72);
      }
    }
    return h;
  }
  /* APIFabricationOptionDefinitionProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalFabricationOptionDefinitionToNative(FabricationOptionDefinitionProxy managedObj,FabricationOptionDefinition** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // Writes the proxy's native option-definition pointer, or applies the shared null rules: zero
    // under NewNativeNullOnNullManaged, a throw for other options, and no write when convParam is
    // null.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsFabricationOptionDefinition();
    }
    else if((object)convParam != null)
    {
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIFabricationOptionDefinitionProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationOptionDefinitionProxyTypeConverter.h", 79, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }
  /* APIFabricationOptionDefinitionProxyTypeConverter::NativeToManaged */
  internal static unsafe object FabricationOptionDefinitionProxy_FabricationOptionDefinition_Creator(FabricationOptionDefinition* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Builds the option-definition proxy around the native pointer, with owned passed through
    // unchanged.
    return (object)new FabricationOptionDefinitionProxy(pNativeObj, owned);
  }
  /* APIFabricationPartInsulationLiningProxyTypeConverter::NativeToManaged */
  internal static unsafe object FabricationPartInsulationLiningProxy_FabricationPartInsulationLining_Creator(FabricationPartInsulationLining* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Builds the insulation-lining proxy around the native pointer with the caller's owned flag,
    // returned as object.
    return (object)new FabricationPartInsulationLiningProxy(pNativeObj, owned);
  }

  internal static unsafe ulong GetNativeUInt64Value(UInt64Wrapper* h)
  {
    // Reads the first 8 bytes at h as an unsigned 64-bit value, so h must be non-null and point at
    // readable memory.
    return *(ulong*)h;
  }
  /* APIFabricationPartRouteEndProxyTypeConverter::NativeToManaged */
  internal static unsafe void WrapFabricationPartRouteEnd(NativeRouteEndHandle* nativeObj,ref FabricationPartRouteEndProxy managedObj)
  {
    // The handle keeps the native route-end pointer in its first 8 bytes; reading them as ulong
    // and casting gives the object to wrap.
    FabricationPartRouteEnd* h = (FabricationPartRouteEnd*)(*(ulong*)nativeObj);
    // A zero slot yields a null proxy and leaves the handle untouched.
    if(h == (FabricationPartRouteEnd*)0)
    {
      managedObj = null;
    }
    else
    {
      *(long*)nativeObj = 0;
      // The slot is zeroed just before the proxy is built, so the handle no longer refers to the
      // route end. This constructor takes no second flag, unlike the service-button and
      // version-info wrappers below.
      managedObj = new FabricationPartRouteEndProxy(h);
    }
  }
  /* APIFabricationPartRouteEndProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalFabricationPartRouteEndToNative(FabricationPartRouteEndProxy managedObj,FabricationPartRouteEnd** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // A live proxy supplies its native route-end pointer. A null proxy gets zero, a throw, or no
    // write, depending on convParam as in the other marshallers.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsFabricationPartRouteEnd();
    }
    else if((object)convParam != null)
    {
      // Under any option other than NewNativeNullOnNullManaged, a null route end is reported as an
      // argument error naming convParam.ArgName.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIFabricationPartRouteEndProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationPartRouteEndProxyTypeConverter.h", 82, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }
  /* APIFabricationSaveJobOptionsProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalFabricationSaveJobOptionsToNative(FabricationSaveJobOptionsProxy managedObj,FabricationSaveJobOptions** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // Uses the same three-way handling for save-job options. A live proxy supplies its native
    // pointer; a null proxy is zeroed or rejected, depending on convParam.Option.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsFabricationSaveJobOptions();
    }
    else if((object)convParam != null)
    {
      // Only NewNativeNullOnNullManaged lets a null options proxy through as a zero pointer.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIFabricationSaveJobOptionsProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationSaveJobOptionsProxyTypeConverter.h", 82, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }
  /* APIFabricationServiceButtonProxyTypeConverter::NativeToManaged */
  internal static unsafe void WrapFabricationServiceButton(NativeServiceButtonHandle* nativeObj,ref FabricationServiceButtonProxy managedObj)
  {
    // Takes the native service-button pointer out of the handle's first 8 bytes; a zero value
    // produces a null proxy and leaves the handle as it was.
    FabricationServiceButton* h = (FabricationServiceButton*)(*(ulong*)nativeObj);
    if(h == (FabricationServiceButton*)0)
    {
      managedObj = null;
    }
    else
    {
      *(long*)nativeObj = 0;
      // The handle is cleared first, and true is then passed in the position the Creator methods
      // fill with their owned flag.
      managedObj = new FabricationServiceButtonProxy(h, true);
    }
  }
  /* APIFabricationServiceButtonProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalFabricationServiceButtonToNative(FabricationServiceButtonProxy managedObj,FabricationServiceButton** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // A live proxy supplies its native service-button pointer. Null proxies follow the shared
    // convParam rules, and nothing is written when convParam is null.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsFabricationServiceButton();
    }
    else if((object)convParam != null)
    {
      // Any option except NewNativeNullOnNullManaged turns a null service button into the argument
      // error.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIFabricationServiceButtonProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationServiceButtonProxyTypeConverter.h", 75, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }
  /* APIFabricationVersionInfoProxyTypeConverter::NativeToManaged */
  internal static unsafe void WrapFabricationVersionInfo(NativeVersionInfoHandle* nativeObj,ref FabricationVersionInfoProxy managedObj)
  {
    // Reads the version-info pointer from the handle. Zero gives a null proxy; otherwise the
    // handle is zeroed and the proxy is built with true, the same as the service-button wrapper.
    FabricationVersionInfo* h = (FabricationVersionInfo*)(*(ulong*)nativeObj);
    if(h == (FabricationVersionInfo*)0)
    {
      managedObj = null;
    }
    else
    {
      *(long*)nativeObj = 0;
      managedObj = new FabricationVersionInfoProxy(h, true);
    }
  }

  /// <summary>
  /// Same in-place 8-byte zeroing and pass-through return, applied to a cursor handle.
  /// </summary>
  internal static unsafe NativeCursorHandle* ResetNativeCursorHandle(NativeCursorHandle* h)
  {
    *(long*)h = 0;
    return h;
  }
  /* APIFabricationPartProxyTypeConverter::NativeToManaged */
  internal static unsafe object FabricationPartProxy_FabricationPart_Creator(FabricationPart* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Builds the fabrication-part proxy around the native part, passing owned through; the result
    // is typed object.
    return (object)new FabricationPartProxy(pNativeObj, owned);
  }
  /* APIElementProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalElementToNative(ElementProxy managedObj,Element** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // The Element conversion follows the same null rules as every other marshaller in this class:
    // a live proxy gives its pointer, a null proxy gives zero or a throw, and a null convParam
    // means no write.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsElement();
    }
    else if((object)convParam != null)
    {
      // Only NewNativeNullOnNullManaged converts a null element to a zero pointer instead of
      // throwing.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIElementProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APIElementProxyTypeConverter.h", 79, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }

  internal static unsafe void* FreeFabricationPartRouteEnd(FabricationPartRouteEnd* h,uint A_0)
  {
    // vnf always runs; a set bit 0 of A_0 then releases 64 bytes, and there is no bit-2
    // alternative.
    vnf(h);
    if((A_0 & 1) != 0)
    {
      delete((void*)h,64);
    }
    return h;
  }
  /* APIFabricationPartTypeProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalFabricationPartTypeToNative(FabricationPartTypeProxy managedObj,FabricationPartType** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // A live proxy supplies its native part-type pointer; null proxies are handled by the shared
    // convParam rules.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsFabricationPartType();
    }
    else if((object)convParam != null)
    {
      // A null part type is an argument error unless the option is NewNativeNullOnNullManaged.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIFabricationPartTypeProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIFabricationPartTypeProxyTypeConverter.h", 79, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }
  /* APIFabricationPartTypeProxyTypeConverter::NativeToManaged */
  internal static unsafe object FabricationPartTypeProxy_FabricationPartType_Creator(FabricationPartType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Builds the part-type proxy around the native part type with the caller's owned flag.
    return (object)new FabricationPartTypeProxy(pNativeObj, owned);
  }

  internal static unsafe void* FreeFabricationRodInfo(FabricationRodInfo* h, uint A_0)
  {
    // vng always runs. With bit 0 set, bit 2 picks vne (clear) or a 56-byte delete (set). For
    // example, A_0 = 5 deletes 56 bytes and A_0 = 1 calls vne.
    vng(h);
    if((A_0 & 1) != 0)
    {
      if((A_0 & 4) == 0)
      {
        vne(h);
      }
      else
      {
        delete((void*)h, 56);
      }
    }
    return h;
  }
  /* APIFabricationRodInfoProxyTypeConverter::NativeToManaged */
  internal static unsafe object FabricationRodInfoProxy_FabricationRodInfo_Creator(FabricationRodInfo* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Builds the rod-info proxy around the native pointer, with owned passed through unchanged.
    return (object)new FabricationRodInfoProxy(pNativeObj, owned);
  }
  /* APIFabricationServiceSettingsProxyTypeConverter::NativeToManaged */
  internal static unsafe object FabricationServiceSettingsProxy_FabricationServiceSettings_Creator(FabricationServiceSettings* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Builds the service-settings proxy around the native pointer, with owned passed through
    // unchanged.
    return (object)new FabricationServiceSettingsProxy(pNativeObj, owned);
  }
  /// <summary>
  /// SpecialName marks the method to tools and compilers as having a special role rather than being
  /// an ordinary named member.
  /// </summary>
  [SpecialName]
  internal static unsafe CurveLoopOpenFlagSettingAccessor* PassThroughCurveLoopOpenFlag(CurveLoopOpenFlagSettingAccessor* h,CurveLoopOpenFlagSettingAccessor* A_0)
  {
    // The result is the first pointer exactly as passed in; nothing is read or written through
    // either pointer.
    return h;
  }
  /* APIHVACZoneDataProxyTypeConverter::NativeToManaged */
  internal static unsafe object HVACZoneDataProxy_HVACZoneData_Creator(HVACZoneData* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Builds the HVAC zone data proxy around the native pointer with the caller's owned flag.
    return (object)new HVACZoneDataProxy(pNativeObj, owned);
  }

  internal static unsafe void ReleaseNativeBuffer(StandardLayouts.NativeBufferHandle* h)
  {
    // The handle is passed to rzs as a NativeBufferBase at the same address, so this relies on the
    // handle being usable through that base layout.
    rzs((StandardLayouts.NativeBufferBase*)h);
  }

  internal static unsafe void DisposeInvalidExternalObject(InvalidExternalObjectException* h)
  {
    // The exception is viewed as its ApplicationException base at the same address and passed to
    // vfd.
    vfd((ApplicationException*)h);
  }

  internal static void CreateAnalyticalCurrentCalculationBridge()
  {
    // Invokes the analytical current calculation bridge creator's static create(); whether
    // repeated calls are harmless is determined by create() itself.
    IAnalyticalCurrentCalculationServerBridgeCreator.create();
  }

  internal static unsafe c.IAnalyticalCurrentCalculationServerBridgeCreatorConstructor* CreateAnalyticalCurrentCalculationBridgeAndReturn(c.IAnalyticalCurrentCalculationServerBridgeCreatorConstructor* h)
  {
    // Performs the same create() call, then returns h unchanged so the constructor pointer can be
    // chained by the caller.
    IAnalyticalCurrentCalculationServerBridgeCreator.create();
    return h;
  }
  /* APIESSchemaProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalESSchemaToNative(SchemaProxy managedObj,ESSchema** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // The managed SchemaProxy maps to the native ESSchema type. A live proxy gives its pointer,
    // and a null proxy follows the shared convParam rules.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsESSchema();
    }
    else if((object)convParam != null)
    {
      // A null schema is allowed through as zero only under NewNativeNullOnNullManaged.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIESSchemaProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIESSchemaProxyTypeConverter.h", 75, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }

  internal static void CreateDuctFittingPressureDropBridge()
  {
    // Invokes the duct fitting and accessory pressure-drop bridge creator's static create().
    IDuctFittingAndAccessoryPressureDropServerBridgeCreator.create();
  }

  internal static unsafe c.IDuctFittingAndAccessoryPressureDropServerBridgeCreatorConstructor* CreateDuctFittingPressureDropBridgeAndReturn(c.IDuctFittingAndAccessoryPressureDropServerBridgeCreatorConstructor* h)
  {
    // Runs the same duct fitting create() and returns the given constructor pointer untouched.
    IDuctFittingAndAccessoryPressureDropServerBridgeCreator.create();
    return h;
  }

  internal static void CreateDuctPressureDropBridge()
  {
    // Invokes the duct pressure-drop bridge creator's static create().
    IDuctPressureDropServerBridgeCreator.create();
  }

  internal static unsafe c.IDuctPressureDropServerBridgeCreatorConstructor* CreateDuctPressureDropBridgeAndReturn(c.IDuctPressureDropServerBridgeCreatorConstructor* h)
  {
    // Runs the duct pressure-drop create() and hands h back unchanged.
    IDuctPressureDropServerBridgeCreator.create();
    return h;
  }
  /* APIPipeFittingAndAccessoryPressureDropDataProxyTypeConverter::NativeToManaged */
  internal static unsafe void WrapPipeFittingAndAccessoryPressureDropData(PipeFittingAndAccessoryPressureDropData* nativeObj,ref PipeFittingAndAccessoryPressureDropDataProxy managedObj)
  {
    // Unlike the handle-based wrappers, this receives the native pointer directly, clears nothing,
    // and passes false where the Creator methods pass their owned flag.
    if(nativeObj == null)
    {
      // Null native data maps to a null proxy.
      managedObj = null;
    }
    else
    {
      managedObj = new PipeFittingAndAccessoryPressureDropDataProxy(nativeObj, false);
    }
  }
  /* APIPipeFittingAndAccessoryPressureDropDataProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalPipeFittingAndAccessoryPressureDropDataToNative(PipeFittingAndAccessoryPressureDropDataProxy managedObj,PipeFittingAndAccessoryPressureDropData** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // A live proxy supplies its native pipe-fitting pressure-drop pointer; a null proxy is zeroed,
    // rejected or left unwritten, depending on convParam.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsPipeFittingAndAccessoryPressureDropData();
    }
    else if((object)convParam != null)
    {
      // Every option other than NewNativeNullOnNullManaged rejects a null pipe-fitting data proxy.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIPipeFittingAndAccessoryPressureDropDataProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIPipeFittingAndAccessoryPressureDropDataProxyTypeConverter.h", 75, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }

  internal static void CreatePipeFittingPressureDropBridge()
  {
    // Invokes the pipe fitting and accessory pressure-drop bridge creator's static create().
    IPipeFittingAndAccessoryPressureDropServerBridgeCreator.create();
  }

  internal static unsafe c.IPipeFittingAndAccessoryPressureDropServerBridgeCreatorConstructor* CreatePipeFittingPressureDropBridgeAndReturn(c.IPipeFittingAndAccessoryPressureDropServerBridgeCreatorConstructor* h)
  {
    // Runs the pipe fitting create() and returns h unchanged for chaining.
    IPipeFittingAndAccessoryPressureDropServerBridgeCreator.create();
    return h;
  }
  /* APIPipePlumbingFixtureFlowDataProxyTypeConverter::NativeToManaged */
  internal static unsafe void WrapPipePlumbingFixtureFlowData(PipePlumbingFixtureFlowData* nativeObj,ref PipePlumbingFixtureFlowDataProxy managedObj)
  {
    // Takes the native flow data pointer directly: null yields a null proxy, otherwise the proxy
    // is built with false in the owned position and no source is cleared.
    if(nativeObj == null)
    {
      managedObj = null;
    }
    else
    {
      managedObj = new PipePlumbingFixtureFlowDataProxy(nativeObj, false);
    }
  }
  /* APIPipePlumbingFixtureFlowDataProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalPipePlumbingFixtureFlowDataToNative(PipePlumbingFixtureFlowDataProxy managedObj,PipePlumbingFixtureFlowData** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // A live proxy supplies its native plumbing-fixture flow pointer; null proxies follow the
    // shared convParam rules.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsPipePlumbingFixtureFlowData();
    }
    else if((object)convParam != null)
    {
      // A null flow-data proxy becomes a zero pointer only under NewNativeNullOnNullManaged.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIPipePlumbingFixtureFlowDataProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIPipePlumbingFixtureFlowDataProxyTypeConverter.h", 75, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }

  internal static void CreatePlumbingFixtureFlowBridge()
  {
    // Invokes the plumbing fixture flow bridge creator's static create().
    IPipePlumbingFixtureFlowServerBridgeCreator.create();
    return;
  }

  internal static unsafe c.IPipePlumbingFixtureFlowServerBridgeCreatorConstructor* CreatePlumbingFixtureFlowBridgeAndReturn(c.IPipePlumbingFixtureFlowServerBridgeCreatorConstructor* h)
  {
    // Runs the plumbing fixture flow create() and returns the constructor pointer unchanged.
    IPipePlumbingFixtureFlowServerBridgeCreator.create();
    return h;
  }
  /* APIPipePressureDropDataProxyTypeConverter::NativeToManaged */
  internal static unsafe void WrapPipePressureDropData(PipePressureDropData* nativeObj,ref PipePressureDropDataProxy managedObj)
  {
    // Same direct-pointer wrapping as the other pipe data wrappers: null gives null, and non-null
    // gives a proxy built with false.
    if(nativeObj == null)
    {
      managedObj = null;
    }
    else
    {
      managedObj = new PipePressureDropDataProxy(nativeObj, false);
    }
  }
  /* APIPipePressureDropDataProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalPipePressureDropDataToNative(PipePressureDropDataProxy managedObj,PipePressureDropData** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // A live proxy supplies its native pipe pressure-drop pointer; a null proxy is zeroed,
    // rejected, or left unwritten when convParam is null.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsPipePressureDropData();
    }
    else if((object)convParam != null)
    {
      // Options other than NewNativeNullOnNullManaged treat a null pipe pressure-drop proxy as an
      // argument error.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIPipePressureDropDataProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIPipePressureDropDataProxyTypeConverter.h", 75, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }

  internal static void CreatePipePressureDropBridge()
  {
    // Invokes the pipe pressure-drop bridge creator's static create().
    IPipePressureDropServerBridgeCreator.create();
    return;
  }

  internal static unsafe c.IPipePressureDropServerBridgeCreatorConstructor* CreatePipePressureDropBridgeAndReturn(c.IPipePressureDropServerBridgeCreatorConstructor* h)
  {
    // Runs the pipe pressure-drop create() and returns h unchanged.
    IPipePressureDropServerBridgeCreator.create();
    return h;
  }

  internal static unsafe NativeValueHandle* ResetNativeValueHandle(NativeValueHandle* h)
  {
    *(long*)h = 0;
    return h;
  }
  /* APIMEPAnalyticalConnectionProxyTypeConverter::NativeToManaged */
  internal static unsafe object MEPAnalyticalConnectionProxy_MEPAnalyticalConnectionElement_Creator(MEPAnalyticalConnectionElement* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Wraps the native connection element in an MEPAnalyticalConnectionProxy with the caller's
    // owned flag.
    return (object)new MEPAnalyticalConnectionProxy(pNativeObj, owned);
  }
  /* APIMEPAnalyticalConnectionTypeProxyTypeConverter::NativeToManaged */
  internal static unsafe object MEPAnalyticalConnectionTypeProxy_MEPAnalyticalConnectionElementType_Creator(MEPAnalyticalConnectionElementType* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // Wraps the native connection element type in an MEPAnalyticalConnectionTypeProxy with the
    // caller's owned flag.
    return (object)new MEPAnalyticalConnectionTypeProxy(pNativeObj, owned);
  }
  /* APIElectricalAnalyticalNodeProxyTypeConverter::NativeToManaged */
  internal static unsafe object ElectricalAnalyticalNodeProxy_MEPAnalyticalDistributionNode_Creator(MEPAnalyticalDistributionNode* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // The native MEPAnalyticalDistributionNode is exposed through ElectricalAnalyticalNodeProxy,
    // so callers cast to that type rather than to one named after the native class.
    return (object)new ElectricalAnalyticalNodeProxy(pNativeObj, owned);
  }
  /* APIMEPAnalyticalSystemProxyTypeConverter::NativeToManaged */
  internal static unsafe object MEPAnalyticalSystemProxy_MEPAnalyticalLoop_Creator(MEPAnalyticalLoop* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
  {
    // The native MEPAnalyticalLoop is exposed through MEPAnalyticalSystemProxy, with owned passed
    // through unchanged.
    return (object)new MEPAnalyticalSystemProxy(pNativeObj, owned);
  }
  /* APIMEPAnalyticalModelCellProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalMEPAnalyticalModelCellToNative(MEPAnalyticalModelDataProxy managedObj,MEPAnalyticalModelCell** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // The managed MEPAnalyticalModelDataProxy maps to the native MEPAnalyticalModelCell. A live
    // proxy gives its pointer, and a null proxy follows the shared convParam rules.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsMEPAnalyticalModelCell();
    }
    else if((object)convParam != null)
    {
      // A null model-data proxy is written as zero only under NewNativeNullOnNullManaged;
      // otherwise the argument error is thrown.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIMEPAnalyticalModelCellProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIMEPAnalyticalModelCellProxyTypeConverter.h", 79, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }
  /* APIMEPAnalyticalNodeProxyTypeConverter::ManagedToNative */
  /// <exception cref="Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy"/>
  internal static unsafe void MarshalMEPAnalyticalNodeToNative(MEPAnalyticalNodeProxy managedObj,MEPAnalyticalNode** nativeObj,ManagedProxyToNativeParameter convParam)
  {
    // A live proxy supplies its native MEPAnalyticalNode pointer. A null proxy gets zero, a throw,
    // or no write when convParam is null.
    if((object)managedObj != null)
    {
      *(long*)nativeObj = managedObj.getNativeObjectAsMEPAnalyticalNode();
    }
    else if((object)convParam != null)
    {
      // Any option except NewNativeNullOnNullManaged rejects a null analytical node proxy with the
      // argument error.
      if(convParam.Option != ManagedProxyToNativeOption.NewNativeNullOnNullManaged)
      {
        string str = "APIMEPAnalyticalNodeProxyTypeConverter::ManagedToNative";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\BuildingSystems\\BuildingSystemsDBAPI\\inc\\APIMEPAnalyticalNodeProxyTypeConverter.h", 79, str), convParam.ArgName, convParam.ToString());
      }
      *(long*)nativeObj = 0;
    }
  }
}
