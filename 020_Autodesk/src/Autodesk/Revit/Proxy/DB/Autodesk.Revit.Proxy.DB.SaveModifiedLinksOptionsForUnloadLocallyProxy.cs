/*
 * Two save choices for local unloading: SaveLinks is 0 and DoNotSaveLinks is 1.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum SaveModifiedLinksOptionsForUnloadLocallyProxy
	{
		SaveLinks,
		DoNotSaveLinks
	}
}
