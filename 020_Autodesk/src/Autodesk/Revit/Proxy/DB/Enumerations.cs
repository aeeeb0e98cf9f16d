using Autodesk.Revit.Proxy.DB.ExternalService;
using System;
using System.Linq;
using System.Runtime.InteropServices;

#pragma warning disable 0618

namespace Autodesk.Revit.Proxy.DB
{
	/// <summary>
	/// Define the units of an ACAD file
	/// </summary>
	/// <remarks>
	/// Note that Imperial units here define the drawing scale, they should 
	/// be converted via the Unit class. 
	/// For example you could use Unit.COnvertFromInternal(1,Unit.BuildUnitTypeCode(UnitType.UT_Length,(int)importUnits));
	/// rather than Unit.COnvertFromInternal(1,Unit.MapImportDXFUnit((int)importUnits));.
	/// </remarks>
	internal enum ExportUnitProxy : int
	{
		/// <summary>
		/// Only with ACIS SAT format - units are defined in SAT file(not found in ACIS SAT Files)
		/// </summary>
		Default = 0,
		/// <summary>
		/// ACIS SAT and DXF Units: (50 foot = 1 unit), RVT Units (1 unit = 1 inch)
		/// </summary>
		Inch = 1,
		/// <summary>
		/// ACIS SAT and DXF Units: (not used), RVT Units (1 unit = 1 foot)
		/// </summary>
		Foot = 2,
		/// <summary>
		/// ACIS SAT Units: (1000 millimeter = 1 unit), DXF Units:(1 millimeter = 1 unit), RVT Units (1 unit = 10 millimeter)
		/// </summary>
		Millimeter = 3,
		/// <summary>
		/// ACIS SAT and DXF Units: (100 centimeter = 1 unit), RVT Units (1 unit = 1 centimeter)
		/// </summary>
		Centimeter = 4,
		/// <summary>
		/// ACIS SAT please note: (1 meter not supported, but exists in API) 
		/// </summary>
		Meter = 5
	}
	/// <summary>
	/// Defines how geometry exports to an SAT file
	/// </summary>
	internal enum ACAObjectPreferenceProxy : int
	{
		/// <summary>
		/// Element Data is preffered for ACIS SAT exports.
		/// </summary>
		Object = 0,
		/// <summary>
		/// Geometry Data is preffered for ACIS SAT exports.
		/// </summary>
		Geometry = 1
	}
	/// <summary>
	/// Defines which version of a ACAD (.sat,.dxf) will be exported.
	/// </summary>
	internal enum ACADVersionProxy : int
	{
		/// <summary>
		/// Last Release of ACADVersion Import/Export supported
		/// </summary>
		Default = 28,
		/// <summary>
		/// Members are not declared in value order, and the numbers have gaps: 3, 16, 22, 28.
		/// Default shares 28 with R2018, so Default == R2018 is true, and converting 28 back to a
		/// name may give either one. No release can be derived by arithmetic on these values.
		/// </summary>
		R2007 = 3,
		/// <summary>
		/// Release Year of ACADVersion Import/Export supported
		/// </summary>
		R2010 = 16,
		/// <summary>
		/// Release Year of ACADVersion Import/Export supported
		/// </summary>
		R2013 = 22,
		/// <summary>
		/// Release Year of ACADVersion Import/Export supported
		/// </summary>
		R2018 = 28
	}

	/// <summary>
	/// Describes the range of values that are allowed.
	/// </summary>
	internal enum AllowedValuesProxy : int
	{
		/// <summary>
		/// Only non-negative values are allowed.
		/// </summary>
		NonNegative = 0,
		/// <summary>
		/// All values are allowed.
		/// </summary>
		All = 1,
		/// <summary>
		/// Only positive values are allowed.
		/// </summary>
		Positive = 2
	}

	/// <summary>
	/// This enumeration represents the back clipping options
	/// </summary>
	internal enum BackClippingParamProxy : int
	{
		/// <summary>
		/// NoClip is 0, so a default or zeroed value means no back clipping. The numbers are
		/// explicit, so reordering these lines keeps them. Renumbering a member changes the meaning
		/// of every int cast to this enum.
		/// </summary>
		NoClip = 0,
		ClipWithLine = 1,
		ClipNoLine = 2,
	}

	/// <summary>
	/// This enumeration represents the cell types
	/// </summary>
	internal enum CellTypeProxy : int
	{
		/// <summary>
		/// Values run from 0 to 7 without gaps. Text, at 0, is what an unset CellTypeProxy holds.
		/// </summary>
		Text = 0,
		Graphic = 1,
		Parameter = 2,
		Inherited = 3,
		CombinedParameter = 4,
		CalculatedValue = 5,
		ParameterText = 6,
		/// <summary>
		/// The trailing comma lets a member be appended below. Giving it 8 keeps the run free of
		/// gaps.
		/// </summary>
		CustomField = 7,
	}

