/*
 * Vector text choices ShowAll, ShowNone and ShowPredefined, numbered 0 to 2.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal enum AnalysisDisplayStyleVectorTextTypeProxy
	{
		ShowAll,
		ShowNone,
		ShowPredefined
	}
}
