/*
 * Wraps a native UpdaterInfo pointer in a disposable managed object that owns it. The constructor
 * takes the pointer and rejects null. Callers reach the pointer through
 * getNativeObjectAsUpdaterInfo, which goes through getValidObject. Release happens in
 * ReleaseUnmanagedResources, which clears the field so any later access throws
 * InvalidObjectExceptionProxy. The path taken on release depends on whether it runs with disposing
 * true, from Dispose, or false, from the finalizer route.
 */
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace Autodesk.Revit.Proxy.DB
{
  // PROXY ENTRY - FOR INTERNAL USE ONLY
  /// <summary>Provides access to the updater information.</summary>
  internal class UpdaterInfoProxy :
    IDisposable
  {
    /// <summary>
    /// Owned native object; it is null once released, which is the state getValidObject checks for.
    /// </summary>
    protected unsafe UpdaterInfo* m_pOwnedObject;

    internal unsafe UpdaterInfoProxy (UpdaterInfo* @object)
    {
      // The field is set before the null check, so a null argument leaves it null and the
      // exception names the parameter "object".
      this.m_pOwnedObject = @object;
      if (@object == null)
      {
        string name = "object";
        throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIUpdaterInfoProxy.cpp", 24, "Autodesk::Revit::Proxy::DB::UpdaterInfoProxy::UpdaterInfoProxy"), name);
      }
    }

    private void ReleaseOnDispose ()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void ReleaseOnFinalize ()
    {
      this.ReleaseUnmanagedResources(false);
    }

    /// <summary>
    /// The field is nulled at the end, so a second call finds null and does nothing. With disposing
    /// true, the pointer goes to Module1.bojg and then Module1.boie. Otherwise, if Module1.bhsd
    /// returns non-null, the pointer is handed to Module1.bgjn together with Module1.bhjk of that
    /// result. Failing that, it is passed to bojg and boie only when Module1.bhpy returns true.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources ([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      UpdaterInfo* ownedObject = this.m_pOwnedObject;
      if (ownedObject != null)
      {
        if (disposing)
        {
          UpdaterInfo* numPtr = ownedObject;
          Module1.bojg(numPtr);
          Module1.boie((void*) numPtr);
        }
        else if (Module1.bhsd() != null)
        {
          UpdaterInfo* discardedObject = this.m_pOwnedObject;
          Module1.bgjn(Module1.bhjk(Module1.bhsd()), discardedObject);
        }
        else if (Module1.bhpy())
        {
          UpdaterInfo* numPtr = this.m_pOwnedObject;
          if (numPtr != null)
          {
            Module1.bojg(numPtr);
            Module1.boie((void*) numPtr);
          }
        }
        this.m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Returns the owned pointer, or throws InvalidObjectExceptionProxy after release;
    /// getNativeObjectAsUpdaterInfo reaches the pointer only through here.
    /// </summary>
    protected unsafe UpdaterInfo* getValidObject ()
    {
      UpdaterInfo* ptr = this.m_pOwnedObject;
      if (ptr == null)
      {
        string className = "Cannot access disposed object of type UpdaterInfo.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIUpdaterInfoProxy.cpp", 136, "Autodesk::Revit::Proxy::DB::UpdaterInfoProxy::getValidObject"), className);
      }
      return ptr;
    }

    internal unsafe UpdaterInfo* getNativeObjectAsUpdaterInfo ()
    {
      return this.getValidObject();
    }

    /// <summary>
    /// Both branches release through ReleaseUnmanagedResources; only the true branch also
    /// suppresses finalization.
    /// </summary>
    protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        this.ReleaseUnmanagedResources(true);
        GC.SuppressFinalize((object) this);
      }
      else
      {
        this.ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose ()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      // Keeps this proxy reachable until the native release above has finished.
      GC.KeepAlive((object) this);
    }
  }
}
