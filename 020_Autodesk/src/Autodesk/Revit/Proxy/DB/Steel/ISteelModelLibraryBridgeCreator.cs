/*
 * Registers a bridge creator for ISteelModelLibraryBase; each create() call builds a new instance
 * and adds it to MapOfBridgeCreators again.
 */
namespace Autodesk.Revit.Proxy.DB.Steel {
internal class ISteelModelLibraryBridgeCreator : InterfaceBridgeCreator
{
  static ISteelModelLibraryBridgeCreator s_bridgeCreator;

  public static void create()
  {
    s_bridgeCreator = new ISteelModelLibraryBridgeCreator();
  }

  private ISteelModelLibraryBridgeCreator()
  {
    MapOfBridgeCreators.add(typeof(Autodesk.Revit.Proxy.DB.Steel.ISteelModelLibraryBase), this);
  }
}

}
