/*
 * kUseDefaultLoad and kBySpaceType share -1, so the members after them run 0 to 3 and
 * kNoOfBaseLoadOnMethods gets 3.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum BaseLoadOnProxy
	{
		kUseDefaultLoad = -1,
		kBySpaceType = -1,
		kUseEnteredLoad,
		kUseCalculatedLoad,
		kUseActualLoad,
		kNoOfBaseLoadOnMethods
	}
}
