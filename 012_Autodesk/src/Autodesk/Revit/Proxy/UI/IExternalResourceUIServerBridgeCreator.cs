/*
 * create builds one instance and keeps it in a static field. Through the private constructor, it
 * registers that instance in MapOfBridgeCreators under IExternalResourceUIServerBase.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.UI;

internal class IExternalResourceUIServerBridgeCreator : InterfaceBridgeCreator
{
	private static IExternalResourceUIServerBridgeCreator s_bridgeCreator;

	public static void create()
	{
		s_bridgeCreator = new IExternalResourceUIServerBridgeCreator();
	}

	private IExternalResourceUIServerBridgeCreator()
	{
		MapOfBridgeCreators.add(typeof(IExternalResourceUIServerBase), this);
	}
}
