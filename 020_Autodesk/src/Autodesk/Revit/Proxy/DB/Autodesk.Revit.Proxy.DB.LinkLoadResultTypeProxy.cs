/*
 * Link load results numbered 0 to 10; 11 is skipped, so CouldNotChangeViewReference is 12 and
 * UsedExisting is 13.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum LinkLoadResultTypeProxy
	{
		Uninitialized,
		LinkLoaded,
		LinkNotFound,
		LinkNotOpenable,
		LinkOpenAsHost,
		SameModelAsHost,
		SameCentralModelAsHost,
		LinkNotLoadedOtherError,
		LinkMayBeUpgraded,
		ExternalServerMissing,
		LinkExists,
		CouldNotChangeViewReference = 12,
		UsedExisting
	}
}
