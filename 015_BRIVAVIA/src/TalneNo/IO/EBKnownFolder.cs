using Microsoft.Win32;

namespace TalneNo.IO
{
	/// <summary>Specify a known folder. This folder is System dependant.</summary>
	public enum EBKnownFolder
	{
		/// <summary>
		/// Names of the per-user folders that can be resolved; the real paths depend on the system.
		/// </summary>
		Contacts,
		Desktop,
		Documents,
		Downloads,
		Favorites,
		Links,
		Music,
		Pictures,
		SavedGames,
		SavedSearches,
		Videos
	}
}
