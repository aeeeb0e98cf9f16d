/*
 * Load classifications Undefined, Power, Lighting and Hvac, numbered 0 to 3.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal enum LoadClassificationProxy
	{
		Undefined,
		Power,
		Lighting,
		Hvac
	}
}
