/*
 * Registers one ISingleServerServiceBridgeCreator for the ISingleServerServiceBase type in
 * MapOfBridgeCreators. create() builds this instance and stores it in s_bridgeCreator.
 */
namespace Autodesk.Revit.Proxy.DB.ExternalService;

internal class ISingleServerServiceBridgeCreator : InterfaceBridgeCreator
{
    public static void create()
    {
        s_bridgeCreator = new ISingleServerServiceBridgeCreator();
    }

    private ISingleServerServiceBridgeCreator()
    {
        MapOfBridgeCreators.add(typeof(ISingleServerServiceBase), this);
    }

    private static ISingleServerServiceBridgeCreator s_bridgeCreator;
}
