/*
 * Owns a native GlobalParametersManager pointer and exposes it through
 * getNativeObjectAsGlobalParametersManager until it is released. The constructor refuses a null
 * pointer. Release happens once: ReleaseUnmanagedResources frees or hands off the object and then
 * nulls the field. After that, getValidObject throws for every caller and further Dispose calls
 * find nothing to do. Explicit disposal and the false path take different release routes inside
 * ReleaseUnmanagedResources.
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
  internal unsafe class GlobalParametersManagerProxy : global::System.IDisposable
  {
    /// <summary>
    /// Null after release; any code reading the native object should go through getValidObject
    /// rather than this field.
    /// </summary>
    protected unsafe global::GlobalParametersManager* m_pOwnedObject;

    internal unsafe GlobalParametersManagerProxy(global::GlobalParametersManager* @object)
    {
      this.m_pOwnedObject = @object;
      // A null argument throws ArgumentNullExceptionProxy naming "object", even though the field
      // has already been assigned.
      if (@object == null)
      {
        string @object2 = "object";
        throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIGlobalParametersManagerProxy.cpp", 29, "Autodesk::Revit::Proxy::DB::GlobalParametersManagerProxy::GlobalParametersManagerProxy"), @object2);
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
    /// Three routes on the false path: if Module1.bhsd() returns non-null, Module1.baoj receives
    /// Module1.bhjk of it plus the pointer. Else, if Module1.bhpy() is true, the object is deleted.
    /// Else nothing frees it here. Disposing true always deletes it directly.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      GlobalParametersManager* ptr = this.m_pOwnedObject;
      if (ptr != null)
      {
        if (disposing)
        {
          global::Module1.delete((void*)ptr, 1uL);
        }
        else if (global::Module1.bhsd() != null)
        {
          global::Module1.baoj(global::Module1.bhjk(global::Module1.bhsd()), this.m_pOwnedObject);
        }
        else if (global::Module1.bhpy())
        {
          global::Module1.delete((void*)this.m_pOwnedObject, 1uL);
        }
        // Runs for any non-null pointer whichever branch was taken, which makes a second
        // ReleaseUnmanagedResources call a no-op.
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Returns the live pointer, or throws InvalidObjectExceptionProxy once release has cleared the
    /// field.
    /// </summary>
    protected unsafe global::GlobalParametersManager* getValidObject()
    {
      GlobalParametersManager* ptr = this.m_pOwnedObject;
      if (ptr == null)
      {
        string text = "Cannot access disposed object of type GlobalParametersManager.";
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIGlobalParametersManagerProxy.cpp", 336, "Autodesk::Revit::Proxy::DB::GlobalParametersManagerProxy::getValidObject"), text);
      }
      return ptr;
    }

    internal unsafe global::GlobalParametersManager* getNativeObjectAsGlobalParametersManager()
    {
      return this.getValidObject();
    }

    /// <summary>
    /// True runs the release with disposing set and suppresses finalization; false, used when
    /// finalizing, only runs the release.
    /// </summary>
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
    /// KeepAlive holds this proxy alive until the release above has completed.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      global::System.GC.SuppressFinalize(this);
      global::System.GC.KeepAlive(this);
    }
  }
}
