/*
 * When create() is called, registers a bridge creator for IExternalResourceServerBase in
 * MapOfBridgeCreators and keeps the instance in a static field.
 */
using Autodesk.Revit.Proxy.DB.ExternalService;

namespace Autodesk.Revit.Proxy.DB;

internal unsafe class IExternalResourceServerBridgeCreator : InterfaceBridgeCreator
{
    private static IExternalResourceServerBridgeCreator s_bridgeCreator;

    public static void create()
    {
        s_bridgeCreator = new IExternalResourceServerBridgeCreator();
    }

    private IExternalResourceServerBridgeCreator()
    {
        MapOfBridgeCreators.@add(typeof(IExternalResourceServerBase), this);
    }
}
