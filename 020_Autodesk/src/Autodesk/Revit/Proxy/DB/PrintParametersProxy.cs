/*
 * Holds print settings in managed fields alongside a native print-parameters pointer, and
 * validates every setter before storing anything. Enum-typed setters reject values their enum does
 * not define. PaperSize and PaperSource setters accept a value only if a matching entry turns up
 * in the paper-size or paper-source set, using getPaperSize and getPaperSource. Some properties
 * depend on others: MarginType needs PaperPlacement to be LowerLeft, the origin offsets also need
 * MarginType to be UserDefined, and Zoom needs ZoomType to be Zoom. Callers must therefore set
 * PaperPlacement, then MarginType, then the offsets, and must set ZoomType before Zoom.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
  internal class PrintParametersProxy : APIObjectProxy
  {
    /// <summary>
    /// The base is always built with a zero handle, so this field is the only link to the native
    /// object. getPrintParams hands it back unchanged.
    /// </summary>
    private unsafe global::PrintParameters * m_pOrigPrintParams;
    /// <summary>
    /// Each backing field from here down is assigned only inside its property setter, after
    /// validation passes. A rejected value throws before the assignment, so the previous value
    /// stays in place.
    /// </summary>
    private PageOrientationTypeProxy m_ePageOrientation;
    private PaperSizeProxy m_pPaperSize;
    private PaperSourceProxy m_pPaperSource;
    private PaperPlacementTypeProxy m_ePaperPlacement;
    private MarginTypeProxy m_eMarginType;
    private double m_dOriginOffsetX;
    private double m_dOriginOffsetY;
    private ZoomTypeProxy m_eZoomType;
    /// <summary>
    /// The field starts at 0 and the setter never stores less than 1. Reading Zoom before any write
    /// therefore returns 0 once ZoomType is Zoom.
    /// </summary>
    private int m_nZoom;
    private HiddenLineViewsTypeProxy m_eHiddenLineViews;
    private RasterQualityTypeProxy m_eRasterQuality;
    private ColorDepthTypeProxy m_eColorDepth;
    private bool m_bViewLinksinBlue;
    private bool m_bHideReforWorkPlanes;
    private bool m_HideUnreferencedViewTages;
    private bool m_bHideScopeBoxes;
    private bool m_bHideCropBoundaries;
    private bool m_bReplaceHalftoneWithThinLines;
    private bool m_bMaskCoincidentLines;
    /// <summary>
    /// getPaperSize enumerates this set in order. getPaperSource does the same with the source set
    /// below.
    /// </summary>
    private PaperSizeSetProxy m_pPaperSizes;
    private PaperSourceSetProxy m_pPaperSources;

    /// <summary>
    /// Ownership is refused. Passing owned=true always throws, so this overload only ever produces
    /// a non-owning proxy.
    /// </summary>
    internal unsafe PrintParametersProxy(global::PrintParameters * @object, [MarshalAs(UnmanagedType.U1)] bool owned)
      : base((IntPtr) (void *) 0, owned)
    {
      this.m_pOrigPrintParams = @object;
      // The flag stays false if the check throws. The finally block then disposes the base before
      // the exception leaves the constructor, so no half-built proxy is left undisposed.
      bool constructed = false;
      try
      {
        if (owned)
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 44, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::PrintParametersProxy"), "Illegal use of owned=true for the construction of the API object.");
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Non-owning overload: it stores the pointer without any ownership check.
    /// </summary>
    internal unsafe PrintParametersProxy(global::PrintParameters * @object)
      : base((IntPtr) (void *) 0)
    {
      this.m_pOrigPrintParams = @object;
    }

    public PageOrientationTypeProxy PageOrientation
    {
      get
      {
        return this.m_ePageOrientation;
      }
      set
      {
        // Enum.IsDefined rejects casted integers outside the declared members, such as
        // (PageOrientationTypeProxy)99, with an out-of-range exception. The same check guards
        // every enum setter in this class.
        if (!Enum.IsDefined(typeof (PageOrientationTypeProxy), (object) value))
          throw new ArgumentOutOfRangeExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 57, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::PageOrientation::set"), string.Empty, value.ToString() + "does not belong to Autodesk::Revit::DB::PageOrientationType!");
        this.m_ePageOrientation = value;
      }
    }

    public PaperSizeProxy PaperSize
    {
      get
      {
        return this.m_pPaperSize;
      }
      set
      {
        // Null is rejected before any member of value is read, so the getHeight, getWidth and
        // getIndexPaperKind calls below cannot meet a null.
        if (value == null)
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 71, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::PaperSize::set"), string.Empty);
        int height = value.getHeight();
        int width = value.getWidth();
        uint indexPaperKind = (uint) value.getIndexPaperKind();
        // Acceptance is by lookup, not by reference identity. getPaperSize falls back to any size
        // with equal width and height, so a value whose kind matches nothing is still accepted if
        // its dimensions do. The caller's object is stored, not the set entry that matched.
        if (this.getPaperSize(indexPaperKind, width, height) == null)
          throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 74, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::PaperSize::set"), "Illegal paper size.", "ps");
        this.m_pPaperSize = value;
      }
    }

    public PaperSourceProxy PaperSource
    {
      get
      {
        return this.m_pPaperSource;
      }
      set
      {
        if (value == null)
          throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 86, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::PaperSource::set"), string.Empty);
        // Only the source kind is compared. Any PaperSourceProxy whose kind equals that of some
        // entry in the source set is accepted, and the caller's object is stored.
        if (this.getPaperSource((int) value.getSourceKind()) == null)
          throw new ArgumentExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 88, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::PaperSource::set"), "Illegal paper source.", "ps");
        this.m_pPaperSource = value;
      }
    }

    public PaperPlacementTypeProxy PaperPlacement
    {
      get
      {
        return this.m_ePaperPlacement;
      }
      set
      {
        if (!Enum.IsDefined(typeof (PaperPlacementTypeProxy), (object) value))
          throw new ArgumentOutOfRangeExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 100, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::PaperPlacement::set"), string.Empty, value.ToString() + "does not belong to Autodesk::Revit::DB::PaperPlacementType!");
        this.m_ePaperPlacement = value;
      }
    }

    public MarginTypeProxy MarginType
    {
      get
      {
        return this.m_eMarginType;
      }
      set
      {
        if (!Enum.IsDefined(typeof (MarginTypeProxy), (object) value))
          throw new ArgumentOutOfRangeExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 113, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::MarginType::set"), string.Empty, value.ToString() + "does not belong to Autodesk::Revit::DB::MarginType!");
        // The enum check runs first, so an undefined value yields an out-of-range exception even
        // when the placement is wrong. A defined value is stored only while PaperPlacement is
        // LowerLeft.
        if (this.PaperPlacement != PaperPlacementTypeProxy.LowerLeft)
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 115, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::MarginType::set"), "The PaperPlacement is NOT Margins.");
        this.m_eMarginType = value;
      }
    }

    /// <summary>
    /// Forwards to OriginOffsetX, so it carries the same placement and margin-type preconditions
    /// and throws under the same conditions.
    /// </summary>
    [Obsolete("This property is obsolete. Use OriginOffsetX instead.")]
    public double UserDefinedMarginX
    {
      get
      {
        return this.OriginOffsetX;
      }
      set
      {
        this.OriginOffsetX = value;
      }
    }

    /// <summary>
    /// Forwards to OriginOffsetY with its preconditions.
    /// </summary>
    [Obsolete("This property is obsolete. Use OriginOffsetX instead.")]
    public double UserDefinedMarginY
    {
      get
      {
        return this.OriginOffsetY;
      }
      set
      {
        this.OriginOffsetY = value;
      }
    }

    public double OriginOffsetX
    {
      get
      {
        // Both conditions must hold at read time. If PaperPlacement was changed away from
        // LowerLeft after the offset was set, the stored value becomes unreadable until the
        // placement is restored.
        if (this.PaperPlacement == PaperPlacementTypeProxy.LowerLeft && this.MarginType == MarginTypeProxy.UserDefined)
          return this.m_dOriginOffsetX;
        throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 143, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::OriginOffsetX::get"), "Current PaperPlacement is NOT Margins and Current MarginType is NOT User defined.");
      }
      set
      {
        // No range check is applied to the offset. Any double, including negatives, is stored once
        // the preconditions are met.
        if (this.PaperPlacement == PaperPlacementTypeProxy.LowerLeft && this.MarginType == MarginTypeProxy.UserDefined)
          this.m_dOriginOffsetX = value;
        else
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 152, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::OriginOffsetX::set"), "Current PaperPlacement is NOT Margins and Current MarginType is NOT User defined.");
      }
    }

    public double OriginOffsetY
    {
      get
      {
        if (this.PaperPlacement == PaperPlacementTypeProxy.LowerLeft && this.MarginType == MarginTypeProxy.UserDefined)
          return this.m_dOriginOffsetY;
        throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 160, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::OriginOffsetY::get"), "Current PaperPlacement is NOT Margins and Current MarginType is NOT User defined.");
      }
      set
      {
        // Mirrors the X setter. Both offsets depend on the same pair of settings.
        if (this.PaperPlacement == PaperPlacementTypeProxy.LowerLeft && this.MarginType == MarginTypeProxy.UserDefined)
          this.m_dOriginOffsetY = value;
        else
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 169, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::OriginOffsetY::set"), "Current PaperPlacement is NOT Margins and Current MarginType is NOT User defined.");
      }
    }

    public ZoomTypeProxy ZoomType
    {
      get
      {
        return this.m_eZoomType;
      }
      set
      {
        if (!Enum.IsDefined(typeof (ZoomTypeProxy), (object) value))
          throw new ArgumentOutOfRangeExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 181, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::ZoomType::set"), string.Empty, value.ToString() + "does not belong to Autodesk::Revit::DB::ZoomType!");
        this.m_eZoomType = value;
      }
    }

    public int Zoom
    {
      get
      {
        // The value is readable only while ZoomType is Zoom. For any other zoom type, both get and
        // set throw rather than returning the stored number.
        if (this.ZoomType != ZoomTypeProxy.Zoom)
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 188, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::Zoom::get"), "Current Zoom Type is NOT Zoom.");
        return this.m_nZoom;
      }
      set
      {
        // The zoom-type check comes before the range check. With the wrong ZoomType, a value of 0
        // gives the invalid-operation exception, not the out-of-range one.
        if (this.ZoomType != ZoomTypeProxy.Zoom)
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 196, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::Zoom::set"), "Current Zoom Type is NOT Zoom.");
        // The lower bound is inclusive: 0 and negatives are rejected, while 1 is accepted. No
        // upper bound is enforced.
        if (value < 1)
          throw new ArgumentOutOfRangeExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 198, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::Zoom::set"), string.Empty, "Zoom value can not less than 1.");
        this.m_nZoom = value;
      }
    }

    public HiddenLineViewsTypeProxy HiddenLineViews
    {
      get
      {
        return this.m_eHiddenLineViews;
      }
      set
      {
        if (!Enum.IsDefined(typeof (HiddenLineViewsTypeProxy), (object) value))
          throw new ArgumentOutOfRangeExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 210, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::HiddenLineViews::set"), string.Empty, value.ToString() + "does not belong to Autodesk::Revit::DB::HiddenLineViewsType!");
        this.m_eHiddenLineViews = value;
      }
    }

    public RasterQualityTypeProxy RasterQuality
    {
      get
      {
        return this.m_eRasterQuality;
      }
      set
      {
        if (!Enum.IsDefined(typeof (RasterQualityTypeProxy), (object) value))
          throw new ArgumentOutOfRangeExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 222, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::RasterQuality::set"), string.Empty, value.ToString() + "does not belong to Autodesk::Revit::DB::RasterQualityType!");
        this.m_eRasterQuality = value;
      }
    }

    public ColorDepthTypeProxy ColorDepth
    {
      get
      {
        return this.m_eColorDepth;
      }
      set
      {
        if (!Enum.IsDefined(typeof (ColorDepthTypeProxy), (object) value))
          throw new ArgumentOutOfRangeExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 234, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::ColorDepth::set"), string.Empty, value.ToString() + "does not belong to Autodesk::Revit::DB::ColorDepthType!");
        this.m_eColorDepth = value;
      }
    }

    /// <summary>
    /// The flag properties from here on store and return their field without validation. MarshalAs
    /// U1 makes the bool cross interop as a single byte.
    /// </summary>
    public bool ViewLinksinBlue
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_bViewLinksinBlue;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        this.m_bViewLinksinBlue = value;
      }
    }

    public bool HideReforWorkPlanes
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_bHideReforWorkPlanes;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        this.m_bHideReforWorkPlanes = value;
      }
    }

    public bool HideUnreferencedViewTags
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_HideUnreferencedViewTages;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        this.m_HideUnreferencedViewTages = value;
      }
    }

    public bool HideScopeBoxes
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_bHideScopeBoxes;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        this.m_bHideScopeBoxes = value;
      }
    }

    public bool HideCropBoundaries
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_bHideCropBoundaries;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        this.m_bHideCropBoundaries = value;
      }
    }

    public bool ReplaceHalftoneWithThinLines
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_bReplaceHalftoneWithThinLines;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        this.m_bReplaceHalftoneWithThinLines = value;
      }
    }

    public bool MaskCoincidentLines
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return this.m_bMaskCoincidentLines;
      }
      [param: MarshalAs(UnmanagedType.U1)] set
      {
        this.m_bMaskCoincidentLines = value;
      }
    }

    /// <summary>
    /// Returns the pointer given at construction as is, with no copy or null check.
    /// </summary>
    internal unsafe global::PrintParameters * getPrintParams()
    {
      return this.m_pOrigPrintParams;
    }

    /// <summary>
    /// Same pointer as getPrintParams, under a second name.
    /// </summary>
    internal unsafe global::PrintParameters * getNativeObjectAsPrintParameters()
    {
      return this.getPrintParams();
    }

    /// <summary>
    /// Returns an entry whose width, height and kind all match, or failing that the last entry
    /// whose width and height match, or null. For example, with entries (kind 9, 210x297) and (kind
    /// 256, 210x297), a query for kind 256 at 210x297 returns the second entry. A query for kind 5
    /// at the same size also returns the second entry as the dimension fallback. A query for
    /// 100x100 returns null.
    /// </summary>
    internal PaperSizeProxy getPaperSize(uint paperKind, int width, int height)
    {
      PaperSizeProxy paperSizeProxy = (PaperSizeProxy) null;
      foreach (PaperSizeProxy paperSize in this.m_pPaperSizes)
      {
        // A null entry throws only if iteration reaches it. An exact match earlier in the set
        // returns before that.
        if (paperSize == null)
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 397, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::getPaperSize"), "Invalid paper size.");
        if (paperSize.getWidth() == width && paperSize.getHeight() == height)
        {
          // This is overwritten on every dimension match, so the fallback is the last matching
          // entry, not the first.
          paperSizeProxy = paperSize;
          if (paperSize.getPaperKind() == paperKind)
          {
            // Keeps this proxy reachable until the lookup has finished using its sets, on both the
            // early return and the final return.
            GC.KeepAlive((object) this);
            return paperSize;
          }
        }
      }
      GC.KeepAlive((object) this);
      return paperSizeProxy;
    }

    /// <summary>
    /// Returns the first entry whose source kind equals paperSourceKind, or null when none matches.
    /// A null entry reached during the scan throws instead.
    /// </summary>
    internal PaperSourceProxy getPaperSource(int paperSourceKind)
    {
      foreach (PaperSourceProxy paperSource in this.m_pPaperSources)
      {
        if (paperSource == null)
          throw new InvalidOperationExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintParametersProxy.cpp", 415, "Autodesk::Revit::Proxy::DB::PrintParametersProxy::getPaperSource"), "Invalid paper source.");
        if ((int) paperSource.getSourceKind() == paperSourceKind)
        {
          GC.KeepAlive((object) this);
          return paperSource;
        }
      }
      GC.KeepAlive((object) this);
      return (PaperSourceProxy) null;
    }
  }
}
