/*
 * create() builds the single creator, whose constructor adds it to MapOfBridgeCreators under
 * typeof(IExternalDataBase); the static field keeps it referenced.
 */
namespace Autodesk.Revit.Proxy.DB.ExternalService
{
    internal class IExternalDataBridgeCreator : global::InterfaceBridgeCreator
    {
        private static IExternalDataBridgeCreator s_bridgeCreator;

        public static void create()
        {
            s_bridgeCreator = new IExternalDataBridgeCreator();
        }

        private IExternalDataBridgeCreator()
            : base()
        {
            MapOfBridgeCreators.add(typeof(IExternalDataBase), (InterfaceBridgeCreator)this);
        }
    }
}
