/*
 * Fourteen projection kinds numbered 0 to 13; Invalid sits at 6, not at zero, so a default value
 * means Top.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum AnalyticalProjectionTypeProxy
	{
		Top,
		Center,
		Bottom,
		SideOne,
		SideTwo,
		AutoDetect,
		Invalid,
		SketchCurve,
		DatumPlane,
		NotApplicable,
		Default,
		CenterOfCore,
		LocationLine,
		Varies
	}
}
