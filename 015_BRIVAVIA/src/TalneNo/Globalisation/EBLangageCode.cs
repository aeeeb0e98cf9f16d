using System.Resources;

namespace TalneNo.Globalisation
{
	/// <summary>Must match the ValueID in the dropdown menu of user preferences.</summary>
	public enum EBLangageCode
	{
		/// <summary>
		/// Member order gives the numeric values 0 to 4, which must match the ValueID entries of
		/// the preferences dropdown.
		/// </summary>
		kEnglish,
		kFrench,
		kSpanish,
		kItalian,
		kGerman
	}
}
