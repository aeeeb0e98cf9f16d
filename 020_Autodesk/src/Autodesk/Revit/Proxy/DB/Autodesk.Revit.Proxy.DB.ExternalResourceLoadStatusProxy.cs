/*
 * Six resource-load outcomes numbered 0 to 5: Success is 0 and Failure is 1.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum ExternalResourceLoadStatusProxy
	{
		Success,
		Failure,
		Uninitialized,
		ResourceAlreadyCurrent,
		CannotFindServer,
		ServerThrewException
	}
}
