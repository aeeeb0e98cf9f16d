/*
 * Gives access to a native ModelPath, held either as an owned pointer or through a
 * ClosingEventWeakRef. getValidObject prefers the owned pointer, falls back to the weak
 * reference's getValidPtr, and throws InvalidObjectExceptionProxy on null. IsValidObject applies
 * the same order and returns false instead of throwing. Dispose(true) releases resources and then
 * disposes the weak reference, while the finalizer path only calls OnFinalize.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;

#nullable enable
namespace Autodesk.Revit.Proxy.DB
{
  internal partial class ModelPathProxy : IDisposable
  {
    /// <summary>
    /// Read only when m_pOwnedObject is null.
    /// </summary>
    protected readonly Autodesk.Revit.ClosingEventWeakRef m_wpRefObject;
    protected unsafe ModelPath* m_pOwnedObject;

    private unsafe void OnDispose()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private unsafe void OnFinalize() => this.ReleaseUnmanagedResources(false);

    public unsafe bool IsValidObject
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        // An owned pointer answers true immediately; otherwise the weak reference's isValid
        // decides.
        int num = this.m_pOwnedObject != null ? 1 : (this.m_wpRefObject.isValid() ? 1 : 0);
        GC.KeepAlive((object) this);
        return num != 0;
      }
    }

    protected unsafe ModelPath* getValidObject()
    {
      ModelPath* modelPathPtr1;
      if (this.m_pOwnedObject == null)
        modelPathPtr1 = this.m_wpRefObject.getValidPtr();
      else
        modelPathPtr1 = this.m_pOwnedObject;
      ModelPath* modelPathPtr2 = modelPathPtr1;
      // Null from both sources is turned into an exception, so no null pointer reaches native
      // calls.
      if ((IntPtr) modelPathPtr2 == IntPtr.Zero)
        throw new global::Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new global::Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIModelPathProxy.cpp", 312, "Autodesk::Revit::Proxy::DB::ModelPathProxy::getValidObject"), "Cannot access disposed object of type ModelPath.");
      // Keeps this object alive until the pointer has been read.
      GC.KeepAlive((object) this);
      return modelPathPtr2;
    }

    internal unsafe ModelPath* getNativeObjectAsModelPath() => this.getValidObject();

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          this.OnDispose();
        }
        finally
        {
          // In finally, so the weak reference is disposed even if the release step throws.
          this.m_wpRefObject.Dispose();
        }
      }
      else
      {
        // Leaves m_wpRefObject alone, since that managed object may already have been finalized.
        this.OnFinalize();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize((object) this);
      GC.KeepAlive((object) this);
    }
  }
}
