/*
 * Six arrowhead-scale choices numbered 0 to 5, with NoScaling at 0 and NoArrow at 5.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal enum AnalysisDisplayStyleVectorArrowheadScaleProxy
	{
		NoScaling,
		Length5Percent,
		Length10Percent,
		Length15Percent,
		Length20Percent,
		NoArrow
	}
}
