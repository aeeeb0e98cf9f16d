/*
 * Calling create() builds a creator and keeps it in s_bridgeCreator; its private constructor
 * registers it in MapOfBridgeCreators keyed by typeof(IExternalResourceServerInternalBase).
 */
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.Proxy.DB;

internal class IExternalResourceServerInternalBridgeCreator : InterfaceBridgeCreator
{
    private static IExternalResourceServerInternalBridgeCreator s_bridgeCreator;

    static IExternalResourceServerInternalBridgeCreator()
	{
    }

    private IExternalResourceServerInternalBridgeCreator()
    {
        MapOfBridgeCreators.add(typeof(IExternalResourceServerInternalBase), this);
    }

    public static void create()
    {
        s_bridgeCreator = new IExternalResourceServerInternalBridgeCreator();
    }
}
