/*
 * Rigid-link options Enabled, Disabled and FromColumn, valued 0 to 2.
 */
namespace Autodesk.Revit.Proxy.DB.Structure
{
	internal enum AnalyticalRigidLinksOptionProxy
	{
		Enabled,
		Disabled,
		FromColumn
	}
}
