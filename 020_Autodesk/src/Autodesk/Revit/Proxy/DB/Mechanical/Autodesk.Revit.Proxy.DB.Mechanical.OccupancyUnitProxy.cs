/*
 * UseDefaultValues and BySpaceType share -1; NumberOfPeople is 0 and AreaPerPerson is 1.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum OccupancyUnitProxy
	{
		UseDefaultValues = -1,
		BySpaceType = -1,
		NumberOfPeople,
		AreaPerPerson
	}
}
