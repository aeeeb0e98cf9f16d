/*
 * create builds one instance and keeps it in a static field. Through the private constructor, it
 * registers that instance in MapOfBridgeCreators under IExtendedPropertiesUIServerBase.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.UI;

internal class IExtendedPropertiesUIServerBridgeCreator : InterfaceBridgeCreator
{
	private static IExtendedPropertiesUIServerBridgeCreator s_bridgeCreator;

	public static void create()
	{
		s_bridgeCreator = new IExtendedPropertiesUIServerBridgeCreator();
	}

	private IExtendedPropertiesUIServerBridgeCreator()
	{
		MapOfBridgeCreators.add(typeof(IExtendedPropertiesUIServerBase), this);
	}
}
