/*
 * Registers a bridge creator for IModelessUIBase in MapOfBridgeCreators; the registration happens
 * in the private constructor, which only create() calls.
 */
namespace Autodesk.Revit.Proxy.UI
{
#nullable disable
  internal class IModelessUIBridgeCreator : InterfaceBridgeCreator
  {
    static IModelessUIBridgeCreator()
    {
    }

    private static IModelessUIBridgeCreator s_bridgeCreator;

    public static void create()
    {
      IModelessUIBridgeCreator.s_bridgeCreator = new IModelessUIBridgeCreator();
    }

    private IModelessUIBridgeCreator()
    {
      MapOfBridgeCreators.add(typeof (IModelessUIBase), (InterfaceBridgeCreator) this);
    }
  }
}
