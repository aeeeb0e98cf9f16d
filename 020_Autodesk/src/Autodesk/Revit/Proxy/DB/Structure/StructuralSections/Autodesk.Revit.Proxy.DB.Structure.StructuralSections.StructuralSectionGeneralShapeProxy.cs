/*
 * Thirteen general section shapes numbered 0 to 12, with NotDefined at zero and GeneralLZ at 12.
 */
namespace Autodesk.Revit.Proxy.DB.Structure.StructuralSections
{
	internal enum StructuralSectionGeneralShapeProxy
	{
		NotDefined,
		GeneralI,
		GeneralC,
		GeneralU,
		GeneralLA,
		GeneralW,
		GeneralT,
		GeneralH,
		GeneralS,
		GeneralR,
		GeneralF,
		GeneralCEx,
		GeneralLZ
	}
}
