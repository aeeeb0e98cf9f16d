/*
 * Ten directions numbered 0 to 9, with Vertical at zero and Z at 9.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum AnalyticalDirectionProxy
	{
		Vertical,
		VerticalTop,
		VerticalBottom,
		Horizontal,
		HorizontalStart,
		HorizontalEnd,
		Any,
		X,
		Y,
		Z
	}
}
