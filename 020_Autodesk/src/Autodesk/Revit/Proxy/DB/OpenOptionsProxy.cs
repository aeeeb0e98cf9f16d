/*
 * Owns a native OpenOptions object, either adopted from a caller's pointer or created by
 * Module1.beif, and frees it in ReleaseUnmanagedResources. getValidObject throws once the pointer
 * has been cleared, so any use after disposal fails with InvalidObjectExceptionProxy.
 * Dispose(true) and Dispose(false) both reach the same release method, with different flags.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit.Proxy.DB
{
  internal class OpenOptionsProxy : IDisposable
  {
    /// <summary>
    /// The only reference to the native object; null after release.
    /// </summary>
    protected unsafe OpenOptions* m_pOwnedObject;

    internal unsafe OpenOptionsProxy(OpenOptions* @object)
    {
      // Stored before the check, so a null argument leaves the field null and then throws
      // ArgumentNullExceptionProxy.
      this.m_pOwnedObject = @object;
      if ((IntPtr) @object == IntPtr.Zero)
        throw new global::Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIOpenOptionsProxy.cpp", 29, "Autodesk::Revit::Proxy::DB::OpenOptionsProxy::OpenOptionsProxy"), nameof (@object));
    }

    internal unsafe OpenOptionsProxy()
    {
      // The new native object belongs to this proxy and is freed by ReleaseUnmanagedResources.
      this.m_pOwnedObject = global::Module1.beif();
      GC.KeepAlive((object) this);
    }

    private unsafe void OnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private unsafe void OnFinalize() => this.ReleaseUnmanagedResources(false);

    internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      OpenOptions* mPOwnedObject = this.m_pOwnedObject;
      if ((IntPtr) mPOwnedObject != IntPtr.Zero)
      {
        // On explicit disposal the object is deleted directly. On the finalizer path it is handed
        // to beii when bhsd returns non-null, deleted directly when bhpy is true, and otherwise
        // left unfreed.
        if (disposing)
          global::Module1.delete((void*) mPOwnedObject, 64UL);
        else if (global::Module1.bhsd() != null)
          global::Module1.beii(global::Module1.bhjk(global::Module1.bhsd()), this.m_pOwnedObject);
        else if (global::Module1.bhpy())
          global::Module1.delete((void*) this.m_pOwnedObject, 64UL);
        // Cleared in every branch, so a second call does nothing and later getValidObject calls
        // throw.
        this.m_pOwnedObject = (OpenOptions*) 0;
      }
    }

    protected unsafe OpenOptions* getValidObject()
    {
      OpenOptions* mPOwnedObject = this.m_pOwnedObject;
      // Null here means the proxy was released, which gives the disposed-object message.
      if ((IntPtr) mPOwnedObject == IntPtr.Zero)
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIOpenOptionsProxy.cpp", 366, "Autodesk::Revit::Proxy::DB::OpenOptionsProxy::getValidObject"), "Cannot access disposed object of type OpenOptions.");
      return mPOwnedObject;
    }

    internal unsafe OpenOptions* getNativeObjectAsOpenOptions() => this.getValidObject();

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.OnDispose();
      }
      else
      {
        this.OnFinalize();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      // Keeps the object reachable until the release has finished.
      GC.KeepAlive((object) this);
    }
  }
}
