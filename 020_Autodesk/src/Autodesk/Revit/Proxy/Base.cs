/*
 * Declares the internal enumerations of the Autodesk.Revit.Proxy.DB namespace. The file holds no
 * methods, fields or state, so its only behaviour is the integer each member carries. A member
 * without an initializer takes the previous value plus one. Many of these enums start at -1, skip
 * numbers or begin above zero, and default(T) for any enum is always 0, so code that casts
 * integers to these types or reads an unset field must check the explicit values. The using
 * aliases give short names for the sibling proxy namespaces.
 */
using System;
using System.Diagnostics;
using System.Windows;
using DBA = Autodesk.Revit.Proxy.DB.Analysis;
using DBBPT = Autodesk.Revit.Proxy.DB.BackgroundProcessTask;
using DBD3 = Autodesk.Revit.Proxy.DB.DirectContext3D;
using DBE = Autodesk.Revit.Proxy.DB.Events;
using DBED = Autodesk.Revit.Proxy.DB.ExternalData;
using DBES = Autodesk.Revit.Proxy.DB.ExternalService;
using DBEX = Autodesk.Revit.Proxy.DB.ExtensibleStorage;

namespace Autodesk.Revit.Proxy
{
    namespace DB
    {
        /// <summary>
        /// Undefined is -1, so it sits outside the run that starts at Normal = 0, and
        /// default(PartTypeProxy) is Normal, not Undefined.
        /// </summary>
        internal enum PartTypeProxy
        {
            Undefined = -1,
            Normal,
            DuctMounted,
            JunctionBox,
            AttachesTo,
            BreaksInto,
            Elbow,
            Tee,
            Transition,
            Cross,
            Cap,
            TapPerpendicular,
            TapAdjustable,
            Offset,
            Union,
            PanelBoard,
            Transformer,
            SwitchBoard,
            OtherPanel,
            EquipmentSwitch,
            Switch,
            ValveBreaksInto,
            SpudPerpendicular,
            SpudAdjustable,
            Damper,
            Wye,
            LateralTee,
            LateralCross,
            Pants,
            MultiPort,
            ValveNormal,
            JunctionBoxTee,
            JunctionBoxCross,
            PipeFlange,
            /// <summary>
            /// The explicit 34 restarts the count after PipeFlange, which lands on 32, so no member
            /// has the value 33; ChannelCableTrayElbow becomes 35 and PipeMechanicalCoupling ends
            /// at 60.
            /// </summary>
            JunctionBoxElbow = 34,
            ChannelCableTrayElbow,
            ChannelCableTrayVerticalElbow,
            ChannelCableTrayCross,
            ChannelCableTrayTee,
            ChannelCableTrayTransition,
            ChannelCableTrayUnion,
            ChannelCableTrayOffset,
            ChannelCableTrayMultiPort,
            LadderCableTrayElbow,
            LadderCableTrayVerticalElbow,
            LadderCableTrayCross,
            LadderCableTrayTee,
            LadderCableTrayTransition,
            LadderCableTrayUnion,
            LadderCableTrayOffset,
            LadderCableTrayMultiPort,
            InlineSensor,
            Sensor,
            EndCap,
            HandrailBracketHardware,
            PanelBracketHardware,
            TerminationHardware,
            Rails,
            Handrails,
            TopRails,
            PipeMechanicalCoupling
        }

        /// <summary>
        /// Unset is -1 and ShowPartsOnly is explicitly 0, so an uninitialized field of this type
        /// reads as ShowPartsOnly rather than Unset.
        /// </summary>
        internal enum PartsVisibilityProxy
        {
            Unset = -1,
            ShowPartsOnly = 0,
            ShowOriginalOnly,
            ShowPartsAndOriginal,
        }

        internal enum ViewAnchorProxy
        {
            ViewOrigin,
            Center,
            TopLeft,
            TopRight,
            BottomRight,
            BottomLeft
        }

        internal enum PhaseStatusPresentationProxy
        {
            DontShow, /* 0 */
            ShowByCategory, /* 1 */
            ShowOverriden, /* 2 */
        }

        internal enum PlaneConstraintOptionsProxy
        {
            Unset,
            UseViewPlane,
            UseWorkPlane,
            UseNorm,
            UseNormOrViewPlane
        }

        internal enum PreviewFamilyVisibilityModeProxy
        {
            Off,
            On,
            Uncut,
        }

        internal enum PropOverrideModeProxy
        {
            ByEntity,
            ByLayer,
            NewLayer
        }

        internal enum PropertySelectionTypeProxy
        {
            All,
            Exporting,
            NonExporting
        }

        internal enum PropertySetupTypeProxy
        {
            IfcCommonPropertySets,
            RevitElementParameters,
            IfcBaseQuantities,
            RevitMaterialParameters,
            RevitSchedules,
            UserDefinedPropertySets
        }

