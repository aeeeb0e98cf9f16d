/*
 * Four severities, from None at 0 up to DocumentCorruption at 3.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum FailureSeverityProxy
	{
		None,
		Warning,
		Error,
		DocumentCorruption
	}
}
