/*
 * Gives the two hook orientations opposite signs, so negating one yields the other.
 */
namespace Autodesk.Revit.Proxy.DB.Structure;

internal enum RebarHookOrientationProxy
{
	Left = 1,
	Right = -1
}
