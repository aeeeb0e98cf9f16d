/*
 * Six structural kinds numbered 0 to 5, with NonStructural as zero.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum StructuralTypeProxy
	{
		NonStructural,
		Beam,
		Brace,
		Column,
		Footing,
		UnknownFraming
	}
}
