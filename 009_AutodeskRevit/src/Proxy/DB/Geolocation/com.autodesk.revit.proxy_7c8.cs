/*
 * Proxy for a native EngineeringGeolocation object, cast up to GeolocationBase for
 * GeolocationBaseProxy; it adds no native state, so its release hook is empty.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit.Proxy.DB.Geolocation;

internal class EngineeringGeolocationProxy : GeolocationBaseProxy
{
  internal unsafe EngineeringGeolocationProxy(
    global::EngineeringGeolocation* @object,
    [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::GeolocationBase*) @object, owned)
  {
  }

  /// <summary>
  /// Builds a new native EngineeringGeolocation with NativeModule and passes it to the base with
  /// owned set to true.
  /// </summary>
  internal unsafe EngineeringGeolocationProxy()
    : base((global::GeolocationBase*) global::NativeModule.CreateEngineeringGeolocation(), true)
  {
  }

  private void ReleaseOnDispose()
  {
    this.ReleaseUnmanagedResources(true);
    GC.SuppressFinalize((object) this);
  }

  internal virtual void ReleaseUnmanagedResources(
    [MarshalAs(UnmanagedType.U1)] bool disposing)
  {
  }

  /// <summary>
  /// Releases this level, then calls base.Dispose with the same flag inside finally, so the base
  /// still cleans up if this level throws.
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    if (disposing)
    {
      try
      {
        this.ReleaseOnDispose();
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      try
      {
        this.ReleaseUnmanagedResources(disposing);
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
