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
    /// Creates a bridge object to create or attach to an object implementing the IRebarInterface interface.
    /// </summary>
    internal class IRebarInterfaceBridgeCreator : global::InterfaceBridgeCreator
    {
        /// <summary>
        /// Register the bridge and allow the bridge proxy to start functioning
        /// </summary>
        public static void create()
        {
            // Must run once before the bridge can be used, because registration happens in the
            // constructor. Calling it again registers a new instance.
            _s_bridgeCreator = new IRebarInterfaceBridgeCreator();
        }

        /// <summary>
        /// Private constructor that tells this object which interface id it implements
        /// </summary>
        private IRebarInterfaceBridgeCreator()
        {
            // Registers under IRebarInterfaceBase, so lookups by that managed interface type find
            // this creator.
            global::MapOfBridgeCreators.add(typeof(IRebarInterfaceBase), this );
        }

        /// <summary>
        /// Instance of the bridge creator
        /// </summary>
        private static IRebarInterfaceBridgeCreator _s_bridgeCreator;
    }
}
