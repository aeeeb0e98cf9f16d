/*
 * Holds a native FormulaManager pointer owned by this proxy and hands it out through
 * getNativeObjectAsFormulaManager only while it has not been released. A null pointer is rejected
 * at construction. Dispose(true) deletes the native object directly. Dispose(false) picks among
 * Module1 routines based on what Module1.bhsd and Module1.bhpy return. After either path the field
 * is null, so repeated Dispose calls do nothing more and any later access throws
 * InvalidObjectExceptionProxy.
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
  internal unsafe class FormulaManagerProxy : global::System.IDisposable
  {
    /// <summary>
    /// A null value marks the proxy as released; getValidObject checks this before the pointer is
    /// handed out.
    /// </summary>
    protected unsafe global::FormulaManager* m_pOwnedObject;

    internal unsafe FormulaManagerProxy(global::FormulaManager* @object)
    {
      this.m_pOwnedObject = @object;
      // The field is assigned before the check. A null argument throws ArgumentNullExceptionProxy
      // naming the parameter "object", so no instance reaches the caller.
      if (@object == null)
      {
        string @object2 = "object";
        throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFormulaManagerProxy.cpp", 27, "Autodesk::Revit::Proxy::DB::FormulaManagerProxy::FormulaManagerProxy"), @object2);
      }
    }

    private void DisposeCore()
    {
      this.ReleaseUnmanagedResources(true);
      global::System.GC.SuppressFinalize(this);
    }

    private void FinalizeCore()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// With disposing true the native object is deleted here. Otherwise, if Module1.bhsd() is
    /// non-null, the pointer goes to Module1.baca along with Module1.bhjk of that result. If not,
    /// it is deleted only when Module1.bhpy() returns true.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      FormulaManager* ptr = this.m_pOwnedObject;
      if (ptr != null)
      {
        if (disposing)
        {
          global::Module1.delete((void*)ptr, 1uL);
        }
        else if (global::Module1.bhsd() != null)
        {
          global::Module1.baca(global::Module1.bhjk(global::Module1.bhsd()), this.m_pOwnedObject);
        }
        else if (global::Module1.bhpy())
        {
          global::Module1.delete((void*)this.m_pOwnedObject, 1uL);
        }
        // The field is cleared in every non-null case, including when no branch freed anything, so
        // a second call sees null and skips all release work.
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Throws InvalidObjectExceptionProxy with a "disposed object" message once the pointer has
    /// been cleared.
    /// </summary>
    protected unsafe global::FormulaManager* getValidObject()
    {
      FormulaManager* ptr = this.m_pOwnedObject;
      if (ptr == null)
      {
        string text = "Cannot access disposed object of type FormulaManager.";
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFormulaManagerProxy.cpp", 131, "Autodesk::Revit::Proxy::DB::FormulaManagerProxy::getValidObject"), text);
      }
      return ptr;
    }

    internal unsafe global::FormulaManager* getNativeObjectAsFormulaManager()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.ReleaseUnmanagedResources(true);
        global::System.GC.SuppressFinalize(this);
      }
      else
      {
        this.ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// KeepAlive keeps this proxy reachable until the release has finished, so the collector cannot
    /// reclaim it partway through Dispose(true).
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }
  }
}
