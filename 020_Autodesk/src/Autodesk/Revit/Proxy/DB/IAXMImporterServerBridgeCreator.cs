/*
 * Registers a single bridge-creator instance for IAXMImporterServerBase. The static create method
 * builds it, the private constructor adds it to MapOfBridgeCreators under that interface type, and
 * the static field keeps it referenced.
 */
using global::System;
using global::System.Linq;
using global::System.Text;
using global::System.Diagnostics;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;
using global::System.Reflection;
using global::Autodesk.Revit.Proxy;
using global::Autodesk.Revit.Proxy.Internal;
using global::Autodesk.Revit.Proxy.CPPDelegates;
using global::Autodesk.Revit.Proxy.Exceptions;
using iBridgeHelpers = global::Autodesk.Revit.Proxy.Internal.InterfaceBridgeHelpers;

namespace Autodesk.Revit.Proxy.DB
{
  internal class IAXMImporterServerBridgeCreator : global::InterfaceBridgeCreator
  {
    private static global::Autodesk.Revit.Proxy.DB.IAXMImporterServerBridgeCreator s_bridgeCreator;

    /// <summary>
    /// A repeated call constructs and registers another instance, and the field then holds the
    /// newer one.
    /// </summary>
    public static void create()
    {
      global::Autodesk.Revit.Proxy.DB.IAXMImporterServerBridgeCreator.s_bridgeCreator = new global::Autodesk.Revit.Proxy.DB.IAXMImporterServerBridgeCreator();
    }

    private IAXMImporterServerBridgeCreator()
    {
      // Keyed by the managed interface type so the map can be searched by that type.
      global::MapOfBridgeCreators.add(typeof(IAXMImporterServerBase), this);
    }
  }
}
