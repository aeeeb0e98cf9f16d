/*
 * Connector genders Undefined, Male and Female, valued 0, 1 and 2.
 */
namespace Autodesk.Revit.Proxy.DB
{
	internal enum ConnectorGenderTypeProxy
	{
		Undefined,
		Male,
		Female
	}
}
