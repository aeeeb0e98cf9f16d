/*
 * Declares the internal enumerations of the DB.Analysis proxy namespace: an analysis mode, export
 * options and gbXML codes for schedules, building, condition, opening, service, space and surface
 * types. Nothing here holds state or runs code; the integer values are the whole contract. Most
 * gbXML enums end with a NoOf member whose implicit value equals the count of members numbered
 * from 0. Several also put "none" or "customize" entries at negative values, which fall outside
 * that count.
 */
using System.Windows;

namespace Autodesk.Revit.Proxy
{
	namespace DB
	{
		namespace Analysis
		{
			/// <summary>
			/// The value 1 has no member, so RoomsOrSpaces is 3 and default(AnalysisModeProxy) is
			/// BuildingElements.
			/// </summary>
			internal enum AnalysisModeProxy
			{
				BuildingElements = 0,
				ConceptualMassesAndBuildingElements = 2,
				RoomsOrSpaces = 3
			}

			/// <summary>
			/// NoOfOperatingScheduleEnums lands on 11, the number of schedules from
			/// DefaultOperatingSchedule (0) to Worship (10), so it can bound a loop without being a
			/// schedule itself.
			/// </summary>
			internal enum gbXMLBuildingOperatingScheduleProxy
			{
				DefaultOperatingSchedule,
				TwentyFourHourSevenDayFacility,
				TwentyFourHourHourSixDayFacility,
				TwentyFourHourHourFiveDayFacility,
				TwelveHourSevenDayFacility,
				TwelveHourSixDayFacility,
				TwelveHourFiveDayFacility,
				KindergartenThruTwelveGradeSchool,
				YearRoundSchool,
				TheaterPerformingArts,
				Worship,
				NoOfOperatingScheduleEnums
			}

			/// <summary>
			/// CustomizeBuildingType (-2) and NoBuildingType (-1) sit below the counted range.
			/// AutomotiveFacility starts at 0 and Workshop ends at 32, so NoOfBuildingTypes is 33
			/// and leaves out the two negative entries.
			/// </summary>
			internal enum gbXMLBuildingTypeProxy
			{
				CustomizeBuildingType = -2,
				NoBuildingType = -1,
				AutomotiveFacility,
				ConventionCenter,
				Courthouse,
				DiningBarLoungeOrLeisure,
				DiningCafeteriaFastFood,
				DiningFamily,
				Dormitory,
				ExerciseCenter,
				FireStation,
				Gymnasium,
				HospitalOrHealthcare,
				Hotel,
				Library,
				Manufacturing,
				Motel,
				MotionPictureTheatre,
				MultiFamily,
				Museum,
				Office,
				ParkingGarage,
				Penitentiary,
				PerformingArtsTheater,
				PoliceStation,
				PostOffice,
				ReligiousBuilding,
				Retail,
				SchoolOrUniversity,
				SingleFamily,
				SportsArena,
				TownHall,
				Transportation,
				Warehouse,
				Workshop,
				NoOfBuildingTypes
			}

			/// <summary>
			/// NoConditionType is -1, so default(gbXMLConditionTypeProxy) is Heated.
			/// NoOfConditionTypes is 6, counting Heated through NaturallyVentedOnly.
			/// </summary>
			internal enum gbXMLConditionTypeProxy
			{
				NoConditionType = -1,
				Heated,
				Cooled,
				HeatedAndCooled,
				Unconditioned,
				Vented,
				NaturallyVentedOnly,
				NoOfConditionTypes
			}

			/// <summary>
			/// UseFunctionParameter is 0, so it is what an unset value of this type reads as.
			/// </summary>
			internal enum gbXMLExportBuildingEnvelopeProxy
			{
				UseFunctionParameter,
				IdentifyExteriorElements
			}

			internal enum gbXMLExportComplexityProxy
			{
				Simple,
				SimpleWithShadingSurfaces,
				Complex,
				ComplexWithShadingSurfaces,
				ComplexWithMullionsAndShadingSurfaces
			}

			/// <summary>
			/// Openings are numbered 0 to 6, so NoOfOpeningTypes is 7 and FixedWindow is the
			/// default.
			/// </summary>
			internal enum gbXMLOpeningTypeProxy
			{
				FixedWindow,
				OperableWindow,
				FixedSkylight,
				OperableSkylight,
				SlidingDoor,
				NonSlidingDoor,
				OpeningAir,
				NoOfOpeningTypes
			}

