/*
 * Support priorities valued from UnknownPriority at 0 to FourthHigestPriority at 4.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum AnalyticalSupportPriorityProxy
	{
		UnknownPriority,
		HighestPriority,
		SecondHighestPriority,
		ThirdHighestPriority,
		FourthHigestPriority
	}
}
