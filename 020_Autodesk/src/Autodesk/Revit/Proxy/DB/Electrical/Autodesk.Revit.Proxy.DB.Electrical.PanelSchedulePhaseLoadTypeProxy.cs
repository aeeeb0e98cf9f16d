/*
 * Seven phase-load layouts numbered 0 to 6 by declaration order, with NoLoadInformation as the
 * zero default.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal enum PanelSchedulePhaseLoadTypeProxy
	{
		NoLoadInformation,
		LoadsByPhaseInSplitColumns,
		MirroredPhaseColumns,
		LoadsByPhaseInSharedColumns,
		LoadsByPhase,
		TotalLoadOnlyPerCircuit,
		SeperatePhaseLoadsPerCircuit
	}
}