	/// <summary>
	/// Enumerates "change to figure proper order of elements in new view by element category".
	/// </summary>
	internal enum ChangePriorityProxy : int
	{
		/// <summary>
		/// Priorities run from 0 to 16 without gaps, in declaration order. Comparing values
		/// therefore orders categories as listed: GridsLevelsReferencePlanes (0) comes before
		/// Annotations (16).
		/// </summary>
		GridsLevelsReferencePlanes = 0,
		Masses = 1,
		FloorsRoofsStructuralWalls = 2,
		Structure = 3,
		InteriorWalls = 4,
		DoorsOpeningsWindows = 5,
		MEPFixtures = 6,
		RoomsSpacesZones = 7,
		MEPCalculations = 8,
		FreeStandingComponents = 9,
		Connections = 10,
		Rebar = 11,
		MEPAccessoriesFittingsSegmentsWires = 12,
		MEPSystems = 13,
		Views = 14,
		DetailComponents = 15,
		/// <summary>
		/// A new category appended here takes 17. Inserting one in the middle means renumbering
		/// every member after it, which changes the number each existing category carries.
		/// </summary>
		Annotations = 16,
	}

	/// <summary>
	/// Represents the user's checkout status of a Revit model element
	/// </summary>
	internal enum CheckoutStatusProxy : int
	{
		/// <summary>
		/// Indicates that the element is checked-out and owned by the current user.
		/// </summary>
		OwnedByCurrentUser = 0,
		/// <summary>
		/// Indicates that the element is checked-out by another user.
		/// </summary>
		OwnedByOtherUser = 1,
		/// <summary>
		/// Indicates that the element is not checked-out by any user.
		/// </summary>
		NotOwned = 2
	}

	/// <summary>
	/// Enumeration values for color depth in the exporting image files.
	/// </summary>
	internal enum ColorDepthTypeProxy : int
	{
		/// <summary>
		/// Colors are options with white and black line
		/// </summary>
		BlackLine = 0,
		/// <summary>
		/// Colors are options with gray scale
		/// </summary>
		GrayScale = 1,
		/// <summary>
		/// Colors are options with color
		/// </summary>
		Color = 2
	}

	/// <summary>
	/// Identifies a specific id of a built-in wall subcategory
	/// </summary>
	internal enum CustomSubCategoryIdProxy : int
	{
		/// <summary>
		/// None is not special, and is not a special "Interior/Exterior/Foundation" type.
		/// Most other subcategories will have this CustomSubCategoryId.
		/// </summary>
		None = -1,
		/// <summary>
		/// InteriorWall is a special subcategory reserved for built-in gsInteriorSubCategory (eId_Arch_Wall)
		/// </summary>
		InteriorWall = 1,
		/// <summary>
		/// ExteriorWall is a special subcategory reserved for built-in gsExteriorSubCategory (eId_Arch_Wall_Ext)
		/// </summary>
		ExteriorWall = 2,
		/// <summary>
		/// FoundationWall is a special subcategory reserved for built-in gsFoundationSubCategory (eId_Arch_Wall_Found)
		/// </summary>
		FoundationWall = 3,
		/// <summary>
		/// RetainingWall is a special subcategory reserved for built-in gsRetainingSubCategory (eId_Arch_Wall_Ext_Retaining)
		/// </summary>
		RetainingWall = 4,
		/// <summary>
		/// Coreshaft is a special subcategory reserved for built-in gsCoreShaftSubCategory (eId_Arch_Wall_Core_Shaft)
		/// </summary>
		Coreshaft = 5,
		/// <summary>
		/// Soffit is a special subcategory reserved for built-in gsSoffitSubCategory
		/// </summary>
		Soffit = 6,
	}

	/// <summary>
	/// Defines what format DGN files will be exported in.
	/// </summary>
	internal enum DGNFileFormatProxy : int
	{
		/// <summary>
		/// Default and DGNVersion8 both hold 20, so they are the same value. A switch cannot have
		/// separate case labels for both, and turning 20 into a name may return either one.
		/// DGNVersion7, declared below, is the lower number at 19.
		/// </summary>
		Default = 20, 
		/// <summary>
		/// Dgn Version 7 Exporting
		/// </summary>
		DGNVersion7 = 19,
		/// <summary>
		/// Microstation DGN Version 8 Exporting
		/// </summary>
		DGNVersion8 = 20
	}

	/// <summary>
	/// An enumeration representing the possible ends of a datum entity.
	/// </summary>
	internal enum DatumEndsProxy : int
	{
		/// <summary>
		/// The first end of the datum.
		/// </summary>
		End0 = 0,
		/// <summary>
		/// The second end of the datum.
		/// </summary>
		End1,
	}

	/// <summary>
	/// This enumeration describes options that are available for deleting a workset.
	/// </summary>
	internal enum DeleteWorksetOptionProxy : int
	{
		/// <summary>
		/// Move the elements of the deleted workset to the Shared Levels and Grids workset.
		/// </summary>
		MoveElementsToWorkset = 0,
		/// <summary>
		/// Delete all of the elements in the deleted workset.
		/// </summary>
		DeleteAllElements
	}

