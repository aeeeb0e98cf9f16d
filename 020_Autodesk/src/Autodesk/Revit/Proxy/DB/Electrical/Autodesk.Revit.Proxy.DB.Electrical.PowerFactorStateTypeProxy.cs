/*
 * Power-factor states: Leading is 0 and Lagging is 1.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal enum PowerFactorStateTypeProxy
	{
		Leading,
		Lagging
	}
}
