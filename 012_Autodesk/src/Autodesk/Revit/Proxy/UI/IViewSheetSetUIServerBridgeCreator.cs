/*
 * create() builds one instance and keeps it in a static field. The private constructor registers
 * that instance in MapOfBridgeCreators under typeof(IViewSheetSetUIServerBase).
 */
using Autodesk.Revit.Proxy.UI;

namespace Autodesk.Revit.Proxy.UI;

internal class IViewSheetSetUIServerBridgeCreator : InterfaceBridgeCreator
{
	private static IViewSheetSetUIServerBridgeCreator s_bridgeCreator;

	public unsafe static void create()
	{
		s_bridgeCreator = new IViewSheetSetUIServerBridgeCreator();
	}

	private unsafe IViewSheetSetUIServerBridgeCreator()
	{
		MapOfBridgeCreators.add(typeof(IViewSheetSetUIServerBase), this);
	}
}
