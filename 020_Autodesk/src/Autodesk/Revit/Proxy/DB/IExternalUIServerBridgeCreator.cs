/*
 * create() constructs a creator and stores it in s_bridgeCreator; its constructor registers it in
 * MapOfBridgeCreators keyed by typeof(IExternalUIServerBase).
 */
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB;

internal class IExternalUIServerBridgeCreator : InterfaceBridgeCreator
{
    private static IExternalUIServerBridgeCreator s_bridgeCreator;

    static IExternalUIServerBridgeCreator()
	{
    }

    private IExternalUIServerBridgeCreator()
    {
        MapOfBridgeCreators.add(typeof(IExternalUIServerBase), this);
    }

    public static void create()
    {
        s_bridgeCreator = new IExternalUIServerBridgeCreator();
    }
}
