/*
 * Six connector domains numbered 0 to 5, with Undefined as the zero default.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum ConnectorDomainTypeProxy
	{
		Undefined,
		Hvac,
		Electrical,
		Piping,
		CableTrayConduit,
		StructuralAnalytical
	}
}
