/*
 * Wraps a native IDuplicateTypeNamesHandler as an IDuplicateTypeNamesHandlerBase. It reaches the
 * handler through an owned pointer or, when that is null, through a
 * DuplicateTypeNamesHandlerWeakRef. getValidObject picks the route and throws once neither yields
 * a pointer. Explicit Dispose releases the owned side and then the weak reference.
 */
namespace Autodesk.Revit.Proxy.DB;

using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.Exceptions;
using System;
using System.Runtime.InteropServices;

internal unsafe partial class IDuplicateTypeNamesHandlerNativeWrapper :
  IDuplicateTypeNamesHandlerBase,
  IDisposable
{
  private readonly DuplicateTypeNamesHandlerWeakRef m_wpRefObject;
  private IDuplicateTypeNamesHandler* m_pOwnedObject;

  private void releaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  private void releaseOnFinalize() => this.ReleaseUnmanagedResources(false);

  /// <summary>
  /// The owned pointer takes priority. The weak reference is asked only when the owned pointer is
  /// null, and it is resolved again on each call.
  /// </summary>
  protected IDuplicateTypeNamesHandler* getValidObject()
  {
    IDuplicateTypeNamesHandler* validPtr;
    if (this.m_pOwnedObject != null)
    {
      validPtr = this.m_pOwnedObject;
    }
    else
    {
      DuplicateTypeNamesHandlerWeakRef wpRefObject = this.m_wpRefObject;
      validPtr = wpRefObject.getValidPtr();
    }
    if (validPtr == null)
    {
      string message = "Cannot access disposed object of type IDuplicateTypeNamesHandler.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDuplicateTypeNamesHandlerProxy.cpp", 295, "Autodesk::Revit::Proxy::DB::IDuplicateTypeNamesHandlerNativeWrapper::getValidObject"), message);
    }
    GC.KeepAlive((object) this);
    return validPtr;
  }

  internal IDuplicateTypeNamesHandler*
  getNativeObjectAsIDuplicateTypeNamesHandler()
  {
    return this.getValidObject();
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        this.releaseOnDispose();
      }
      finally
      {
        // This sits in finally, so the weak reference is freed even if releasing the owned side
        // throws. The false path leaves the weak reference alone.
        this.m_wpRefObject.Dispose();
      }
    }
    else
    {
      this.releaseOnFinalize();
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