	/// <summary>
	/// An enumeration that describes the options that are available when detaching from the central model.
	/// </summary>
	internal enum DetachFromCentralOptionProxy : int
	{
		/// <summary>
		/// Just detach the local file, leave the central alone.
		/// </summary>
		DoNotDetach = 0,
		/// <summary>
		/// Detach the local file from the central, and preserve the user worksets in the central.
		/// </summary>
		DetachAndPreserveWorksets,
		/// <summary>
		/// Detach the local file from the central, and discard all worksets in the central.
		/// </summary>
		DetachAndDiscardWorksets,
		/// <summary>
		/// Detach the local file from the central, clear the transmitted setting, and save as a new central model.
		/// </summary>
		ClearTransmittedSaveAsNewCentral
	}
	/// <summary>
	/// Reflects the dimension style type. 
	/// </summary>
	internal enum DimensionStyleTypeProxy : int
	{
		/// <summary>
		/// Linear dimension.
		/// </summary>
		Linear =0 ,
		/// <summary>
		/// Angular dimension.
		/// </summary>
		Angular,
		/// <summary>
		/// Radial dimension.
		/// </summary>
		Radial,
		/// <summary>
		/// Arc length dimension.
		/// </summary>
		ArcLength,
		/// <summary>
		/// Spot elevation.
		/// </summary>
		SpotElevation,
		/// <summary>
		/// Spot coordinate.
		/// </summary>
		SpotCoordinate,
		///<summary>
		/// Linear fixed style.
		///</summary>
		LinearFixed = 7,

		///<summary>
        /// Slope dimension.
        ///</summary>
        SpotSlope,

		///<summary>
        /// Diameter dimension.
        ///</summary>
        Diameter,

		///<summary>
		///Curve stationing dimension.
		///</summary>
		AlignmentStationLabel

    }

	/// <summary>
	/// An enumeration that describes whether a DirectShape can be referenced.
	/// </summary>
	internal enum DirectShapeReferencingOptionProxy : int
	{
		/// <summary>
		/// The DirectShape cannot be referenced.
		/// </summary>
		NotReferenceable = 0,
		/// <summary>
		/// The DirectShape can be referenced.
		/// </summary>
		Referenceable = 1
	}

	/// <summary>
	/// An enumeration that describes the room bounding behavior of a DirectShape.
	/// </summary>
	internal enum DirectShapeRoomBoundingOptionProxy : int
	{
		/// <summary>
		/// Room bounding does not apply.
		/// </summary>
		NotApplicable = 0,
		/// <summary>
		/// Room bounding is set by parameter.
		/// </summary>
		SetByParameter = 1
	}

	/// <summary>
	/// An enumeration that describes the target view type of a DirectShape.
	/// </summary>
	internal enum DirectShapeTargetViewTypeProxy : int
	{
		/// <summary>
		/// The target view type is undefined.
		/// </summary>
		Undefined = 0,
		/// <summary>
		/// The default target view type.
		/// </summary>
		Default = 1,
		/// <summary>
		/// The plan target view type.
		/// </summary>
		Plan = 2
	}

	/// <summary>
	/// An enumeration that describes the user assignability of DirectShapeTypes.
	/// </summary>
	internal enum DirectShapeTypeUserAssignabilityProxy : int
    {
		/// <summary>
		/// Specifies that it is possible for users to assign this DirectShapeType
		/// </summary>
		Assignable = 0,
		/// <summary>
		/// Specifies that it is not possible for users to assign this DirectShapeType
		/// </summary>
		Nonassignable
	}

	/// <summary>
	/// An enumeration representing the possible styles of paths connecting a displaced vertex to its original position.
	/// </summary>
	internal enum DisplacementPathStyleProxy : int
	{
		/// <summary>
		/// This describes a path that maps directly from the displaced vertex to its original position.
		/// This path is the shortest distance between these two points.
		/// </summary>
		Straight = 0,
		/// <summary>
		/// This describes a path that connects from the displaced vertex to its original position by passing through additional vertices.
		/// This style of displacement path has multiple segments.
		/// </summary>
		Jogged,
	}

	/// <summary>
	/// Document type of the MergedModelPartyDocumentInfo.
	/// </summary>
	internal enum DocumentTypeProxy : int
	{
		/// <summary>
		/// Indicates the document type is project file.
		/// </summary>
		Project = 0,
		/// <summary>
		/// Indicates the document type is family file.
		/// </summary>
		Family,
		/// <summary>
		/// Indicates the document type is template file.
		/// </summary>
		Template,
		/// <summary>
		/// Indicates the document type is IFC file
		/// </summary>
		IFC,
		/// <summary>
		/// Indicates the document type is building component file
		/// </summary>
		BuildingComponent,
		/// <summary>
		/// Indicates the document type is other kind of files.
		/// </summary>
		Other = 100,
	}
	/// <summary>
	/// Represents the type of the door's evacuation path
	/// </summary>
	internal enum DoorEvacuationExitTypeProxy : int
	{
		/// <summary>
		/// A path that exit exterior
		/// </summary>
		ExteriorExit = 0,

		/// <summary>
		/// A path that doesn't exit exterior
		/// </summary>
		InteriorExit = 1,

