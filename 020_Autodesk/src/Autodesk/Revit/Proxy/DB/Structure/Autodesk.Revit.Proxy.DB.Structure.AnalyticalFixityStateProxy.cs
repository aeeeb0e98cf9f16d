/*
 * Fixity states Fixed, Released and Spring, valued 0, 1 and 2.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum AnalyticalFixityStateProxy
	{
		Fixed,
		Released,
		Spring
	}
}
