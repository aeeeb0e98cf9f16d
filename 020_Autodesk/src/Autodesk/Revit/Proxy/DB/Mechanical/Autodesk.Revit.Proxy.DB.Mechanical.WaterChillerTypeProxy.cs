/*
 * Chiller kinds: AirCooled is 0 and WaterCooled is 1.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum WaterChillerTypeProxy
	{
		AirCooled,
		WaterCooled
	}
}
