/*
 * Four path kinds numbered 0 to 3, with Relative as the zero default.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum PathTypeProxy
	{
		Relative,
		Absolute,
		Server,
		Content
	}
}
