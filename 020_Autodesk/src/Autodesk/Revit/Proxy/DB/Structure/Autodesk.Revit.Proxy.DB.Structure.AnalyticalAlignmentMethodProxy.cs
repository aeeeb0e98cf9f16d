/*
 * Four alignment methods numbered 0 to 3, with AutoDetect as zero.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum AnalyticalAlignmentMethodProxy
	{
		AutoDetect,
		Projection,
		ManuallyAdjusted,
		Varies
	}
}
