/*
 * create builds one instance and keeps it in a static field. Through the private constructor, it
 * registers that instance in MapOfBridgeCreators under IRevisionsOnSheetUIServerBase.
 */
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.UI;

internal class IRevisionsOnSheetUIServerBridgeCreator : InterfaceBridgeCreator
{
	private static IRevisionsOnSheetUIServerBridgeCreator s_bridgeCreator;

	public static void create()
	{
		s_bridgeCreator = new IRevisionsOnSheetUIServerBridgeCreator();
	}

	private IRevisionsOnSheetUIServerBridgeCreator()
	{
		MapOfBridgeCreators.add(typeof(IRevisionsOnSheetUIServerBase), this);
	}
}
