/*
 * Five connection-behavior choices numbered 0 to 4, with Exclude as the zero default.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum AutomaticConnectionBehaviorTypeProxy
	{
		Exclude,
		Active,
		Forced,
		Accepting,
		Full
	}
}
