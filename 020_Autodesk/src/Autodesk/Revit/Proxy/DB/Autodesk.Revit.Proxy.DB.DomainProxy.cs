/*
 * Five domains numbered 0 to 4, with DomainUndefined as the zero default.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum DomainProxy
	{
		DomainUndefined,
		DomainHvac,
		DomainElectrical,
		DomainPiping,
		DomainCableTrayConduit
	}
}
