/*
 * Registers a single bridge-creator instance for ICentralLockedCallbackBase. Calling create
 * constructs it, the private constructor adds it to MapOfBridgeCreators keyed by that interface
 * type, and the static field keeps the instance referenced afterwards.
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
  internal class ICentralLockedCallbackBridgeCreator : global::InterfaceBridgeCreator
  {
    private static global::Autodesk.Revit.Proxy.DB.ICentralLockedCallbackBridgeCreator s_bridgeCreator;

    /// <summary>
    /// Calling this again creates and registers a second instance and overwrites the field.
    /// </summary>
    public static void create()
    {
      global::Autodesk.Revit.Proxy.DB.ICentralLockedCallbackBridgeCreator.s_bridgeCreator = new global::Autodesk.Revit.Proxy.DB.ICentralLockedCallbackBridgeCreator();
    }

    private ICentralLockedCallbackBridgeCreator()
    {
      // The registration is the constructor's only work; the instance carries no state of its own.
      global::MapOfBridgeCreators.add(typeof(ICentralLockedCallbackBase), this);
    }
  }
}
