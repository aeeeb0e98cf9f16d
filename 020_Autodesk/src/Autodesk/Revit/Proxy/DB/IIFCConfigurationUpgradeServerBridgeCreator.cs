/*
 * Adds this creator to MapOfBridgeCreators under IIFCConfigurationUpgradeServerBase when create()
 * runs and stores the instance in a static field; each further call to create() builds and adds
 * another instance.
 */
namespace Autodesk.Revit.Proxy.DB;


internal class IIFCConfigurationUpgradeServerBridgeCreator : InterfaceBridgeCreator
{
  static IIFCConfigurationUpgradeServerBridgeCreator()
  {
  }

  private static IIFCConfigurationUpgradeServerBridgeCreator s_bridgeCreator;

  public static void create()
  {
    IIFCConfigurationUpgradeServerBridgeCreator.s_bridgeCreator = new IIFCConfigurationUpgradeServerBridgeCreator();
  }

  private IIFCConfigurationUpgradeServerBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof (IIFCConfigurationUpgradeServerBase), (InterfaceBridgeCreator) this);
  }
}
