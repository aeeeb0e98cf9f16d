/*
 * Registers a bridge creator for INavisworksExporterBase in MapOfBridgeCreators when create()
 * runs, and keeps the instance in a static field.
 */
namespace Autodesk.Revit.Proxy.DB;



internal class INavisworksExporterBridgeCreator : InterfaceBridgeCreator
{
  static INavisworksExporterBridgeCreator()
  {
  }

  private static INavisworksExporterBridgeCreator s_bridgeCreator;

  public static void create()
  {
    INavisworksExporterBridgeCreator.s_bridgeCreator = new INavisworksExporterBridgeCreator();
  }

  private INavisworksExporterBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof (INavisworksExporterBase), (InterfaceBridgeCreator) this);
  }
}