		/// <summary>
		/// A path that pass itself
		/// </summary>
		InteriorPassage = 2,

		/// <summary>
		/// The door doesn't have a path.
		/// </summary>
		None = 3
	}

	/// <summary>
	/// The enumeration of actions of resolution for duplicate paste type names:
	/// 1. use the existing destination type;
	/// 2. Abort action;
	/// </summary>
	internal enum DuplicateTypeActionProxy : int
	{
		/// <summary>Use the existing destination types
		/// </summary>
		UseDestinationTypes = 1,
		/// <summary>Abort the paste copy
		/// </summary>
		Abort
	}
	/// <summary>
	/// This enumeration represents the edit mode type.
	/// </summary>
	internal enum EditModeTypeProxy : int
	{
		/// <summary>
		/// Represents not in any edit mode.
		/// </summary>
		None = 0,
		/// <summary>
		/// Represents in family edit mode.
		/// </summary>
		InPlaceFamily,
		/// <summary>
		/// Represents in sketch mode.
		/// </summary>
		Sketch,
		/// <summary>
		/// Represents in wall join mode.
		/// </summary>
		WallJoin,
		/// <summary>
		/// Represents in multi sketch element mode.
		/// </summary>
		MultiSketchElem,
		/// <summary>
		/// Represents in group edit mode.
		/// </summary>
		Group,
		/// <summary>
		/// Represents in path3d mode.
		/// </summary>
		Path3d,
		/// <summary>
		/// Represents in curcuit group mode.
		/// </summary>
		CircuitGroup,
		/// <summary>
		/// Represents in copy monitor mode.
		/// </summary>
		CopyMonitor,
		/// <summary>
		/// Represents in paste mode.
		/// </summary>
		Paste,
		/// <summary>
		/// Represents in system inspector mode.
		/// </summary>
		SystemInspector,
		/// <summary>
		/// Represents in selection filter mode.
		/// </summary>
		SelectionFilter,
		/// <summary>
		/// Represents in layout path mode.
		/// </summary>
		LayoutPath,
		/// <summary>
		/// Represents in zone mode.
		/// </summary>
		Zone,
		/// <summary>
		/// Represents in light group mode.
		/// </summary>
		LightGroup,
		/// <summary>
		/// Represents in Insulation Lining mode.
		/// </summary>
		InsulationLining,
		/// <summary>
		/// Represents in Justify/Slope/Route Editor mode
		/// </summary>
		JustifySlopeRouteEditor,
		/// <summary>
		/// Represents in Panel Schedule template edit mode.
		/// </summary>
		PanelScheduleTemplate,
		/// <summary>
		/// Represents in Surface connector mode.
		/// </summary>
		SurfaceConnector,
		/// <summary>
		/// Represents in Assembly Edit mode.
		/// </summary>
		Assembly,
		/// <summary>
		/// Represents in Division.
		/// </summary>
		Division,
		/// <summary>
		/// Represents in Merged Part.
		/// </summary>
		MergedPart,
		/// <summary>
		/// Represents in Stairs mode.
		/// </summary>
		Stairs,
		/// <summary>
		/// Represents in rail path.
		/// </summary>
		RailPath,
		/// <summary>
		/// Represents in displacement.
		/// </summary>
		Displacement,
		/// <summary>
		/// Represents in fabrication part route mode.
		/// </summary>
		FabricationPartRoute,
		/// <summary>
		/// Represents in multistory stairs between multiple connected levels.
		/// </summary>
		MultistoryStairsConnectedLevels,
		/// <summary>
		/// Represents in multistory stairs between specify levels.
		/// </summary>
		MultistoryStairsLevelLandings,
		/// <summary>
		/// Represents in structural custom connection sketch mode.
		/// </summary>
		StructuralCustomConnection,
		/// <summary>
		/// Represents in in-place rebarConstraints edit mode.
		/// </summary>
		RebarConstraints,
		/// <summary>
		/// Represents in the individual bar edit edit mode
		/// </summary>
		IndividualBarEdit,
		/// <summary>
		/// Represents in spliceRebars edit mode.
		/// </summary>
		SpliceRebars,
		/// <summary>
		/// Represents in view position mode.
		/// </summary>
		ViewPosition,
		/// <summary>
		/// Represents in analytical automation mode.
		/// </summary>
		AnalyticalAutomation,
		/// <summary>
		/// Represents in free form rebar edit mode.
		/// </summary>
		FreeFormRebarEditMode
	}

	/// <summary>
	/// This enumeration describes the various ways in which an element may be created during an Import operation.
	/// </summary>
	internal enum ElementCreationModeForImportProxy : int
	{
		/// <summary>
		///This option tries to create a single element to represent the entire contents of the file.
		/// </summary>
		OneElementPerModel = 0,
		/// <summary>
		/// This option tries to create a single element to represent each immediate child of the topmost level in the file.
		/// </summary>
		/// <remarks>
		/// If the file contains no grouping within it, one element will be created for each instance or
		/// body that is contained within the file.</remarks>
		OneElementPerTopLevelChild = 1,
		/// <summary>
		/// This option tries to create a single element for each instance or body that is contained within the file.
		/// </summary>
		OneElementPerEntity = 2,
		/// <summary>
		/// This option analyzes the file and makes decisions on element creation based on the type of content found in the file.
		/// </summary>
		/// <remarks>
		/// This value should generally be preferredunless OneElementPerEntity is needed to satisfy complex collaboration or automation goals.</remarks>
		MultiElementsAutoDetect = 3
	}

