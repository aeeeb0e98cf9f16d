/*
 * Marshaling helpers that move objects between managed proxy wrappers and native pointers. The
 * ToNative converters write a proxy's native pointer into a slot the caller provides. On a null
 * proxy they either leave the slot alone, write zero or throw, depending on the conversion
 * parameter. The Creator functions go the other way, wrapping a native pointer and an ownership
 * flag in a new proxy object. Release functions run a destroy step and then free memory according
 * to flag bits, and the Zero helpers clear the first eight bytes of a native handle. Every member
 * is static and no fields are shared, so the helpers keep no state between calls.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Analysis;
using Autodesk.Revit.Proxy.DB.Areas;
using Autodesk.Revit.Proxy.DB.Geolocation;
using Autodesk.Revit.Proxy.DB.Lighting;
using Autodesk.Revit.Proxy.DB.Structure;
using Autodesk.Revit.Proxy.Exceptions;

internal partial class Module1
{
    /// <summary>
    /// Converts a schedule-export-options proxy into the native pointer slot nativeObj. A non-null
    /// proxy supplies its pointer through getNativeObjectAsViewScheduleExportOptions. A null proxy
    /// has three outcomes: with no conversion parameter nothing is written, with Option Unset the
    /// slot is set to zero, and with any other option an ArgumentNullExceptionProxy is thrown.
    /// </summary>
    internal static unsafe void ViewScheduleExportOptionsToNative(ViewScheduleExportOptionsProxy managedObj, ViewScheduleExportOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        // A plain == here uses any equality operator the proxy type defines, while the (object)
        // casts in other converters force a pure reference check.
        if (managedObj == null)
        {
            // With a null conversion parameter the method returns without touching *nativeObj, so
            // the caller must already have initialized the slot.
            if (!((object)convParam == null))
            {
                // Unset means a null argument is accepted and maps to a null native pointer,
                // written as a 64-bit zero.
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    // The converter name goes into the exception's function id next to a header
                    // path and a position number, so the report shows where the conversion failed.
                    string s = "APIViewScheduleExportOptionsProxyTypeConverter::ManagedToNative";
                    // ArgName and convParam.ToString() are passed along so the error names the
                    // argument that was null.
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIViewScheduleExportOptionsProxyTypeConverter.h", 69, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsViewScheduleExportOptions();
        }
    }

    /// <summary>
    /// Tears down a ScheduleHeightsOnSheet and, when bit value 1 is set in A_0, also frees its 40
    /// bytes. For example, A_0 = 1 destroys and frees, and A_0 = 0 only destroys, leaving the
    /// memory to whoever holds it.
    /// </summary>
    internal static unsafe void* ReleaseScheduleHeightsOnSheet(ScheduleHeightsOnSheet* _this, uint A_0)
    {
        // The destroy step must come first, because after delete the object's memory can no longer
        // be touched.
        DestroyScheduleHeightsOnSheet(_this);
        if ((A_0 & 1u) != 0u)
        {
            delete(_this, 40ul);
        }
        // The same pointer is returned in every case, even after delete, so callers may compare it
        // but must not dereference it when bit 1 was set.
        return _this;
    }

    /// <summary>
    /// Wraps a native DBViewSchedule pointer in a new ViewScheduleProxy and passes owned through
    /// unchanged; it is marshaled as a one-byte value. Each call builds a new proxy, so two calls
    /// with the same pointer give two distinct managed objects.
    /// </summary>
    internal static unsafe object ViewScheduleProxy_DBViewSchedule_Creator(DBViewSchedule* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ViewScheduleProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same wrapping pattern, for a DBViewSection pointer.
    /// </summary>
    internal static unsafe object ViewSectionProxy_DBViewSection_Creator(DBViewSection* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ViewSectionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Same destroy-then-optional-free scheme as ReleaseScheduleHeightsOnSheet, also freeing 40
    /// bytes when bit value 1 of A_0 is set.
    /// </summary>
    internal static unsafe void* ReleaseDatasmithRevitExporterOptions(DatasmithRevitExporterOptions* _this, uint A_0)
    {
        DestroyDatasmithRevitExporterOptions(_this);
        if ((A_0 & 1u) != 0u)
        {
            delete(_this, 40ul);
        }
        return _this;
    }

    /// <summary>
    /// Wraps the exporter options pointer in a new proxy, with ownership passed through as given.
    /// </summary>
    internal static unsafe object DatasmithRevitExporterOptionsProxy_DatasmithRevitExporterOptions_Creator(DatasmithRevitExporterOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DatasmithRevitExporterOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a LeaderProxy to a native Leader pointer. The (object) cast makes the null test a
    /// reference check that skips any overloaded operator on the proxy type.
    /// </summary>
    internal static unsafe void LeaderToNative(LeaderProxy managedObj, Leader** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APILeaderProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APILeaderProxyTypeConverter.h", 79, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsLeader();
        }
    }

    /// <summary>
    /// Wraps a DatumPlane pointer in a new DatumPlaneProxy.
    /// </summary>
    internal static unsafe object DatumPlaneProxy_DatumPlane_Creator(DatumPlane* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DatumPlaneProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a DiameterDimensionGeometryOptions pointer in a new proxy of the matching type.
    /// </summary>
    internal static unsafe object DiameterDimensionGeometryOptionsProxy_DiameterDimensionGeometryOptions_Creator(DiameterDimensionGeometryOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DiameterDimensionGeometryOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a FormatOptionsProxy to its native pointer, following the same null and Unset rules
    /// as the other ToNative converters.
    /// </summary>
    internal static unsafe void FormatOptionsToNative(FormatOptionsProxy managedObj, FormatOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIFormatOptionsProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Foundation\\UtilityAPI\\inc\\APIFormatOptionsProxyTypeConverter.h", 69, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsFormatOptions();
        }
    }

    /// <summary>
    /// Destroys a DimensionEqualityLabelFormatting and then uses two flag bits to choose how, or
    /// whether, to free it. If bit value 1 is clear, nothing is freed. If it is set, bit value 4
    /// picks the routine: A_0 = 1 calls FreeDimensionEqualityLabelFormatting, and A_0 = 5 calls
    /// delete with a size of 80 bytes.
    /// </summary>
    internal static unsafe void* ReleaseDimensionEqualityLabelFormatting(DimensionEqualityLabelFormatting* _this, uint A_0)
    {
        DestroyDimensionEqualityLabelFormatting(_this);
        if ((A_0 & 1u) != 0u)
        {
            // Bit value 4 only matters when bit value 1 is set. With A_0 = 4 alone, the object is
            // destroyed and not freed.
            if ((A_0 & 4u) == 0u)
            {
                // With bit value 4 clear, freeing goes through the type's own free routine rather
                // than the sized delete.
                FreeDimensionEqualityLabelFormatting(_this);
            }
            else
            {
                // The 80-byte size passed here must match the native object's size for the sized
                // delete to release the right block.
                delete(_this, 80ul);
            }
        }
        return _this;
    }

    /// <summary>
    /// Forwards to DimensionEqualityLabelFormattingToProxy, which fills managedObj by reference.
    /// Whatever that call stores is the whole result.
    /// </summary>
    internal static unsafe void ConvertDimensionEqualityLabelFormattingRef(DimensionEqualityLabelFormatting* nativeObj, ref DimensionEqualityLabelFormattingProxy managedObj)
    {
        DimensionEqualityLabelFormattingToProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts the label-formatting proxy to its native pointer. A null proxy is rejected unless
    /// the option is Unset, in which case the slot becomes zero.
    /// </summary>
    internal static unsafe void DimensionEqualityLabelFormattingToNative(DimensionEqualityLabelFormattingProxy managedObj, DimensionEqualityLabelFormatting** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIDimensionEqualityLabelFormattingProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIDimensionEqualityLabelFormattingProxyTypeConverter.h", 82, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsDimensionEqualityLabelFormatting();
        }
    }

    /// <summary>
    /// Converts a LineProxy into a native GLine pointer through the const accessor
    /// getNativeObjectAsConstGLine. The null test casts to GeometryObjectProxy, so the equality
    /// operator seen from that base type decides it.
    /// </summary>
    internal static unsafe void LineToConstGLine(LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((GeometryObjectProxy)managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIGLineProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGLineProxyTypeConverter.h", 99, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsConstGLine();
        }
    }

    /// <summary>
    /// Mutable counterpart of LineToConstGLine, reading the pointer through getNativeObjectAsGLine.
    /// It reports the same converter name on null, but with a different position number, so the two
    /// converters can be told apart in errors.
    /// </summary>
    internal static unsafe void LineToGLine(LineProxy managedObj, GLine** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((GeometryObjectProxy)managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIGLineProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGLineProxyTypeConverter.h", 120, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsGLine();
        }
    }

    /// <summary>
    /// Clears the first eight bytes of the handle and returns the same pointer so it can be chained
    /// like an initializer. _this must point to at least eight writable bytes, and nothing past
    /// them is changed.
    /// </summary>
    internal static unsafe NativeHandleAlpha* ZeroNativeHandleAlpha(NativeHandleAlpha* _this)
    {
        *(long*)_this = 0L;
        return _this;
    }

    /// <summary>
    /// Same eight-byte clear, applied to a NativeRecord133.
    /// </summary>
    internal static unsafe NativeRecord133* ZeroNativeHandleBeta(NativeRecord133* _this)
    {
        *(long*)_this = 0L;
        return _this;
    }

    /// <summary>
    /// Same eight-byte clear and return of the pointer, for NativeHandleGamma.
    /// </summary>
    internal static unsafe NativeHandleGamma* ZeroNativeHandleGamma(NativeHandleGamma* _this)
    {
        *(long*)_this = 0L;
        return _this;
    }

    /// <summary>
    /// Same eight-byte clear, for NativeHandleDelta.
    /// </summary>
    internal static unsafe NativeHandleDelta* ZeroNativeHandleDelta(NativeHandleDelta* _this)
    {
        *(long*)_this = 0L;
        return _this;
    }

    /// <summary>
    /// Same eight-byte clear, applied to a NativeBlock044.
    /// </summary>
    internal static unsafe NativeBlock044* ZeroNativeHandleEpsilon(NativeBlock044* _this)
    {
        *(long*)_this = 0L;
        return _this;
    }

    /// <summary>
    /// Same eight-byte clear, for NativeHandleZeta.
    /// </summary>
    internal static unsafe NativeHandleZeta* ZeroNativeHandleZeta(NativeHandleZeta* _this)
    {
        *(long*)_this = 0L;
        return _this;
    }

    /// <summary>
    /// Same eight-byte clear, applied to a NativeBlock031.
    /// </summary>
    internal static unsafe NativeBlock031* ZeroNativeHandleEta(NativeBlock031* _this)
    {
        *(long*)_this = 0L;
        return _this;
    }

    /// <summary>
    /// Converts a DimensionGeometryOptionsProxy to its native pointer, under the usual null and
    /// Unset handling.
    /// </summary>
    internal static unsafe void DimensionGeometryOptionsToNative(DimensionGeometryOptionsProxy managedObj, DimensionGeometryOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIDimensionGeometryOptionsProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIDimensionGeometryOptionsProxyTypeConverter.h", 79, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsDimensionGeometryOptions();
        }
    }

    /// <summary>
    /// Wraps a DimensionGeometryOptions pointer in a new proxy.
    /// </summary>
    internal static unsafe object DimensionGeometryOptionsProxy_DimensionGeometryOptions_Creator(DimensionGeometryOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DimensionGeometryOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a native Dimension pointer in a new DimensionProxy.
    /// </summary>
    internal static unsafe object DimensionProxy_Dimension_Creator(Dimension* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DimensionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Maps an OrdinateDimensionSettingProxy to a native OrdinateDimSetting. The two type names
    /// differ, but the pointer comes straight from getNativeObjectAsOrdinateDimSetting.
    /// </summary>
    internal static unsafe void OrdinateDimensionSettingToNative(OrdinateDimensionSettingProxy managedObj, OrdinateDimSetting** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIOrdinateDimSettingProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIOrdinateDimSettingProxyTypeConverter.h", 82, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsOrdinateDimSetting();
        }
    }

    /// <summary>
    /// Same eight-byte clear, for NativeHandleTheta.
    /// </summary>
    internal static unsafe NativeHandleTheta* ZeroNativeHandleTheta(NativeHandleTheta* _this)
    {
        *(long*)_this = 0L;
        return _this;
    }

    /// <summary>
    /// Builds a DimensionTypeProxy around a native DimensionStyle, so the managed type name does
    /// not match the native one.
    /// </summary>
    internal static unsafe object DimensionTypeProxy_DimensionStyle_Creator(DimensionStyle* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new DimensionTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps an ElementIntersectsElementFilter pointer in a new proxy.
    /// </summary>
    internal static unsafe object ElementIntersectsElementFilterProxy_ElementIntersectsElementFilter_Creator(ElementIntersectsElementFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElementIntersectsElementFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a SolidProxy into a const native GBRep pointer. The null test goes through the
    /// GeometryObjectProxy cast, as in the line converters.
    /// </summary>
    internal static unsafe void SolidToConstGBRep(SolidProxy managedObj, GBRep** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((GeometryObjectProxy)managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIGBRepProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIGBRepProxyTypeConverter.h", 99, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsConstGBRep();
        }
    }

    /// <summary>
    /// Wraps an ElementIntersectsFilter pointer in a new proxy.
    /// </summary>
    internal static unsafe object ElementIntersectsFilterProxy_ElementIntersectsFilter_Creator(ElementIntersectsFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElementIntersectsFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps an ElementIntersectsSolidFilter pointer in a new proxy.
    /// </summary>
    internal static unsafe object ElementIntersectsSolidFilterProxy_ElementIntersectsSolidFilter_Creator(ElementIntersectsSolidFilter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ElementIntersectsSolidFilterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a CopyPasteOptionsProxy to its native pointer. A null proxy with no conversion
    /// parameter leaves the slot unchanged.
    /// </summary>
    internal static unsafe void CopyPasteOptionsToNative(CopyPasteOptionsProxy managedObj, CopyPasteOptions** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APICopyPasteOptionsProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Revit\\BridaLin\\inc\\APICopyPasteOptionsProxyTypeConverter.h", 75, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsCopyPasteOptions();
        }
    }

    /// <summary>
    /// Destroys a Plane and frees it when bit value 1 is set: through FreePlane if bit value 4 is
    /// clear, or through delete with 216 bytes if it is set. For example, A_0 = 5 uses the sized
    /// delete, and A_0 = 0 only destroys.
    /// </summary>
    internal static unsafe void* ReleasePlane(Plane* _this, uint A_0)
    {
        DestroyPlane(_this);
        if ((A_0 & 1u) != 0u)
        {
            if ((A_0 & 4u) == 0u)
            {
                FreePlane(_this);
            }
            else
            {
                delete(_this, 216ul);
            }
        }
        return _this;
    }

    /// <summary>
    /// Converts a PlaneProxy to a native Plane pointer, under the same null rules as the other
    /// converters.
    /// </summary>
    internal static unsafe void PlaneToNative(PlaneProxy managedObj, Plane** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIPlaneProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Foundation\\GeomUtilAPI\\inc\\APIPlaneProxyTypeConverter.h", 72, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsPlane();
        }
    }

    /// <summary>
    /// Wraps a native ExtrusionElem in a new ExtrusionProxy.
    /// </summary>
    internal static unsafe object ExtrusionProxy_ExtrusionElem_Creator(ExtrusionElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ExtrusionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a FaceSplitter pointer in a new proxy.
    /// </summary>
    internal static unsafe object FaceSplitterProxy_FaceSplitter_Creator(FaceSplitter* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FaceSplitterProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a FamilyGeomCombination pointer in a new GeomCombinationProxy.
    /// </summary>
    internal static unsafe object GeomCombinationProxy_FamilyGeomCombination_Creator(FamilyGeomCombination* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new GeomCombinationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a FilledRegionTypeProxy from a native FilledRegionAttributes pointer.
    /// </summary>
    internal static unsafe object FilledRegionTypeProxy_FilledRegionAttributes_Creator(FilledRegionAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FilledRegionTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a FilledRegion pointer in a new proxy.
    /// </summary>
    internal static unsafe object FilledRegionProxy_FilledRegion_Creator(FilledRegion* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FilledRegionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Destroys the connected-client options object and, when bit value 1 of A_0 is set, frees its
    /// 40 bytes.
    /// </summary>
    internal static unsafe void* ReleaseFormaConnectedClientOptions(FormaConnectedClientOptions* _this, uint A_0)
    {
        DestroyFormaConnectedClientOptions(_this);
        if ((A_0 & 1u) != 0u)
        {
            delete(_this, 40ul);
        }
        return _this;
    }

    /// <summary>
    /// Wraps the connected-client options pointer in a new proxy, passing owned through.
    /// </summary>
    internal static unsafe object FormaConnectedClientOptionsProxy_FormaConnectedClientOptions_Creator(FormaConnectedClientOptions* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new FormaConnectedClientOptionsProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a GenericFormProxy around a native GenSweep.
    /// </summary>
    internal static unsafe object GenericFormProxy_GenSweep_Creator(GenSweep* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new GenericFormProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Maps a SiteLocationProxy to a native GeoSite pointer. SiteLocationProxy_GeoSite_Creator does
    /// the reverse wrapping.
    /// </summary>
    internal static unsafe void SiteLocationToGeoSite(SiteLocationProxy managedObj, GeoSite** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIGeoSiteProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIGeoSiteProxyTypeConverter.h", 79, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsGeoSite();
        }
    }

    /// <summary>
    /// Converts a ProjectPositionProxy to its native pointer, under the usual null and Unset
    /// handling.
    /// </summary>
    internal static unsafe void ProjectPositionToNative(ProjectPositionProxy managedObj, ProjectPosition** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIProjectPositionProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIProjectPositionProxyTypeConverter.h", 69, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsProjectPosition();
        }
    }

    /// <summary>
    /// Builds a ProjectLocationProxy around a native GeoLocation.
    /// </summary>
    internal static unsafe object ProjectLocationProxy_GeoLocation_Creator(GeoLocation* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new ProjectLocationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a GeographicalCoordinateProxy to its native pointer; the null test is a reference
    /// check.
    /// </summary>
    internal static unsafe void GeographicalCoordinateToNative(GeographicalCoordinateProxy managedObj, GeographicalCoordinate** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIGeographicalCoordinateProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\GeolocationServices\\GeolocationServicesDBAPI\\inc\\APIGeographicalCoordinateProxyTypeConverter.h", 81, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsGeographicalCoordinate();
        }
    }

    /// <summary>
    /// Wraps a native GeoSite in a new SiteLocationProxy, the reverse of SiteLocationToGeoSite.
    /// </summary>
    internal static unsafe object SiteLocationProxy_GeoSite_Creator(GeoSite* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new SiteLocationProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a GridTypeProxy from a native GridAttributes pointer.
    /// </summary>
    internal static unsafe object GridTypeProxy_GridAttributes_Creator(GridAttributes* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new GridTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Converts a GridProxy to a native Grid pointer, under the same null rules.
    /// </summary>
    internal static unsafe void GridToNative(GridProxy managedObj, Grid** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if ((object)managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIGridProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIGridProxyTypeConverter.h", 79, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsGrid();
        }
    }

    /// <summary>
    /// Builds a MultiSegmentGridProxy around a native GridChain.
    /// </summary>
    internal static unsafe object MultiSegmentGridProxy_GridChain_Creator(GridChain* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new MultiSegmentGridProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a Grid pointer in a new GridProxy, the reverse of GridToNative.
    /// </summary>
    internal static unsafe object GridProxy_Grid_Creator(Grid* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new GridProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds an HVACLoadBuildingTypeProxy from a native HVACLoadBuildingTypeElem.
    /// </summary>
    internal static unsafe object HVACLoadBuildingTypeProxy_HVACLoadBuildingTypeElem_Creator(HVACLoadBuildingTypeElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new HVACLoadBuildingTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds a BuildingOperatingDayScheduleProxy from a native HVACLoadScheduleElem.
    /// </summary>
    internal static unsafe object BuildingOperatingDayScheduleProxy_HVACLoadScheduleElem_Creator(HVACLoadScheduleElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new BuildingOperatingDayScheduleProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds an HVACLoadSpaceTypeProxy from a native HVACLoadSpaceTypeElem.
    /// </summary>
    internal static unsafe object HVACLoadSpaceTypeProxy_HVACLoadSpaceTypeElem_Creator(HVACLoadSpaceTypeElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new HVACLoadSpaceTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Builds an HVACLoadTypeProxy from a native HVACLoadTypeElem.
    /// </summary>
    internal static unsafe object HVACLoadTypeProxy_HVACLoadTypeElem_Creator(HVACLoadTypeElem* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new HVACLoadTypeProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Wraps a HemisphericalLightDistribution pointer in a new proxy.
    /// </summary>
    internal static unsafe object HemisphericalLightDistributionProxy_HemisphericalLightDistribution_Creator(HemisphericalLightDistribution* pNativeObj, [MarshalAs(UnmanagedType.U1)] bool owned)
    {
        return new HemisphericalLightDistributionProxy(pNativeObj, owned);
    }

    /// <summary>
    /// Forwards to ToleranceParamToProxy, which sets managedObj by reference.
    /// </summary>
    internal static unsafe void ConvertToleranceParamRef(ToleranceParam* nativeObj, ref ToleranceParamProxy managedObj)
    {
        ToleranceParamToProxy(nativeObj, ref managedObj);
    }

    /// <summary>
    /// Converts a ToleranceParamProxy to its native pointer, under the usual null and Unset
    /// handling.
    /// </summary>
    internal static unsafe void ToleranceParamToNative(ToleranceParamProxy managedObj, ToleranceParam** nativeObj, ManagedProxyToNativeParameter convParam)
    {
        if (managedObj == null)
        {
            if (!((object)convParam == null))
            {
                if (convParam.Option == ManagedProxyToNativeOption.Unset)
                {
                    *(long*)nativeObj = 0L;
                }
                else
                {
                    string s = "APIToleranceParamProxyTypeConverter::ManagedToNative";
                    throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\Essentials\\EssentialsDBAPI\\inc\\APIToleranceParamProxyTypeConverter.h", 82, s), convParam.ArgName, convParam.ToString());
                }
            }
        }
        else
        {
            *(long*)nativeObj = managedObj.getNativeObjectAsToleranceParam();
        }
    }

    /// <summary>
    /// Runs the base-type destroy by casting the handle to NativeResourceBase. No memory is freed
    /// here.
    /// </summary>
    internal static unsafe void ReleaseNativeResourceHandle(NativeResourceHandle* _this)
    {
        DestroyNativeResourceBase((NativeResourceBase*)_this);
    }

    /// <summary>
    /// Runs the ApplicationException destroy on the exception object through a base-type cast,
    /// without freeing its memory.
    /// </summary>
    internal static unsafe void ReleaseInvalidExternalObject(InvalidExternalObjectException* _this)
    {
        DestroyApplicationException((ApplicationException*)_this);
    }

    /// <summary>
    /// Same eight-byte clear, for NativeHandleIota.
    /// </summary>
    internal static unsafe NativeHandleIota* ZeroNativeHandleIota(NativeHandleIota* _this)
    {
        *(long*)_this = 0L;
        return _this;
    }

    /// <summary>
    /// Calls IAnalyticalAutomationCallbackBridgeCreator.create() and discards any result.
    /// </summary>
    internal static void RegisterAnalyticalAutomationCallbacks()
    {
        IAnalyticalAutomationCallbackBridgeCreator.create();
    }

    /// <summary>
    /// Makes the same create() call as RegisterAnalyticalAutomationCallbacks, then returns _this
    /// unchanged so it can serve as an initializer.
    /// </summary>
    internal static unsafe Bridges.IAnalyticalAutomationCallbackBridgeCreatorConstructor* RegisterAnalyticalAutomationConstructor(Bridges.IAnalyticalAutomationCallbackBridgeCreatorConstructor* _this)
    {
        IAnalyticalAutomationCallbackBridgeCreator.create();
        return _this;
    }

    /// <summary>
    /// Same eight-byte clear, for NativeHandleKappa.
    /// </summary>
    internal static unsafe NativeHandleKappa* ZeroNativeHandleKappa(NativeHandleKappa* _this)
    {
        *(long*)_this = 0L;
        return _this;
    }

    /// <summary>
    /// Calls ICustomFieldPropertiesBridgeCreator.create() and discards any result.
    /// </summary>
    internal static void RegisterCustomFieldPropertiesBridge()
    {
        ICustomFieldPropertiesBridgeCreator.create();
    }

    /// <summary>
    /// Makes the same create() call and returns the pointer it was given.
    /// </summary>
    internal static unsafe Bridges.ICustomFieldPropertiesBridgeCreatorConstructor* RegisterCustomFieldPropertiesConstructor(Bridges.ICustomFieldPropertiesBridgeCreatorConstructor* _this)
    {
        ICustomFieldPropertiesBridgeCreator.create();
        return _this;
    }

    /// <summary>
    /// Wraps a native ScheduleField in a proxy, or sets the reference to null when the pointer is
    /// null.
    /// </summary>
    internal static unsafe void ScheduleFieldToProxy(ScheduleField* nativeObj, ref ScheduleFieldProxy managedObj)
    {
        // A null native pointer gives a null proxy instead of a wrapper around nothing.
        if (nativeObj == null)
        {
            managedObj = null;
        }
        else
        {
            // The proxy is created with owned set to false, unlike the Creator functions, which
            // take ownership from their caller.
            managedObj = new ScheduleFieldProxy(nativeObj, false);
        }
    }
}
