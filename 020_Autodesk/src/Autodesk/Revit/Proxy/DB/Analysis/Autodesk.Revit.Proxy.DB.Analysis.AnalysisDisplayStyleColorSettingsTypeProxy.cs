/*
 * Two color-settings choices: GradientColor is 0 and SolidColorRanges is 1, numbered by
 * declaration order.
 */
namespace Autodesk.Revit.Proxy.DB.Analysis
{
	internal enum AnalysisDisplayStyleColorSettingsTypeProxy
	{
		GradientColor,
		SolidColorRanges
	}
}
