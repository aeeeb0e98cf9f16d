/*
 * Proxy for a native CreateGeolocationData object, which it upcasts to GeolocationData and hands
 * to GeolocationDataProxy; the Basic, Derived, Engineering and Advanced data proxies in this
 * namespace all derive from it.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit.Proxy.DB.Geolocation.Services;

internal class CreateGeolocationDataProxy : GeolocationDataProxy
{
  internal unsafe CreateGeolocationDataProxy(
    global::CreateGeolocationData* @object,
    [MarshalAs(UnmanagedType.U1)] bool owned)
    : base((global::GeolocationData*) @object, owned)
  {
  }

  /// <summary>
  /// Passes no owned flag, leaving ownership to the base one-argument constructor.
  /// </summary>
  internal unsafe CreateGeolocationDataProxy(global::CreateGeolocationData* @object)
    : base((global::GeolocationData*) @object)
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
  /// Releases this level's resources, which are none, then always continues to
  /// GeolocationDataProxy.Dispose with the same flag via finally.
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
