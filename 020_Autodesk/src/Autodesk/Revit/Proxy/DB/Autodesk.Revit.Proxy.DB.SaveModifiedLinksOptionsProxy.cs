/*
 * Save choices that match the unload-locally choices at 0 and 1, plus DisableSharedPositioning at
 * 2.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum SaveModifiedLinksOptionsProxy
	{
		SaveLinks,
		DoNotSaveLinks,
		DisableSharedPositioning
	}
}