	/// <summary>
	/// The status of an element on a phase.
	/// </summary>
	internal enum ElementOnPhaseStatusProxy : int
	{
		/// <summary>
		/// None is 0, so a default or zeroed status reads as None rather than as any phase state.
		/// </summary>
		None = 0,
		Past = 1,
		Existing = 2,
		Demolished = 3,
		New = 4,
		Temporary = 5,
		/// <summary>
		/// Values run from 0 to 6 and are explicit, so moving lines does not change any member's
		/// number.
		/// </summary>
		Future = 6,
	}

	/// <summary>
	/// Specify the group the type of an element.
	/// The root of every element, the top group.
	/// Elements which have the same enumeration value are belong to the same type group.
	/// </summary>
	internal enum ElementTypeGroupProxy : int
	{
		/// <summary>
		/// Zero is a real group here. So default(ElementTypeGroupProxy) and any zeroed value read
		/// as RailingsTypeForStairs, and no None member marks a group as unset.
		/// </summary>
		RailingsTypeForStairs = 0,                      // was eId_TypeStairs_Railings
		RailingsTypeForRamps = 1,                       // was eId_TypeRamp_Railings
		WallType = 2,                                   // was eId_TypeWall
		RoofType = 3,                                   // was eId_TypeRoof
		FloorType = 4,                                  // was eId_TypeFloor
		FootingSlabType = 5,                            // was eId_TypeFloorFoundation
		CeilingType = 6,                                // was eId_TypeFloorReflectedCeiling
		StairsBySketchType = 7,                         // was eId_TypeStairs_Stair
		GridType = 8,                                   // was eId_TypeGrid
		LevelType = 9,                                  // was eId_TypeLevel
		LinearDimensionType = 10,                       // was eId_TypeDimLinear
		SpotElevationType = 11,                         // was eId_TypeDimHeight
		TextNoteType = 12,                              // was eId_TypeTextElement
		TagNoteType = 13,                               // was eId_TypeGenericAnnotation
		ModelTextType = 14,                             // was eId_TypeEmbeddedText
		/// <summary>
		/// The numbers skip 15 here, and later skip 18, 20, 23 to 27, 29, 31 and more.
		/// Enum.IsDefined returns false for these gaps. A cast from such an int still compiles and
		/// gives a value with no name.
		/// </summary>
		CorniceType = 16,                               // was eId_TypeFloor_Cornice
		RevealType = 17,                                // was eId_TypeFloor_Reveal
		ViewportType = 19,
		ReferenceViewerType = 21,                       // was eId_TypeReferenceViewer
		CalloutType = 22,                               // was eId_TypeCallout
		RampType = 28,                                  // was eId_TypeRamp
		StairsRailingType = 30,
		/// <summary>
		/// A member added after this line without a number would take 33, which DetailGroupType
		/// already holds. Every new member needs an explicit value that no other member uses.
		/// </summary>
		ModelGroupType = 32,                            // was eId_TypeGroup
		DetailGroupType = 33,                           // was eId_TypeGroupFlat
		AttachedDetailGroupType = 34,                   // was eId_TypeGroupFlatHost
		FilledRegionType = 35,                          // was eId_TypeProfileMask
		RadialDimensionType = 36,                       // was eId_TypeDimRadial
		AngularDimensionType = 37,                      // was eId_TypeDimAngular
		ArcLengthDimensionType = 38,                    // was eId_TypeDimArcLength
		BuildingPadType = 43,                           // was eId_TypeHostingPod
		DecalType = 45,                                 // was eId_TypeDecal
		ContourLabelingType = 46,                       // was eId_TypeWireTextband
		RoofSoffitType = 47,                            // was eId_TypeBase_RoofSoffit
		FasciaType = 48,                                // was eId_TypeBase_RoofFascia
		GutterType = 49,                                // was eId_TypeBase_RoofGutter
		EdgeSlabType = 50,                              // was eId_TypeSlabEdge
		RepeatingDetailType = 53,                       // was eId_TypeArray
		BeamSystemType = 54,                            // was eId_TypeBeamSystem
		CurtainSystemType = 58,                         // was eId_TypeSystemCurtain
		/// <summary>
		/// The view groups run from 62 to 80, and no member holds 77. ViewTypeGraphScheduleColumn
		/// (107) and ViewTypeSystemsAnalysisReport (150) lie outside that run, so a range test on
		/// 62 to 80 misses some view groups.
		/// </summary>
		ViewType3D = 62,
		ViewTypeWalkthrough = 63,
		ViewTypeRendering = 64,
		ViewTypeSchedule = 65,
		ViewTypeLegend = 66,
		ViewTypeCostReport = 67,
		ViewTypeSheet = 68,
		ViewTypeDrafting = 69,
		ViewTypeStructuralPlan = 70,
		ViewTypeFloorPlan = 71,
		ViewTypeCeilingPlan = 72,
		ViewTypeSection = 73,
		ViewTypeDetailView = 74,
		ViewTypeElevation = 75,
		ViewTypeStructuralElevation = 76,
		ViewTypeLoadsReport = 78,
		ViewTypePressureLossReport = 79,
		ViewTypePanelSchedule = 80,
		AreaLoadType = 82,                              // was eId_TypePdfAreaPath
		LineLoadType = 83,                              // was eId_TypePdfPath
		PointLoadType = 84,                             // was eId_TypePdfPoint
		RebarBarType = 85,                              // was eId_TypeReinforcingBar
		AreaReinforcementType = 87,                     // was eId_TypePdfAreaReinforcingBar
		PathReinforcementType = 88,                     // was eId_TypePdfPathReinforcingBar
		FabricAreaType = 90,                            // was eId_TypePdfAreaReinforcingMesh
		FabricSheetType = 91,                           // was eId_TypeWelds
		DuctType = 97,                                  // was eId_TypeDuct
		FlexDuctType = 98,                              // was eId_TypeFlexDuct
		PipeType = 100,                                 // was eId_TypePipe
		FlexPipeType = 101,                             // was eId_TypeFlexPipe
		WireType = 102,                                 // was eId_TypePowerPath
		SpotCoordinateType = 106,                       // was eId_TypeDimCoord
		ViewTypeGraphScheduleColumn = 107,
		SpotSlopeType = 108,                            // was eId_TypeDimSlope
		WallFoundationType = 109,                       // was eId_TypeFaceSlab
		PipeInsulationType = 119,                       // was eId_TypePipeCurves_InsulationSleeve
		DuctInsulationType = 120,                       // was eId_TypeDuctCurves_InsulationSleeve
		DuctLiningType = 121,                           // was eId_TypeDuctCurves_InsulationLiner
		CableTrayType = 122,                            // was eId_TypeCurveRaceway
		ConduitType = 123,                              // was eId_TypeCurveConduit
		DiameterDimensionType = 126,                    // was eId_TypeDimDiameter
		StairsType = 127,                               // was eId_TypeStairs
		AnalyticalLinkType = 136,                       // was eId_TypeAnalyticalLink
		MultiReferenceAnnotationType = 140,             // was eId_TypeMRA
		ColorFillType = 143,                            // was eId_TypeColorFill
		RebarContainerType = 144,                       // was eId_CsContainerInstance_Rebar
		StructuralConnectionHandlerType = 145,          // was eId_TypeStructuralConnectionHandler
		EndTreatmentType = 146,                         // was eId_TypeBase_EndTreatment
		ViewTypeSystemsAnalysisReport = 150,
		AlignmentStationLabelType = 151,                // was eId_TypeAlignmentStationLabel
		/// <summary>
		/// These two names lack the Type suffix most members carry. Enum.Parse and ToString work on
		/// the names exactly as written, so any text that stores a name depends on it staying
		/// unchanged.
		/// </summary>
		BendingDetail = 154,                            // was eId_TypeBendingDetail
		SchematicBendingDetail = 155,					// was eId_TypeSchematicBendingDetail
		RebarSpliceType = 156, 							// was eId_TypeRebarSplice
		/// <summary>
		/// 157 is the highest value, and members are declared in ascending order. A new group can
		/// be appended with a larger explicit number without disturbing this order.
		/// </summary>
		CableType = 157                                 // was eId_TypeCable
	}

