/*
 * Owns a native FormatValueOptions object that it creates itself through azyo in its only
 * constructor, so no outside pointer is ever wrapped. getNativeObjectAsFormatValueOptions returns
 * the pointer while it is held and throws after release. ReleaseUnmanagedResources frees it with
 * bkwv and delete with 48 on an explicit dispose. On the other path it passes the pointer to babz,
 * or frees it when bhpy allows.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using static Module1;

namespace Autodesk.Revit.Proxy.DB;

internal class FormatValueOptionsProxy : IDisposable
{
  /// <summary>
  /// The KeepAlive keeps the instance reachable until the azyo result is stored.
  /// </summary>
  internal FormatValueOptionsProxy()
  {
    unsafe
    {
      m_pOwnedObject = azyo();
    }

    GC.KeepAlive(this);
  }

  private void Destroy()
  {
    ReleaseUnmanagedResources(true);
    GC.SuppressFinalize(this);
  }

  private void FinalizeObject()
  {
    ReleaseUnmanagedResources(false);
  }

  /// <summary>
  /// The disposing path calls bkwv and then delete with 48. Without disposing, a non-null bhsd
  /// result routes the pointer to babz through bhjk. Otherwise the same free runs only if bhpy
  /// returns true.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    var pOwnedObject = m_pOwnedObject;
    if ((ulong)pOwnedObject != 0)
    {
      FormatValueOptions* h;
      FormatValueOptions* i;
      if (disposing)
      {
        h = pOwnedObject;
        bkwv(h);
        delete(h, 48UL);
      }
      else if (bhsd() != null)
      {
        var pDiscardedObjectsHospice = bhjk(bhsd());
        var pOwnedObject2 = m_pOwnedObject;
        babz(pDiscardedObjectsHospice, pOwnedObject2);
      }
      else if (bhpy())
      {
        i = m_pOwnedObject;
        if ((ulong)i != 0)
        {
          bkwv(i);
          delete(i, 48UL);
        }
      }

      // Cleared on every branch, so later calls return at once and getValidObject throws.
      m_pOwnedObject = null;
    }
  }

  /// <summary>
  /// Throws InvalidObjectExceptionProxy once the field is null.
  /// </summary>
  protected unsafe FormatValueOptions* getValidObject()
  {
    var pOwnedObject = m_pOwnedObject;
    if ((ulong)pOwnedObject == 0)
    {
      var h = "Cannot access disposed object of type FormatValueOptions.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFormatValueOptionsProxy.cpp", 153, "Autodesk::Revit::Proxy::DB::FormatValueOptionsProxy::getValidObject"), h);
    }

    return pOwnedObject;
  }

  internal unsafe FormatValueOptions* getNativeObjectAsFormatValueOptions()
  {
    return getValidObject();
  }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if (A_0)
    {
      ReleaseUnmanagedResources(true);
      GC.SuppressFinalize(this);
      return;
    }

    ReleaseUnmanagedResources(false);
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  protected unsafe FormatValueOptions* m_pOwnedObject;
}
