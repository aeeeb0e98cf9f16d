/*
 * Registers a bridge creator keyed by ISteelModelCallbackBase, which comes from the
 * Autodesk.Revit.DB.Steel namespace rather than the Proxy one used by its neighbours.
 */
namespace Autodesk.Revit.Proxy.DB.Steel {
internal class ISteelModelCallbackBridgeCreator : InterfaceBridgeCreator
{
  static ISteelModelCallbackBridgeCreator s_bridgeCreator;

  public static void create()
  {
    s_bridgeCreator = new ISteelModelCallbackBridgeCreator();
  }

  private ISteelModelCallbackBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof(Autodesk.Revit.DB.Steel.ISteelModelCallbackBase), this);
  }
}

}