	/// <summary>
	/// An enumeration to describe the semantic validity of schema entries including the Entry itself and the Schema that owns them.
	/// </summary>
	internal enum EntryAndSchemeConsistencyProxy :int
    {
		/// <summary>
		/// The schema and entry are valid and good to use.
		/// </summary>
		Consistent = 0,
		/// <summary>
		/// The entry's storage type is inconsistent with other reserved entries. This condition is generally detectable,
		/// and may result in program crash.
		/// </summary>
		InconsistentStorageType,
		/// <summary>
		/// The entry's value is out of predefined range. The program will still work properly using the 
		/// specified value, but some other (system) functions may not be able to work.
		/// </summary>
		ValueOutOfRange,
		/// <summary>
		/// The entry's value is inconsistent with other reserved entries of Revit. The program will still work properly using the 
		/// specified value, but some other (system) functions may not be able to work. 
		/// </summary>
		ValueDuplicated,
		/// <summary>
		/// The entry's FillPatternId is invalid.
		/// </summary>
		InvalidFillPatternId
	}

	/// <summary>
	/// Flags describing which episodes of Revit server usage.
	/// </summary>
	[Flags()]
	internal enum EpisodeUsageProxy : int
	{
		/// <summary>Not used at all.
		/// </summary>
		None = 0,

		/// <summary>Centrally created but no background work yet
		/// </summary>
		Creation = 0x1,

