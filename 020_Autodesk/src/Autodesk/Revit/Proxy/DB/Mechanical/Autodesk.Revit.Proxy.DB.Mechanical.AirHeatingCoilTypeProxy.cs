/*
 * Four heating coil kinds numbered 0 to 3, with None as zero.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum AirHeatingCoilTypeProxy
	{
		None,
		ElectricResistance,
		Furnace,
		HotWater
	}
}
