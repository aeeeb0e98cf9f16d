/*
 * Two vector orientations: Linear is the zero default and ArcAroundVectorAxis is 1.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal enum AnalysisDisplayStyleVectorOrientationProxy
	{
		Linear,
		ArcAroundVectorAxis
	}
}
