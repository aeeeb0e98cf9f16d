/*
 * Flow directions Bidirectional, In and Out, valued 0, 1 and 2.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum FlowDirectionTypeProxy
	{
		Bidirectional,
		In,
		Out
	}
}
