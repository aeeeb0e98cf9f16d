/*
 * Two load-operation kinds: Automatic is 0 and Explicit is 1.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum LoadOperationTypeProxy
	{
		Automatic,
		Explicit
	}
}
