/*
 * Registers one ITransactionFinalizerBridgeCreator for the ITransactionFinalizerBase type in
 * MapOfBridgeCreators. create() constructs this instance and keeps it in s_bridgeCreator.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.Proxy.DB;

internal class ITransactionFinalizerBridgeCreator : InterfaceBridgeCreator
{
    public static void create()
    {
        s_bridgeCreator = new ITransactionFinalizerBridgeCreator();
    }

    private ITransactionFinalizerBridgeCreator()
    {
        MapOfBridgeCreators.add(typeof(ITransactionFinalizerBase), this);
    }

    private static ITransactionFinalizerBridgeCreator s_bridgeCreator;
}
