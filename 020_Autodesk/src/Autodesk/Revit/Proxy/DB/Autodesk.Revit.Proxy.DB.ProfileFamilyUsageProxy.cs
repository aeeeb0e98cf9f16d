/*
 * Fourteen profile usages numbered 0 to 13, with Any at 0 and StairSupport at 13.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum ProfileFamilyUsageProxy
	{
		Any,
		WallSweep,
		Reveal,
		Fascia,
		Gutter,
		SlabEdge,
		Railing,
		StairNosing,
		Mullion,
		SlabMetalDeck,
		ContinuousFooting,
		StairTread,
		StairRiser,
		StairSupport
	}
}
