/*
 * Seven analytical curve kinds numbered 0 to 6, with RawCurves first.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum AnalyticalCurveTypeProxy
	{
		RawCurves,
		RigidLinkHead,
		RigidLinkTail,
		ActiveCurves,
		ApproximatedCurves,
		BaseCurve,
		AllRigidLinks
	}
}
