/*
 * Wiring kinds: Arc is 0 and Chamfer is 1.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal enum WiringTypeProxy
	{
		Arc,
		Chamfer
	}
}
