/*
 * Zone HVAC equipment kinds run from Undefined at 0 to VAVBox at 6; 7 and 8 are unused; CAVBox at
 * 9 restarts the count, up to VRFFanCoil at 17.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum ZoneEquipmentHvacTypeProxy
	{
		Undefined,
		ChilledBeamActive,
		FourPipeFanCoil,
		PackagedTerminalAirConditioner,
		PackagedTerminalHeatPump,
		ParallelFanPoweredBox,
		VAVBox,
		CAVBox = 9,
		RadiantPanel,
		SeriesFanPoweredBox,
		UnitHeater,
		UnitVentilator,
		WaterSourceHeatPump,
		ChilledBeamPassive,
		Unconditioned,
		VRFFanCoil
	}
}
