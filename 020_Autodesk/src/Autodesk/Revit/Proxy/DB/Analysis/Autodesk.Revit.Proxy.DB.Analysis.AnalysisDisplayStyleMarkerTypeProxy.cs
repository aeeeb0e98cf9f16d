/*
 * Three marker shapes: Circle is 0, Square is 1 and Triangle is 2, so a default value means
 * Circle.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal enum AnalysisDisplayStyleMarkerTypeProxy
	{
		Circle,
		Square,
		Triangle
	}
}
