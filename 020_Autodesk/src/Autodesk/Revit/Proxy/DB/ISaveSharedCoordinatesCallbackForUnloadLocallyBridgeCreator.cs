/*
 * Registers a creator in MapOfBridgeCreators under
 * ISaveSharedCoordinatesCallbackForUnloadLocallyBase when create() runs. Each call to create()
 * builds and registers a new instance and stores it in the static field in place of the previous
 * one.
 */
using Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ISaveSharedCoordinatesCallbackForUnloadLocallyBridgeCreator : InterfaceBridgeCreator
    {
        private static ISaveSharedCoordinatesCallbackForUnloadLocallyBridgeCreator s_bridgeCreator = null;

        public static void create()
        {
            s_bridgeCreator = new ISaveSharedCoordinatesCallbackForUnloadLocallyBridgeCreator();
        }

        private ISaveSharedCoordinatesCallbackForUnloadLocallyBridgeCreator()
        {
            global::MapOfBridgeCreators.add((typeof(Autodesk.Revit.Proxy.DB.ISaveSharedCoordinatesCallbackForUnloadLocallyBase)), this);
        }
    }
}
