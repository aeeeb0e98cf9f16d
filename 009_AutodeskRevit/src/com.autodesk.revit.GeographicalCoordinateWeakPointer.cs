/*
 * Wraps a native weak link to a GeographicalCoordinate that this object does not own. getValidPtr
 * resolves the link, read as a ProxyLink, to its current target and throws
 * InvalidObjectExceptionProxy when the link is missing or the target is gone; Dispose deletes the
 * link and clears the field.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit;

internal partial class GeographicalCoordinateWeakPointer : IDisposable
{
  private unsafe NativeGeographicalCoordinate* m_weakPtr;

  /// <summary>
  /// Chains to the pointer constructor with null, so getValidPtr on this instance throws the first
  /// exception.
  /// </summary>
  internal unsafe GeographicalCoordinateWeakPointer()
    : this((NativeGeographicalCoordinate*) null)
  {
  }

  /// <exception cref="T:Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy"></exception>
  internal unsafe GeographicalCoordinate* getValidPtr()
  {
    NativeGeographicalCoordinate* weakPtr = this.m_weakPtr;
    if (weakPtr == null)
      throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\GeolocationServices\\GeolocationServicesDBAPI\\Source\\GeolocationServicesDBAPIManagedWeakPointer.h", 68, "Autodesk::Revit::GeolocationServicesDBAPIManagedWeakPointer<class GeographicalCoordinate>::getValidPtr"), "The managed object is not valid.");
    // A null target means the linked object no longer exists, which raises the second, distinct
    // exception.
    GeographicalCoordinate* validPtr1 = (GeographicalCoordinate*) NativeModule.GetProxyLinkTarget((ProxyLink*) weakPtr);
    GeographicalCoordinate* validPtr2 = validPtr1;
    if (validPtr1 == null)
    {
      string str = "The referenced object is not valid, possibly because it has been deleted from the database, or its creation was undone.";
      throw new Autodesk.Revit.Proxy.Exceptions.InvalidObjectExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("F:\\Ship_2_0\\2027_px64\\Source\\GeolocationServices\\GeolocationServicesDBAPI\\Source\\GeolocationServicesDBAPIManagedWeakPointer.h", 73, "Autodesk::Revit::GeolocationServicesDBAPIManagedWeakPointer<class GeographicalCoordinate>::getValidPtr"), str);
    }
    GC.KeepAlive((object) this);
    return validPtr2;
  }

  /// <summary>
  /// Ignores the flag, so the link is deleted on both the explicit and the finalization paths.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    this.deleteWeakPointer();
  }

  private unsafe void deleteWeakPointer()
  {
    try
    {
      NativeGeographicalCoordinate* weakPtr = this.m_weakPtr;
      if ((IntPtr) weakPtr != IntPtr.Zero)
        NativeModule.DeleteNativeGeographicalCoordinate(weakPtr, 1U);
    }
    finally
    {
      // Cleared in finally, so a later Dispose never passes the same pointer to the delete call
      // again, even after a failed delete.
      this.m_weakPtr = null;
    }
  }

  public void Dispose()
  {
    this.Dispose(true);
    GC.SuppressFinalize((object) this);
    GC.KeepAlive((object) this);
  }
}
