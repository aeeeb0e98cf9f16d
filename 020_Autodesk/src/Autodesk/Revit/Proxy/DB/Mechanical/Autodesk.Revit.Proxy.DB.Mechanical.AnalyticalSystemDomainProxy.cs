/*
 * Two analytical system domains: WaterLoop is 0 and AirSystem is 1.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum AnalyticalSystemDomainProxy
	{
		WaterLoop,
		AirSystem
	}
}
