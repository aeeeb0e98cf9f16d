/*
 * Names seven outcomes of a parameter download; Success is the zero default.
 */
namespace Autodesk.Revit.Proxy.DB;

internal enum ParameterDownloadStatusProxy
{
	Success,
	AccessDenied,
	NotFound,
	NetworkError,
	ServerError,
	Unauthenticated,
	BadRequest
}
