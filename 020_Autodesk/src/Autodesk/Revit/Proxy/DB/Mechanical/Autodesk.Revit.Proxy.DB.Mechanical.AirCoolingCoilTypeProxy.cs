/*
 * Cooling coil kinds None, ChilledWater and DirectExpansion, valued 0 to 2.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum AirCoolingCoilTypeProxy
	{
		None,
		ChilledWater,
		DirectExpansion
	}
}
