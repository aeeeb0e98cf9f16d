/*
 * create builds one instance and keeps it in a static field. Through the private constructor, it
 * registers that instance in MapOfBridgeCreators under ISiteLinkerUIServerBase.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.UI;

internal class ISiteLinkerUIServerBridgeCreator : InterfaceBridgeCreator
{
	private static ISiteLinkerUIServerBridgeCreator s_bridgeCreator;

	public static void create()
	{
		s_bridgeCreator = new ISiteLinkerUIServerBridgeCreator();
	}

	private ISiteLinkerUIServerBridgeCreator()
	{
		MapOfBridgeCreators.add(typeof(ISiteLinkerUIServerBase), this);
	}
}
