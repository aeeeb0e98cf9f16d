/*
 * Three text-label choices for deformed shapes, numbered 0 to 2 in declaration order.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal enum AnalysisDisplayStyleDeformedShapeTextLabelTypeProxy
	{
		ShowAll,
		ShowNone,
		ShowPredefined
	}
}
