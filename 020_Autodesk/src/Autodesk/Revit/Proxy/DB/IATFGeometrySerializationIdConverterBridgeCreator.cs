/*
 * Registers a bridge creator for IATFGeometrySerializationIdConverterBase in MapOfBridgeCreators;
 * create() builds the instance, its constructor registers it, and the static field keeps it
 * referenced.
 */
using InvalidObjectExceptionProxy = Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy;
using FunctionIdProxy = Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy;

namespace Autodesk.Revit.Proxy.DB;

internal class IATFGeometrySerializationIdConverterBridgeCreator : InterfaceBridgeCreator
{
    private static IATFGeometrySerializationIdConverterBridgeCreator s_bridgeCreator;

    public static void create()
    {
        // Each call builds and registers a new instance.
        s_bridgeCreator = new IATFGeometrySerializationIdConverterBridgeCreator();
    }

    private IATFGeometrySerializationIdConverterBridgeCreator()
    {
        MapOfBridgeCreators.add(typeof(IATFGeometrySerializationIdConverterBase), this);
    }
}

#pragma warning restore 1591
