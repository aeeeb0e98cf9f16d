/*
 * Profile shapes with Invalid at -1, so Round takes the zero default and Oval is 2.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum ConnectorProfileTypeProxy
	{
		Invalid = -1,
		Round,
		Rectangular,
		Oval
	}
}
