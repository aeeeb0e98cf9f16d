/*
 * Vector placement relative to a data point: ToDataPoint is 0 and FromDataPoint is 1.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal enum AnalysisDisplayStyleVectorPositionProxy
	{
		ToDataPoint,
		FromDataPoint
	}
}