        /// <summary>
        /// Members carry their own numbers rather than positions, so
        /// (int)RasterQualityTypeProxy.High is 300. No member is 0, so
        /// default(RasterQualityTypeProxy) has no name and falls to a switch's default branch.
        /// </summary>
        internal enum RasterQualityTypeProxy
        {
            Low = 72,
            Medium = 150,
            High = 300,
            Presentation = 600,
        }

        internal enum RevisionNumberingProxy
        {
            PerProject,
            PerSheet
        }

        /// <summary>
        /// The value 1 has no member between Numeric = 0 and None = 2, so casting 1 to this type
        /// gives an unnamed value, and the default is Numeric.
        /// </summary>
        internal enum RevisionNumberTypeProxy
        {
            Numeric = 0,
            None = 2,
            Alphanumeric = 3
        }

        internal enum RevisionVisibilityProxy
        {
            Hidden = 0,
            CloudAndTagVisible = 1,
            TagVisible = 2
        }

        /// <summary>
        /// Invalid takes 0, so default(ScheduleFilterTypeProxy) is Invalid. Each test and its
        /// negation sit on consecutive numbers, such as Equal 2 with NotEqual 3 and BeginsWith 10
        /// with NotBeginsWith 11.
        /// </summary>
        internal enum ScheduleFilterTypeProxy
        {
            Invalid = 0,
            HasParameter = 1,
            Equal = 2,
            NotEqual = 3,
            GreaterThan = 4,
            GreaterThanOrEqual = 5,
            LessThan = 6,
            LessThanOrEqual = 7,
            Contains = 8,
            NotContains = 9,
            BeginsWith = 10,
            NotBeginsWith = 11,
            EndsWith = 12,
            NotEndsWith = 13,
            IsAssociatedWithGlobalParameter = 14,
            IsNotAssociatedWithGlobalParameter = 15,
            HasValue = 16,
            HasNoValue = 17
        }

        internal enum ShapeImporterSourceFormatProxy
        {
            Auto,
            SAT,
            Rhino,
            SketchUp,
            OBJ,
            STL,
            STEP
        }

        internal enum SimpleWorksetConfigurationProxy
        {
            AllWorksets,
            AllEditable,
            LastViewed,
            AskUserToSpecify,
        }

        internal enum SolidGeometryProxy
        {
            Polymesh,
            ACIS,
        }

        /// <summary>
        /// No member is 0, and the values 1 and 3 are skipped, so
        /// default(SpacingRuleJustificationProxy) and casts of those numbers are unnamed values.
        /// </summary>
        internal enum SpacingRuleJustificationProxy
        {
            Center = 2,
            Beginning = 4,
            End = 5
        }

        /// <summary>
        /// The value 4 is skipped, so MinimumSpacing is 5 rather than the number right after
        /// MaximumSpacing.
        /// </summary>
        internal enum SpacingRuleLayoutProxy
        {
            None = 0,
            FixedDistance = 1,
            FixedNumber = 2,
            MaximumSpacing = 3,
            MinimumSpacing = 5
        }

        /// <summary>
        /// None is 0, so a default StorageTypeProxy is None; the other four follow as 1 to 4, with
        /// ElementId at 4.
        /// </summary>
        internal enum StorageTypeProxy
        {
            None = 0,
            Integer,
            Double,
            String,
            ElementId
        }

        /// <summary>
        /// The sub-15-minute intervals count up through negative values to Minute at -1, so
        /// Minutes15 is 0 and is the default. Values still rise with interval length: Seconds15 at
        /// -4 is below Hour at 3.
        /// </summary>
        internal enum SunStudyTimeIntervalProxy
        {
            Seconds15 = -4,
            Seconds30 = -3,
            Seconds45 = -2,
            Minute = -1,
            Minutes15 = 0,
            Minutes30 = 1,
            Minutes45 = 2,
            Hour = 3,
            Day = 4,
            Week = 5,
            Month = 6
        }

        internal enum SunAndShadowTypeProxy
        {
            StillImage,
            OneDayStudy,
            MultiDayStudy,
            Lighting,
        }

        internal enum STEPApplicationProtocolProxy
        {
            ApplicationProtocol203 = 0,
            ApplicationProtocol214 = 1,
            ApplicationProtocol242 = 2
        }

        internal enum TagOrientationBehaviorProxy
        {
            Fixed,
            RotateWithHost,
            RotateAndStayUpright
        }

        internal enum TagOrientationProxy
        {
            Horizontal,
            Vertical,
            AnyModelDirection
        }

