/*
 * Linked-file states with Invalid at -1, then Loaded at 0 through LocallyUnloaded at 6.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum LinkedFileStatusProxy
	{
		Invalid = -1,
		Loaded,
		Unloaded,
		Imported,
		NotFound,
		CanBeUpgraded,
		InClosedWorkset,
		LocallyUnloaded
	}
}
