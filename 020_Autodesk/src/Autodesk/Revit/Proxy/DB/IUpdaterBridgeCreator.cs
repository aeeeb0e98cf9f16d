/*
 * Registers a bridge creator for IUpdaterBase; because the constructor is private, the
 * registration happens only when create() runs.
 */
namespace Autodesk.Revit.Proxy.DB {
internal class IUpdaterBridgeCreator : InterfaceBridgeCreator
{
  static IUpdaterBridgeCreator s_bridgeCreator;

  public static void create()
  {
    s_bridgeCreator = new IUpdaterBridgeCreator();
  }

  private IUpdaterBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof(Autodesk.Revit.Proxy.DB.IUpdaterBase), this);
  }
}

}
