/*
 * Exposes a native ITransientElementMaker pointer to managed code. The pointer is either one this
 * wrapper owns or, when it owns none, one reached through a TransientElementMakerWeakRef.
 * getValidObject tries the owned pointer first, falls back to the weak reference, and throws
 * InvalidObjectExceptionProxy if the result is null. Dispose(true) disposes the weak reference in
 * a finally block after the release step; Dispose(false) leaves it alone.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

#nullable disable
namespace Autodesk.Revit.Proxy.DB
{
  internal partial class ITransientElementMakerNativeWrapper : ITransientElementMakerBase, IDisposable
  {
    private readonly Autodesk.Revit.TransientElementMakerWeakRef m_wpRefObject;
    /// <summary>
    /// When non-null this takes priority over m_wpRefObject in getValidObject.
    /// </summary>
    private unsafe ITransientElementMaker* m_pOwnedObject;

    private void DisposeImpl()
    {
      this.ReleaseUnmanagedResources(true);
      GC.SuppressFinalize((object) this);
    }

    private void FinalizeImpl() => this.ReleaseUnmanagedResources(false);

    protected unsafe ITransientElementMaker* getValidObject()
    {
      ITransientElementMaker* validObject;
      if (this.m_pOwnedObject != null)
      {
        validObject = this.m_pOwnedObject;
      }
      else
      {
        Autodesk.Revit.TransientElementMakerWeakRef wpRefObject = this.m_wpRefObject;
        validObject = wpRefObject.getValidPtr();
      }
      // Catches a null from either path.
      if (validObject == null)
      {
        string msg = "Cannot access disposed object of type ITransientElementMaker.";
        throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIITransientElementMakerProxy.cpp", 172, "Autodesk::Revit::Proxy::DB::ITransientElementMakerNativeWrapper::getValidObject"), msg);
      }
      // Keeps the wrapper, and so its weak reference, alive until the pointer has been obtained.
      GC.KeepAlive((object) this);
      return validObject;
    }

    internal unsafe ITransientElementMaker* getNativeObjectAsITransientElementMaker()
    {
      return this.getValidObject();
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
      {
        try
        {
          this.DisposeImpl();
        }
        finally
        {
          // Runs even if ReleaseUnmanagedResources throws, so the link handle is still released.
          this.m_wpRefObject.Dispose();
        }
      }
      else
      {
        this.FinalizeImpl();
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
