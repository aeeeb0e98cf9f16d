/*
 * Two numbering options: Default is 0 and Continuous is 1.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal enum CircuitNumberingOptionProxy
	{
		Default,
		Continuous
	}
}
