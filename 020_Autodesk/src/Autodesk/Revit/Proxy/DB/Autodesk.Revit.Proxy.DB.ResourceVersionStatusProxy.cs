/*
 * Resource version states Current, OutOfDate and Unknown, valued 0 to 2.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum ResourceVersionStatusProxy
	{
		Current,
		OutOfDate,
		Unknown
	}
}
