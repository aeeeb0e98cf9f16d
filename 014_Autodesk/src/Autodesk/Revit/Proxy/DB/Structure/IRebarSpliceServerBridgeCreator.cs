using global::System.Linq;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;
using Autodesk.Revit.Proxy.Serialization;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Runtime.Serialization;
using Autodesk.Revit.Proxy.DB.Structure;
using global::System.Diagnostics.CodeAnalysis;

namespace Autodesk.Revit.Proxy.DB.Structure
{
    /// <summary>
    /// Creates a bridge object to create or attach to a server providing the IRebarSpliceServer interface to Rebar splice tools.
    /// </summary>
    internal class IRebarSpliceServerBridgeCreator : global::InterfaceBridgeCreator
    {
        /// <summary>
        /// Register the bridge and allow the bridge proxy to start functioning
        /// </summary>
        public static void create()
        {
            // Must run once before the bridge can be used, because registration happens in the
            // constructor. Calling it again registers a new instance.
            _s_bridgeCreator = new IRebarSpliceServerBridgeCreator();
        }

        /// <summary>
        /// Private constructor that tells this object which interface id it implements
        /// </summary>
        private IRebarSpliceServerBridgeCreator()
        {
            // Registers under IRebarSpliceServerBase, so lookups by that managed interface type
            // find this creator.
            global::MapOfBridgeCreators.add(typeof(IRebarSpliceServerBase), this );
        }

        /// <summary>
        /// Instance of the bridge creator
        /// </summary>
        private static IRebarSpliceServerBridgeCreator _s_bridgeCreator;
    }
}
