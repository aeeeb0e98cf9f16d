/*
 * Duct system kinds valued 0 to 4, plus Fitting at 28 and Global at 29.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum DuctSystemTypeProxy
	{
		UndefinedSystemType = 0,
		SupplyAir = 1,
		ReturnAir = 2,
		ExhaustAir = 3,
		OtherAir = 4,
		Fitting = 28,
		Global = 29
	}
}
