/*
 * Managed proxy over a native GeolocationJsonRecord, held as an owned pointer that this class
 * destroys or through a weak pointer to a record owned elsewhere.
 * getNativeObjectAsGeolocationJsonRecord returns getValidObject's result, which uses the owned
 * pointer first and otherwise the weak pointer, throwing when neither resolves. Explicit disposal
 * frees the owned record and then deletes the weak pointer; finalization releases only the owned
 * record.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit.Proxy.DB.Geolocation;

internal class GeolocationJsonRecordProxy : IDisposable
{
  protected readonly GeolocationJsonRecordWeakPointer m_wpRefObject;
  protected unsafe global::GeolocationJsonRecord* m_pOwnedObject;

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  /// <summary>
  /// Only an owned record is released; a weak-only proxy makes no native call here.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    global::GeolocationJsonRecord* m_pOwnedObject = this.m_pOwnedObject;
    if ((IntPtr) m_pOwnedObject != IntPtr.Zero)
    {
      // An explicit dispose runs the destructor and then frees the memory; on the finalization
      // path the record goes to the current session's discarded-objects hospice if there is a
      // session, else is destroyed and freed only when CanDeleteImmediately allows, and otherwise
      // no native call is made.
      if (disposing)
      {
        global::GeolocationJsonRecord* retPtr = m_pOwnedObject;
        global::NativeModule.DestructGeolocationJsonRecord(retPtr);
        global::NativeModule.FreeGeolocationJsonRecord((void*) retPtr);
      }
      else if (global::NativeModule.GetCurrentSession() != null)
        global::NativeModule.DiscardGeolocationJsonRecord(global::NativeModule.GetDiscardedObjectsHospice(global::NativeModule.GetCurrentSession()), this.m_pOwnedObject);
      else if (global::NativeModule.CanDeleteImmediately() && (IntPtr) this.m_pOwnedObject != IntPtr.Zero)
      {
        global::NativeModule.DestructGeolocationJsonRecord(this.m_pOwnedObject);
        global::NativeModule.FreeGeolocationJsonRecord((void*) this.m_pOwnedObject);
      }
      // Cleared on each branch, so calling again finds zero and does nothing.
      this.m_pOwnedObject = null;
    }
  }

  /// <exception cref="T:Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy"></exception>
  protected unsafe global::GeolocationJsonRecord* getValidObject()
  {
    // Prefers the owned record; the weak pointer's getValidPtr throws by itself if the link is
    // empty or the record is gone.
    global::GeolocationJsonRecord* objectPtr = this.m_pOwnedObject != null ? this.m_pOwnedObject : this.m_wpRefObject.getValidPtr();
    if (objectPtr == null)
    {
      string message = "Cannot access disposed object of type GeolocationJsonRecord.";
      throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\GeolocationServices\\GeolocationServicesDBAPI\\gensrc\\APIGeolocationJsonRecordProxy.cpp", 190, "Autodesk::Revit::Proxy::DB::Geolocation::GeolocationJsonRecordProxy::getValidObject"), message);
    }
    // Stops the proxy being finalized before the pointer is returned.
    GC.KeepAlive((object) this);
    return objectPtr;
  }

  internal unsafe global::GeolocationJsonRecord* getNativeObjectAsGeolocationJsonRecord()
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
        // Runs even when release throws; the finalization branch never touches the weak pointer.
        this.m_wpRefObject.Dispose();
      }
    }
    else
    {
      this.ReleaseUnmanagedResources(disposing);
    }
  }

  public unsafe bool IsValidObject
  {
    [return: MarshalAs(UnmanagedType.U1)] get
    {
      // An owned record counts as valid immediately; only the weak path is checked further.
      if ((IntPtr) this.m_pOwnedObject != IntPtr.Zero)
        return true;
      bool isValidObject = this.m_wpRefObject.isValid();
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
