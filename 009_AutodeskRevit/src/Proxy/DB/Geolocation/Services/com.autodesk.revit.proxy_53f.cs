/*
 * Base proxy over a native GeolocationData object, held either as an owned pointer or through a
 * weak pointer to an object owned elsewhere. getValidObject prefers the owned pointer, falls back
 * to the weak pointer and throws InvalidObjectExceptionProxy when neither yields an object;
 * subclasses reach it through getNativeObjectAsGeolocationData. Disposing releases unmanaged
 * resources first and then the weak pointer.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit.Proxy.DB.Geolocation.Services;

internal partial class GeolocationDataProxy : IDisposable
{
  protected readonly GeolocationDataWeakPointer m_wpRefObject;
  protected unsafe global::GeolocationData* m_pOwnedObject;

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  /// <exception cref="T:Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy"></exception>
  protected unsafe global::GeolocationData* getValidObject()
  {
    // When no owned pointer is held, the weak pointer's getValidPtr throws its own
    // InvalidObjectExceptionProxy if its link or the linked object is gone.
    global::GeolocationData* objectPtr = this.m_pOwnedObject != null ? this.m_pOwnedObject : this.m_wpRefObject.getValidPtr();
    if (objectPtr == null)
    {
      string message = "Cannot access disposed object of type GeolocationData.";
      throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\GeolocationServices\\GeolocationServicesDBAPI\\gensrc\\APIGeolocationDataProxy.cpp", 113, "Autodesk::Revit::Proxy::DB::Geolocation::Services::GeolocationDataProxy::getValidObject"), message);
    }
    // Keeps the proxy reachable until the pointer is returned, so finalization cannot release the
    // object mid-call.
    GC.KeepAlive((object) this);
    return objectPtr;
  }

  internal unsafe global::GeolocationData* getNativeObjectAsGeolocationData()
  {
    return this.getValidObject();
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        // Runs even if release throws; the false branch, as in the usual dispose pattern, touches
        // no managed member such as this weak pointer.
        this.m_wpRefObject.Dispose();
      }
    }
    else
    {
      this.ReleaseUnmanagedResources(disposing);
    }
  }

  /// <summary>Tells whether this managed object is valid.</summary>
  public unsafe bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)] get
    {
      // Short-circuits, so a held owned pointer counts as valid without consulting the weak
      // pointer.
      bool isValidObject = (IntPtr) this.m_pOwnedObject != IntPtr.Zero || this.m_wpRefObject.isValid();
      GC.KeepAlive((object) this);
      return isValidObject;
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
