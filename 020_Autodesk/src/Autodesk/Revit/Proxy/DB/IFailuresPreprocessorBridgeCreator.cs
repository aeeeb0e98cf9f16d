/*
 * Registers a bridge creator for IFailuresPreprocessorBase in MapOfBridgeCreators; create() builds
 * it, and the private constructor does the registration.
 */
namespace Autodesk.Revit.Proxy.DB
{
    internal class IFailuresPreprocessorBridgeCreator : InterfaceBridgeCreator
    {
        private static IFailuresPreprocessorBridgeCreator s_bridgeCreator;

        /// <summary>
        /// Each call builds a new instance and calls add again; the static field keeps only the
        /// latest one.
        /// </summary>
        public static void create()
        {
            s_bridgeCreator = new IFailuresPreprocessorBridgeCreator();
        }

        private IFailuresPreprocessorBridgeCreator()
        {
            MapOfBridgeCreators.add(typeof(IFailuresPreprocessorBase), this);
        }
    }
}
