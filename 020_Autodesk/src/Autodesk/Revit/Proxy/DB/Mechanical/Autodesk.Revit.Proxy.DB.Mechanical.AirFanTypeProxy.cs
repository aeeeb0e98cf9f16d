/*
 * Fan kinds: ConstantVolume is 0 and VariableVolume is 1.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum AirFanTypeProxy
	{
		ConstantVolume,
		VariableVolume
	}
}
