/*
 * Five loop kinds numbered 0 to 4, with All as zero.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum AnalyticalLoopTypeProxy
	{
		All,
		External,
		Internal,
		Filled,
		Void
	}
}
