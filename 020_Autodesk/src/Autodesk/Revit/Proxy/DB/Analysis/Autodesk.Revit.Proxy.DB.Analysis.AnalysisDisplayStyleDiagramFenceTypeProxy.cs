/*
 * Three diagram-fence display choices: ShowAll is 0, ShowNone is 1 and ShowPredefined is 2.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal enum AnalysisDisplayStyleDiagramFenceTypeProxy
	{
		ShowAll,
		ShowNone,
		ShowPredefined
	}
}