		/// <summary>Centrally worked, but no background work yet
		/// </summary>
		Modification = 0x2,

		/// <summary>Worked by a regular user
		/// </summary>
		UserModification = 0x4,

		/// <summary>Mask encompassing every usage episode
		/// </summary>
		All = Creation | Modification | UserModification,
	}

	/// <summary>
	/// The enumeration of export color modes:
	/// - The paper color setting;
	/// - Different color for each view;
	/// - All views share the same color as current view setting;
	/// </summary>
	internal enum ExportColorModeProxy : int
	{
		/// <summary> The color follows the paper color setting </summary>
		IndexColors = 0,
		/// <summary> Each color view has different color </summary>
		TrueColor = 1,
		/// <summary> Each view shares the same color as current view</summary>
		TrueColorPerView = 2
	}

	/// <summary>
	/// The enumeration of export ranges.
	/// - Export current view or sheet
	/// - Export the visible part of current view or sheet
	/// - Export a selected range of view or sheet
	/// </summary>
	internal enum ExportRangeProxy : int
	{
		/// <summary> Export current view / sheet </summary>
		CurrentView = 0,
		/// <summary> Export visible region of current view / sheet </summary>
		VisibleRegionOfCurrentView = 1,
		/// <summary> Export a set of views/sheets </summary>
		SetOfViews = 2
	}

	/// <summary>
	/// The enumeration of export resolutions:
	/// - Determined by the paper size and output size;
	/// - Set by DPI in pixel per inch;
	/// </summary>
	internal enum ExportResolutionProxy : int
	{
		/// <summary> The resolution determined by the output size </summary>
		Custom = 0,
		/// <summary> 600 dpi provides decent results for drawings with light shading</summary>
		Fine = 1,
		/// <summary> 300 dpi provides decent results for drawings with moderate shading</summary>
		Medium = 2,
		/// <summary> 150 dpi provides decent results for drawings with heavy shading</summary>
		Coarse = 3
	}

	/// <summary>
	/// The enumeration of export sheet types:
	/// - Export current sheet;
	/// - Export visible sheets in Project Browser;
	/// - Export a selected sheets in Project Browser;
	/// </summary>
	internal enum ExportSheetTypeProxy : int
	{
		/// <summary> Export current sheet </summary>
		Current = 0,
		/// <summary> Export visible sheets </summary>
		Visible = 1,
		/// <summary> Export selected sheets</summary>
		Select = 2
	}

	/// <summary>
	/// Describes the status of loading a document which uses an external resource.
	/// </summary>
	internal enum ExternalDataTypeStatusProxy : int
	{
		/// <summary>Loading status is unknown.
		/// </summary>
		Unknown = 0,
		/// <summary>Externally referenced data is available for immediate loading.
		/// </summary>
		Loaded,
		/// <summary>Externally referenced data is not loaded at system startup to save system resource.
		/// If you would like to use it, go to the project browser and load it.
		/// </summary>
		NotLoaded,
		/// <summary>Externally referenced data could not be found for loading.
		/// </summary>
		NotFound,
		/// <summary>The external data exists but there was a problem opening it for minipulation.
		/// </summary>
		ErrorOpening
	}

	/// <summary>
	/// File type for external file reference.
	/// </summary>
	internal enum ExternalFileReferenceTypeProxy : int
	{
		/// <summary>
		/// Represents a external file reference type which cannot be recognized.
		/// </summary>
		None = 0,
		/// <summary>
		/// Represents a revit link type of external file.
		/// </summary>
		RevitLink,
		/// <summary>
		/// Represents a cad link type of external file.
		/// </summary>
		CADLink,
		/// <summary>
		/// Represents a dwf markup type of external file.
		/// </summary>
		DWFMarkup,
		/// <summary>
		/// Represents a keynote table type of external file.
		/// </summary>
		KeynoteTable,
		/// <summary>
		/// Represents a decal type of external file.
		/// </summary>
		Decal,
		/// <summary>
		/// Represents a material type of external file.
		/// </summary>
		Material,
		/// <summary>
		/// Represents a assembly code table type of external file.
		/// </summary>
		AssemblyCodeTable = 7,
		/// <summary>
		/// Represents a systems analysis report table type of external file.
		/// </summary>
		SystemsAnalysisReport = 12
	}

	/// <summary>
	/// Provides possible outcomes from trying to use an ExternalResourceUIBrowseRoot ref class.
	/// </summary>
	internal enum ExternalResourceUIBrowseResultTypeProxy : int
	{
		/// <summary>
		/// The provided root resource location was valid.
		/// </summary>
		Success = 0,
		/// <summary>
		/// A folder could not be found for the resource location root.
		/// </summary>
		FolderNotFound,
		/// <summary>
		/// A resource could not be found based on the resource location root.
		/// </summary>
		ResourceNotFound,
	}

	/// <summary>
	/// This enumeration represents logging verbosity during the FDX export.
	/// </summary>
	internal enum FDXLogVerbosityProxy : int
	{
		/// <summary>
		/// No member here has an explicit value, so None is 0, Statistics 1, TimedStatistics 2,
		/// Errors 3 and All 4. None is also the default. Inserting a member anywhere but the end
		/// shifts every number after it.
		/// </summary>
		None,
		Statistics,
		TimedStatistics,
		Errors,
		All
	}

