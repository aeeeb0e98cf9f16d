/*
 * Registers an IPerformanceAdviserRuleBridgeCreator in MapOfBridgeCreators under
 * IPerformanceAdviserRuleBase when create() runs; the static field keeps the instance referenced.
 */
using Autodesk.Revit;

namespace Autodesk.Revit.Proxy.DB
{
    internal class IPerformanceAdviserRuleBridgeCreator : InterfaceBridgeCreator
    {
        private static IPerformanceAdviserRuleBridgeCreator s_bridgeCreator = null;

        public static void create()
        {
            s_bridgeCreator = new IPerformanceAdviserRuleBridgeCreator();
        }

        private IPerformanceAdviserRuleBridgeCreator()
        {
            global::MapOfBridgeCreators.add((typeof(Autodesk.Revit.Proxy.DB.IPerformanceAdviserRuleBase)), this);
        }
    }
}
