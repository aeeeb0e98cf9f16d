/*
 * Registers an IPDFParametersProviderBridgeCreator in MapOfBridgeCreators under
 * IPDFParametersProviderBase when create() runs; the static field keeps the instance referenced.
 */
using Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB
{
    internal class IPDFParametersProviderBridgeCreator : InterfaceBridgeCreator
    {
        private static IPDFParametersProviderBridgeCreator s_bridgeCreator = null;

        public static void create()
        {
            s_bridgeCreator = new IPDFParametersProviderBridgeCreator();
        }

        private IPDFParametersProviderBridgeCreator()
        {
            global::MapOfBridgeCreators.add((typeof(Autodesk.Revit.Proxy.DB.IPDFParametersProviderBase)), this);
        }
    }
}
