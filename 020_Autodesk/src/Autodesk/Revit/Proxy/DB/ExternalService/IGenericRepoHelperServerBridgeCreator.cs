/*
 * Registers a single bridge-creator instance for IGenericRepoHelperServerBase. The static create
 * method constructs it, and the private constructor adds it to MapOfBridgeCreators under that
 * interface type. The static field holds the instance after create returns.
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

namespace Autodesk.Revit.Proxy.DB.ExternalService
{
  internal class IGenericRepoHelperServerBridgeCreator : global::InterfaceBridgeCreator
  {
    private static global::Autodesk.Revit.Proxy.DB.ExternalService.IGenericRepoHelperServerBridgeCreator s_bridgeCreator;

    /// <summary>
    /// Each call replaces the field with a new instance that has also called add, so calling create
    /// once is the expected use.
    /// </summary>
    public static void create()
    {
      global::Autodesk.Revit.Proxy.DB.ExternalService.IGenericRepoHelperServerBridgeCreator.s_bridgeCreator = new global::Autodesk.Revit.Proxy.DB.ExternalService.IGenericRepoHelperServerBridgeCreator();
    }

    private IGenericRepoHelperServerBridgeCreator()
    {
      // The key is the managed interface type that lookups in the map are made with.
      global::MapOfBridgeCreators.add(typeof(IGenericRepoHelperServerBase), this);
    }
  }
}