	/// <summary>
	/// Enumerates the possible hosting behaviors of a family.
	/// </summary>
	internal enum  FamilyHostingBehaviorProxy : int
	{
		/// <summary>
		/// Family is not host-based.
		/// </summary>
		None             = 0,      
		/// <summary>
		/// The element is host based and requires a wall host.
		/// </summary>
		Wall,
		/// <summary>
		/// The element is host based and requires a floor host.
		/// </summary>
		Floor,
		/// <summary>
		/// The element is host based and requires a ceiling host.
		/// </summary>
		Ceiling,
		/// <summary>
		/// The element is host based and requires a roof host.
		/// </summary>
		Roof,
		/// <summary>
		/// The face host is available for Generic Model/Model Line/Model Text(Invalid to creation).
		/// </summary>
		Face         
	}

	/// <summary>
	/// Enumerates nesting behaviors of a family type.
	/// </summary>
	internal enum FamilyNestingBehaviorProxy : int
	{
		/// <summary>
		/// The nested family instance belongs to this type.
		/// </summary>
		Embedded    = 0 ,
		/// <summary>
		/// The nested instance references another family type.
		/// </summary>
		Shared	    = 1 ,
		/// <summary>
		/// The element is nested as a subelement.
		/// </summary>
		Subelement  = 2 
	}

	/// <summary>
	/// Contains all possible reasons of why the family size table failed to load.
	/// </summary>
	internal enum FamilySizeTableErrorTypeProxy : int
	{
		/// <summary>
		/// No errors.
		/// </summary>
		Undefined = -1,
		/// <summary>
		/// Represents a typical "File not found" situation. Supported only with CSV files.
		/// </summary>
		FileNotFound,
		/// <summary>
		/// Represents an issue with opening a file. Supported only with CSV files.
		/// </summary>
		CannotOpenFile,
		/// <summary>
		/// Represents an issue with accessing a file. Supported only with CSV files.
		/// </summary>
		CannotReadFile,
		/// <summary>
		/// Header row doesn't contain a comma/semicolon value separator.
		/// </summary>
		InvalidHeaderSeparator,
		/// <summary>
		/// This member has no explicit value, so it counts on from Undefined = -1. That gives
		/// FileNotFound 0, CannotOpenFile 1, CannotReadFile 2, InvalidHeaderSeparator 3, this
		/// member 4 and IncorrectNumberOfColumns 5. Because FileNotFound is 0, a default or zeroed
		/// value reads as FileNotFound, not Undefined. Inserting a member above this line shifts
		/// every later number.
		/// </summary>
		CannotParseColumnHeader,
		/// <summary>
		/// Number of columns in body rows is less than (or exceeds) the expected amount (which is equal
		/// to the number of columns in the header row).
		/// </summary>
		IncorrectNumberOfColumns
	}

	/// <summary>
	/// Indicates the source of equality limits of the slope controls.
	/// </summary>
	internal enum FamilySourceProxy : int
	{
		/// <summary>
		/// Indicates limits is defined by project.
		/// </summary>
		Project = 0,

		/// <summary>
		/// Indicates limits is defined by family.
		/// </summary>
		Family = 1,
	}

	/// <summary>
	/// Represents the fit direction for a Family instance.
	/// </summary>
	internal enum FitDirectionTypeProxy : int
	{
		/// <summary>
		/// Horizontal is 0, so an unset direction reads as Horizontal. There is no member meaning
		/// "no direction".
		/// </summary>
		Horizontal = 0,
		Vertical = 1
	}

	/// <summary>
	/// Reflects the mode that a gbXML export is forced to use. 
	/// </summary>
	internal enum ForceGbxmlExportModeProxy : int
	{
		/// <summary>
		/// Forced by default authority.
		/// </summary>
		Default = 0,
		/// <summary>
		/// Forced by Architecture and Interior Modeling (AIM) authority.
		/// </summary>
		AIM = 1,
		/// <summary>
		/// Forced by Analytical Transmission Format (ATF) authority.
		/// </summary>
		ATF = 2
	}

	/// <summary>
	/// How images in hidden-line views are processed, either as vectors or as rasters.
	/// </summary>
	internal enum HiddenLineViewsTypeProxy : int
	{
		/// <summary> Images are vectorized </summary>
		VectorProcessing = 0,
		/// <summary> Images are rasterized </summary>
		RasterProcessing = 1
	}

	/// <summary>
	/// Horizontal alignment style for the 2D geometry elements, such as 1D/2D tags and 2D model curves.
	/// </summary>
	internal enum HorizontalAlignmentStyleProxy : int
	{
		///<summary>
		///Left alignment style of horizontal element.
		///</summary>
		Left = 0,
		///<summary>
		///Center alignment style of horizontal element.
		///</summary>
		Center,
		///<summary>
		///Right alignment style of horizontal element.
		///</summary>
		Right,
	}
}
