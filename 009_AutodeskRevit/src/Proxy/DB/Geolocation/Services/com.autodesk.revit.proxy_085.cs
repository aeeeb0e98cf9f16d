/*
 * Specialises CreateGeolocationDataProxy for a native CreateGeolocationData pointer and adds no
 * native state; the pointer and owned flag pass to the base unchanged.
 */
using System;
using System.Runtime.InteropServices;

#nullable disable
namespace Autodesk.Revit.Proxy.DB.Geolocation.Services;

internal class BasicGeolocationDataProxy : CreateGeolocationDataProxy
{
  internal unsafe BasicGeolocationDataProxy(
    global::CreateGeolocationData* @object,
    [MarshalAs(UnmanagedType.U1)] bool owned)
    : base(@object, owned)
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
  /// Releases this level first, then reaches base.Dispose with the same flag through finally, so
  /// base cleanup still runs if the release throws.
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
