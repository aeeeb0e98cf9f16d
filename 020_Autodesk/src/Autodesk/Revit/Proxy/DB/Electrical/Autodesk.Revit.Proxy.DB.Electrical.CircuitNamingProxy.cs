/*
 * Circuit naming schemes with Undefined at -1, then Prefixed at 0 through Customized at 5.
 */
namespace Autodesk.Revit.Proxy.DB.Electrical
{
	internal enum CircuitNamingProxy
	{
		Undefined = -1,
		Prefixed,
		Standard,
		PanelName,
		Phase,
		ProjectSetting,
		Customized
	}
}
