/*
 * Calling create builds one instance, kept in a static field, whose constructor registers it in
 * MapOfBridgeCreators under ICloudExternalServerBase.
 */
using Autodesk.Revit.DB;

namespace Autodesk.Revit.Proxy.DB
{
    internal class ICloudExternalServerBridgeCreator : InterfaceBridgeCreator
    {
        private static ICloudExternalServerBridgeCreator s_bridgeCreator;
        public static void create()
        {
            s_bridgeCreator = new ICloudExternalServerBridgeCreator();
        }
        /// <summary>
        /// Private, so create is the only way to build and register an instance.
        /// </summary>
        private ICloudExternalServerBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(ICloudExternalServerBase), this);
        }
    }
}
