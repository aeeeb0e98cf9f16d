/*
 * Circuit kinds Circuit, Spare and Space, valued 0, 1 and 2.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal enum CircuitTypeProxy
	{
		Circuit,
		Spare,
		Space
	}
}
