/*
 * Three diagram text-label choices numbered 0 to 2, using the same scheme as the fence choices.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal enum AnalysisDisplayStyleDiagramTextLabelTypeProxy
	{
		ShowAll,
		ShowNone,
		ShowPredefined
	}
}
