/*
 * create builds one instance and keeps it in a static field. Through the private constructor, it
 * registers that instance in MapOfBridgeCreators under IMacroManagerUIServerBase.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.UI;

internal class IMacroManagerUIServerBridgeCreator : InterfaceBridgeCreator
{
	private static IMacroManagerUIServerBridgeCreator s_bridgeCreator;

	public static void create()
	{
		s_bridgeCreator = new IMacroManagerUIServerBridgeCreator();
	}

	private IMacroManagerUIServerBridgeCreator()
	{
		MapOfBridgeCreators.add(typeof(IMacroManagerUIServerBase), this);
	}
}
