/*
 * Equipment classes with only two members: None at 0 and Pump at 5.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum EquipmentClassificationProxy
	{
		None,
		Pump = 5
	}
}
