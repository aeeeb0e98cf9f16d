/*
 * create builds one instance and keeps it in a static field. Through the private constructor, it
 * registers that instance in MapOfBridgeCreators under IIFCEntityTreeUIServerBase.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.UI;

internal class IIFCEntityTreeUIServerBridgeCreator : InterfaceBridgeCreator
{
	private static IIFCEntityTreeUIServerBridgeCreator s_bridgeCreator;

	public static void create()
	{
		s_bridgeCreator = new IIFCEntityTreeUIServerBridgeCreator();
	}

	private IIFCEntityTreeUIServerBridgeCreator()
	{
		MapOfBridgeCreators.add(typeof(IIFCEntityTreeUIServerBase), this);
	}
}