        /// <summary>
        /// No member is 0, and 5 is skipped between TemporaryViewProperties and ExplodedView, so a
        /// zero or a 5 cast to this type is unnamed.
        /// </summary>
        internal enum TemporaryViewModeProxy
        {
            RevealHiddenElements = 1,
            TemporaryHideIsolate = 2,
            WorksharingDisplay = 3,
            TemporaryViewProperties = 4,
            ExplodedView = 6,
            RevealConstraints = 7,
            PreviewFamilyVisibility = 8,
            AcceleratedGraphicsMode = 9,
        }

        internal enum TextTreatmentProxy
        {
            Exact,
            Approximate
        }

        /// <summary>
        /// Patterns are numbered from 1, which leaves 0, the value of
        /// default(TilePatternsBuiltInProxy), unnamed.
        /// </summary>
        internal enum TilePatternsBuiltInProxy
        {
            Rectangle = 1,
            Triangle_Bent = 2,
            Rhomboid = 3,
            Hexagon = 4,
            HalfStep = 5,
            ThirdStep = 6,
            TriangleCheckerboard_Bent = 7,
            RectangleCheckerboard = 8,
            RhomboidCheckerboard = 9,
            TriangleStep_Bent = 10,
            Arrows = 11,
            ZigZag = 12,
            Octagon = 13,
            OctagonRotate = 14,
            Triangle_Flat = 15,
            TriangleCheckerboard_Flat = 16,
        }

        internal enum UnderlayOrientationProxy
        {
            LookingDown,
            LookingUp
        }

        /// <summary>
        /// Values step by 4 (0, 4, 8), so only those three integers map to named members, and Top
        /// is the default.
        /// </summary>
        internal enum VerticalAlignmentStyleProxy
        {
            Top = 0,
            Middle = 4,
            Bottom = 8
        }

        /// <summary>
        /// Each discipline except Coordination is a separate bit (1, 2, 4, 8, 0x10). Coordination
        /// is 0x0FFF, which has all of those bits set, so Coordination &amp; Plumbing equals
        /// Plumbing, and a test like (value &amp; Mechanical) != 0 is true for Coordination too.
        /// </summary>
        internal enum ViewDisciplineProxy
        {
            Architectural = 0x0001,
            Structural = 0x0002,
            Mechanical = 0x0004,
            Electrical = 0x0008,
            Plumbing = 0x0010,
            Coordination = 0x0FFF
        }

        internal enum ViewDuplicateOptionProxy
        {
            Duplicate,
            AsDependent,
            WithDetailing
        }

        /// <summary>
        /// Numbering starts at 101, so ThreeDimensional is 102 and SystemsAnalysisReport ends at
        /// 121. The value 0 is unnamed, and it is what default(ViewFamilyProxy) holds, not Invalid.
        /// </summary>
        internal enum ViewFamilyProxy
        {
            Invalid = 101,
            ThreeDimensional,
            Walkthrough,
            ImageView,
            Schedule,
            CostReport,
            Sheet,
            Drafting,
            FloorPlan,
            AreaPlan,
            CeilingPlan,
            Section,
            Detail,
            Elevation,
            LoadsReport,
            PressureLossReport,
            Legend,
            PanelSchedule,
            GraphicalColumnSchedule,
            StructuralPlan,
            SystemsAnalysisReport,
        }

        internal enum ViewPlacementOnSheetStatusProxy
        {
            NotApplicable = 0,
            NotPlaced,
            PartiallyPlaced,
            CompletelyPlaced
        }

        internal enum ViewTemplateApplicationOptionProxy
        {
            AllParameters = 0,
            UncontrolledParameters = 1,
            AllParametersAndStickIfNone = 2
        }

        /// <summary>
        /// Declaration order is not value order here: Vertical is 1 while SingleSlanted is 0, so
        /// default(WallCrossSectionProxy) is SingleSlanted.
        /// </summary>
        internal enum WallCrossSectionProxy
        {
            Vertical = 1,
            SingleSlanted = 0,
            Tapered = 2,
        }

        internal enum WorksetConfigurationOptionProxy
        {
            OpenAllWorksets,
            CloseAllWorksets,
            OpenLastViewed
        }

        internal enum WorksetKindProxy
        {
            OtherWorkset,
            FamilyWorkset,
            ViewWorkset,
            StandardWorkset,
            UserWorkset,
        }

        internal enum WorksetVisibilityProxy
        {
            Visible,
            Hidden,
            UseGlobalSetting,
        }

        internal enum WorksharingDisplayModeProxy
        {
            Off,
            CheckoutStatus,
            Owners,
            ModelUpdates,
            Worksets
        }

        /// <summary>
        /// ZoomFitTypeProxy and ZoomTypeProxy have the same names and values, FitToPage 0 and Zoom
        /// 1. They are still distinct types, so passing one where the other is expected needs a
        /// cast.
        /// </summary>
        internal enum ZoomFitTypeProxy
        {
            FitToPage = 0,
            Zoom,
        }

        internal enum ZoomTypeProxy
        {
            FitToPage = 0,
            Zoom,
        }
    }
}
