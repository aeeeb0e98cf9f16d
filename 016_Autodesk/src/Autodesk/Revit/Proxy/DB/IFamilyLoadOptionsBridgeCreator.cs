using System.Runtime.CompilerServices;

using std;

namespace Autodesk.Revit.Proxy.DB
{
/**
 * Creator - Initialzes a bridge between Revit API external interface and runtime objects.
 */
    class IFamilyLoadOptionsBridgeCreator : InterfaceBridgeCreator
    {
        private static IFamilyLoadOptionsBridgeCreator s_bridgeCreator;
        public static void create()
        {
            // The instance registers itself in its constructor, so create() must run once before
            // any IFamilyLoadOptionsBase bridge is looked up.
            s_bridgeCreator = new IFamilyLoadOptionsBridgeCreator();
        }
        private IFamilyLoadOptionsBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(IFamilyLoadOptionsBase), this);
        }
    }
} /*namespace Autodesk.Revit.Proxy.DB*/
