/*
 * Registers a single bridge-creator instance for IDirectContext3DServerBase. Calling the static
 * create method constructs the instance, and the private constructor adds it to
 * MapOfBridgeCreators under that interface type. The static field keeps the instance referenced
 * after create returns.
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

namespace Autodesk.Revit.Proxy.DB.DirectContext3D
{
  internal class IDirectContext3DServerBridgeCreator : global::InterfaceBridgeCreator
  {
    private static global::Autodesk.Revit.Proxy.DB.DirectContext3D.IDirectContext3DServerBridgeCreator s_bridgeCreator;

    /// <summary>
    /// If create is called again, another instance is built and add is called again, and the field
    /// then points at the newer one.
    /// </summary>
    public static void create()
    {
      global::Autodesk.Revit.Proxy.DB.DirectContext3D.IDirectContext3DServerBridgeCreator.s_bridgeCreator = new global::Autodesk.Revit.Proxy.DB.DirectContext3D.IDirectContext3DServerBridgeCreator();
    }

    private IDirectContext3DServerBridgeCreator()
    {
      // Passing this before the constructor finishes works because the class declares no fields
      // for add to read.
      global::MapOfBridgeCreators.add(typeof(IDirectContext3DServerBase), this);
    }
  }
}
