/*
 * Four support kinds numbered 0 to 3, with UnknownSupport as zero.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum AnalyticalSupportTypeProxy
	{
		UnknownSupport,
		PointSupport,
		CurveSupport,
		SurfaceSupport
	}
}
