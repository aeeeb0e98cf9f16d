/*
 * Section kinds with None at -1, so Header is 0 and Footer is 3.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum SectionTypeProxy
	{
		None = -1,
		Header,
		Body,
		Summary,
		Footer
	}
}
