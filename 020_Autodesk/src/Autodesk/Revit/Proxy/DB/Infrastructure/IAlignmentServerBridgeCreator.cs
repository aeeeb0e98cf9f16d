using Autodesk.Revit;


namespace Autodesk.Revit.Proxy.DB.Infrastructure
{
    /// <summary>
    /// Registers the bridge creator for the unmanaged Revit class IAlignmentServer.
    /// </summary>
    internal class IAlignmentServerBridgeCreator : InterfaceBridgeCreator
    {
        // Members.
        static IAlignmentServerBridgeCreator s_bridgeCreator;
        
        #region Methods

        /// <summary>
        /// Method must be called to initialize this class.
        /// </summary>
        public static void create()
        {
            // Create an instance of this class that will add itself to the list of object creators.
            // It is assumed this method will be called when Revit starts up.
            // It is assumed there will not threading complications.
            s_bridgeCreator = new IAlignmentServerBridgeCreator();
        }

        /// <summary>
        /// Constructor. Registers instance of this class with bridge server.
        /// </summary>
        private IAlignmentServerBridgeCreator()
        {
            // Registered under IAlignmentServerBase, so that type maps to this creator; calling
            // create again builds a new instance that registers again.
            MapOfBridgeCreators.add(typeof(IAlignmentServerBase), this);
        }
        #endregion  // Methods
    }
}
