/*
 * Zone equipment behaviors: OnePerSpace is 0 and GroupSpaces is 1.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum ZoneEquipmentBehaviorProxy
	{
		OnePerSpace,
		GroupSpaces
	}
}
