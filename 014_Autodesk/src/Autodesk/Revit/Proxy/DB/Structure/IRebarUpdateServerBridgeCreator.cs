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
    /// Creates a bridge object to create or attach to a server providing the IRebarUpdateServer interface to Rebar update tools.
    /// </summary>
    internal class IRebarUpdateServerBridgeCreator : global::InterfaceBridgeCreator
    {
        /// <summary>
        /// Register the bridge and allow the bridge proxy to start functioning
        /// </summary>
        public static void create()
        {
            // Must run once before the bridge can be used, because registration happens in the
            // constructor. Calling it again registers a new instance.
            _s_bridgeCreator = new IRebarUpdateServerBridgeCreator();
        }

        /// <summary>
        /// Private constructor that tells this object which interface id it implements
        /// </summary>
        private IRebarUpdateServerBridgeCreator()
        {
            // Registers under IRebarUpdateServerBase, so lookups by that managed interface type
            // find this creator.
            global::MapOfBridgeCreators.add(typeof(IRebarUpdateServerBase), this );
        }

        /// <summary>
        /// Instance of the bridge creator
        /// </summary>
        private static IRebarUpdateServerBridgeCreator _s_bridgeCreator;
    }
}
