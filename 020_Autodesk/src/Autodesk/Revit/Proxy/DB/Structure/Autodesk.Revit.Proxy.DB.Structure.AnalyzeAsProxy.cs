/*
 * Analysis kinds run from Hanger at 0 to SlabOnGrade at 5; 6 is unused; NotForAnalysis at 7
 * restarts the count, up to GravityLateral at 10.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum AnalyzeAsProxy
	{
		Hanger,
		Gravity,
		Lateral,
		SlabOneWay,
		Mat,
		SlabOnGrade,
		NotForAnalysis = 7,
		NotApplicable,
		SlabTwoWay,
		GravityLateral
	}
}
