/*
 * Seven joint kinds numbered 0 to 6, with Undefined as the zero default.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum ConnectorJointTypeProxy
	{
		Undefined,
		Flanged,
		Welded,
		Threaded,
		Grooved,
		Glued,
		Soldered
	}
}
