/*
 * Flow states with MultiValues at -1, then Laminar at 0, Transition at 1 and Turbulent at 2.
 */
namespace Autodesk.Revit.Proxy.DB.Plumbing
{
	internal enum PipeFlowStateProxy
	{
		MultiValues = -1,
		LaminarState,
		TransitionState,
		TurbulentState
	}
}
