/*
 * Calculation levels: All is -1, which has every bit set, while Flow at 1, Volume at 2 and
 * Performance at 4 each hold a single bit.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum SystemCalculationLevelProxy
	{
		All = -1,
		None,
		Flow,
		Volume,
		Performance = 4
	}
}
