/*
 * Pipe system kinds with explicit, gapped values. Vent is declared last but valued 17, between
 * Sanitary at 16 and DomesticHotWater at 19. Fitting at 28 and Global at 29 match the duct system
 * values.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing
{
	internal enum PipeSystemTypeProxy
	{
		UndefinedSystemType = 0,
		SupplyHydronic = 7,
		ReturnHydronic = 8,
		Sanitary = 16,
		DomesticHotWater = 19,
		DomesticColdWater = 20,
		OtherPipe = 22,
		FireProtectWet = 23,
		FireProtectDry = 24,
		FireProtectPreaction = 25,
		FireProtectOther = 26,
		Fitting = 28,
		Global = 29,
		Vent = 17
	}
}
