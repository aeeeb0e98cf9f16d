/*
 * Five water-loop kinds numbered 0 to 4, with Undefined as zero.
 */
namespace Autodesk.Revit.Proxy.DB.Mechanical
{
	internal enum WaterLoopTypeProxy
	{
		Undefined,
		ChilledWater,
		CondenserWater,
		HotWater,
		VRF
	}
}