			/// <summary>
			/// NoServiceType is -1, and the 28 service types run from CentralHeatingRadiators at 0
			/// to SplitSystemsWithMechanicalVentilationWithCooling at 27, which gives
			/// NoOfServiceTypes the value 28.
			/// </summary>
			internal enum gbXMLServiceTypeProxy
			{
				NoServiceType = -1,
				CentralHeatingRadiators,
				CentralHeatingConvectors,
				CentralHeatingRadiantFloor,
				CentralHeatingHotAir,
				OtherRoomHeater,
				RadiantHeaterFlue,
				RadiantHeaterNoFlue,
				RadiantHeaterMultiburner,
				ForcedConvectionHeaterFlue,
				ForcedConvectionHeaterNoFlue,
				VAVSingleDuct,
				VAVDualDuct,
				VAVIndoorPackagedCabinet,
				VAVTerminalReheat,
				FanCoilSystem,
				InductionSystem,
				ConstantVolumeFixedOA,
				ConstantVolumeVariableOA,
				ConstantVolumeTerminalReheat,
				MultizoneHotDeckColdDeck,
				ConstantVolumeDualDuct,
				RadiantCooledCeilings,
				ActiveChilledBeams,
				WaterLoopHeatPump,
				VariableRefrigerantFlow,
				SplitSystemsWithNaturalVentilation,
				SplitSystemsWithMechanicalVentilation,
				SplitSystemsWithMechanicalVentilationWithCooling,
				NoOfServiceTypes
			}

