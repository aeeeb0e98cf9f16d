/*
 * Registers a bridge creator for ISteelElementBase: create() constructs the instance, and the
 * constructor calls MapOfBridgeCreators.add.
 */
namespace Autodesk.Revit.Proxy.DB.Steel {
internal class ISteelElementBridgeCreator : InterfaceBridgeCreator
{
  static ISteelElementBridgeCreator s_bridgeCreator;

  public static void create()
  {
    s_bridgeCreator = new ISteelElementBridgeCreator();
  }

  private ISteelElementBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof(Autodesk.Revit.Proxy.DB.Steel.ISteelElementBase), this);
  }
}

}