			/// <summary>
			/// As with building types, the two negative entries are outside the counted range.
			/// NoOfSpaceTypes equals the number of members from ActiveStorage (0) through
			/// WorshipPulpitChoirReligious, so inserting a member anywhere in that run shifts every
			/// later value and the count.
			/// </summary>
			internal enum gbXMLSpaceTypeProxy
			{
				CustomizeSpaceType = -2,
				NoSpaceType = -1,
				ActiveStorage,
				ActiveStorageHospitalOrHealthcare,
				AirOrTrainOrBusBaggageArea,
				AirportConcourse,
				AtriumEachAdditionalFloor,
				AtriumFirstThreeFloors,
				AudienceOrSeatingAreaPenitentiary,
				AudienceOrSeatingAreaExerciseCenter,
				AudienceOrSeatingAreaGymnasium,
				AudienceOrSeatingAreaSportsArena,
				AudienceOrSeatingAreaConventionCenter,
				AudienceOrSeatingAreaMotionPictureTheatre,
				AudienceOrSeatingAreaPerformingArtsTheatre,
				AudienceOrSeatingAreaReligious,
				AudienceOrSeatingAreaPoliceOrFireStations,
				AudienceOrSeatingAreaCourtHouse,
				AudienceOrSeatingAreaAuditorium,
				BankCustomerArea,
				BankingActivityAreaOffice,
				BarberAndBeautyParlor,
				CardFileAndCataloguingLibrary,
				ClassroomOrLectureOrTrainingPenitentiary,
				ClassroomOrLectureOrTraining,
				ConfinementCellsPenitentiary,
				ConfinementCellsCourtHouse,
				ConferenceMeetingOrMultipurpose,
				CorridorOrTransition,
				CorridorOrTransitionManufacturingFacility,
				CorridorsWithPatientWaitingExamHospitalOrHealthcare,
				CourtSportsAreaSportsArena,
				CourtroomCourtHouse,
				DepartmentStoreSalesAreaRetail,
				DetailedManufacturingFacility,
				DiningArea,
				DiningAreaHotel,
				DiningAreaFamilyDining,
				DiningAreaLoungeOrLeisureDining,
				DiningAreaMotel,
				DiningAreaTransportation,
				DiningAreaPenitentiary,
				DiningAreaCivilServices,
				DormitoryBedroom,
				DormitoryStudyHall,
				DressingOrLockerOrFittingRoomGymnasium,
				DressingOrLockerOrFittingRoomCourtHouse,
				DressingOrLockerOrFittingRoomPerformingArtsTheatre,
				DressingOrLockerOrFittingRoomAuditorium,
				DressingOrLockerOrFittingRoomExerciseCenter,
				ElectricalOrMechanical,
				ElevatorLobbies,
				EmergencyHospitalOrHealthcare,
				EquipmentRoomManufacturingFacility,
				ExamOrTreatmentHospitalOrHealthcare,
				ExerciseAreaExerciseCenter,
				ExerciseAreaGymnasium,
				ExhibitSpaceConventionCenter,
				FellowshipHallReligiousBuildings,
				FineMaterialWarehouse,
				FineMerchandiseSalesAreaRetail,
				FireStationEngineRoomPoliceOrFireStation,
				FoodPreparation,
				GarageServiceOrRepairAutomotiveFacility,
				GeneralHighBayManufacturingFacility,
				GeneralLowBayManufacturingFacility,
				GeneralExhibitionMuseum,
				HospitalNurseryHospitalOrHealthcare,
				HospitalOrMedicalSuppliesHospitalOrHealthcare,
				HospitalOrRadiologyHospitalOrHealthcare,
				HotelOrConferenceCenterConferenceOrMeeting,
				InactiveStorage,
				JudgesChambersCourtHouse,
				LaboratoryOffice,
				LaundryIroningAndSorting,
				LaundryWashingHospitalOrHealthcare,
				LibraryAudioVisualLibraryAudioVisual,
				LivingQuartersDormitory,
				LivingQuartersMotel,
				LivingQuartersHotel,
				Lobby,
				LobbyReligiousBuildings,
				LobbyMotionPictureTheatre,
				LobbyAuditorium,
				LobbyPerformingArtsTheatre,
				LobbyPostOffice,
				LobbyHotel,
				LoungeOrRecreation,
				MallConcourseSalesAreaRetail,
				MassMerchandisingSalesAreaRetail,
				MediumOrBulkyMaterialWarehouse,
				MerchandisingSalesAreaRetail,
				MuseumAndGalleryStorage,
				NurseStationHospitalOrHealthcare,
				OfficeEnclosed,
				OfficeOpenPlan,
				OfficeCommonActivityAreasInactiveStorage,
				OperatingRoomHospitalOrHealthcare,
				OtherTelevisedPlayingAreaSportsArena,
				ParkingAreaAttendantOnlyParkingGarage,
				ParkingAreaPedestrianParkingGarage,
				PatientRoomHospitalOrHealthcare,
				PersonalServicesSalesAreaRetail,
				PharmacyHospitalOrHealthcare,
				PhysicalTherapyHospitalOrHealthcare,
				PlayingAreaGymnasium,
				Plenum,
				PoliceStationLaboratoryPoliceOrFireStations,
				PublicAndStaffLoungeHospitalOrHealthcare,
				ReadingAreaLibrary,
				ReceptionOrWaitingTransportation,
				ReceptionOrWaitingMotel,
				ReceptionOrWaitingHotel,
				RecoveryHospitalOrHealthcare,
				RestorationMuseum,
				Restrooms,
				RingSportsAreaSportsArena,
				ServerRoom,
				SleepingQuartersPoliceOrFireStation,
				SortingAreaPostOffice,
				SpecialtyStoreSalesAreaRetail,
				StacksLibrary,
				StairsInactive,
				Stairway,
				SupermarketSalesAreaRetail,
				TerminalTicketCounterTransportation,
				WorkshopWorkshop,
				WorshipPulpitChoirReligious,
				NoOfSpaceTypes
			}

			/// <summary>
			/// Surfaces run from InteriorWall at 0 to SlabOnGrade at 12, so NoOfSurfaceTypes is 13.
			/// Inserting a member before the end renumbers every surface after it.
			/// </summary>
			internal enum gbXMLSurfaceTypeProxy
			{
				InteriorWall,
				ExteriorWall,
				Roof,
				InteriorFloor,
				ExposedFloor,
				Shade,
				UndergroundWall,
				UndergroundSlab,
				Ceiling,
				SurfaceAir,
				UndergroundCeiling,
				RaisedFloor,
				SlabOnGrade,
				NoOfSurfaceTypes
			}
		}
	}
}
