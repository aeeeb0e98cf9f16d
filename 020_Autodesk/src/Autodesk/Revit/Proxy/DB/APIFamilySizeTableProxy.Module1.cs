/*
 * Gives a native FamilySizeTable pointer, always supplied by the caller, a managed owner that can
 * be disposed. A null pointer is refused in the constructor, and getNativeObjectAsFamilySizeTable
 * refuses access after release. All release routes end in ReleaseUnmanagedResources. An explicit
 * dispose runs blch and then bkwa, and the finalizer path passes the pointer to baaq when bhsd
 * returns non-null, otherwise releasing it only when bhpy is true.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using static Module1;

namespace Autodesk.Revit.Proxy.DB;

internal class FamilySizeTableProxy : IDisposable
{
  /// <summary>
  /// The assignment comes before the check, so on null the field holds null when
  /// ArgumentNullExceptionProxy is thrown.
  /// </summary>
  internal unsafe FamilySizeTableProxy(FamilySizeTable* @object)
  {
    m_pOwnedObject = @object;
    if ((ulong)@object == 0)
    {
      var h = "object";
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFamilySizeTableProxy.cpp", 317, "Autodesk::Revit::Proxy::DB::FamilySizeTableProxy::FamilySizeTableProxy"), h);
    }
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
  /// With disposing true, blch runs before bkwa. With false, a non-null bhsd result sends the
  /// pointer to baaq through bhjk. Otherwise the same pair runs only when bhpy returns true.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    var pOwnedObject = m_pOwnedObject;
    if ((ulong)pOwnedObject != 0)
    {
      FamilySizeTable* h;
      FamilySizeTable* i;
      if (disposing)
      {
        h = pOwnedObject;
        blch(h);
        bkwa(h);
      }
      else if (bhsd() != null)
      {
        var pDiscardedObjectsHospice = bhjk(bhsd());
        var pOwnedObject2 = m_pOwnedObject;
        baaq(pDiscardedObjectsHospice, pOwnedObject2);
      }
      else if (bhpy())
      {
        i = m_pOwnedObject;
        if ((ulong)i != 0)
        {
          blch(i);
          bkwa(i);
        }
      }

      // Reset on all branches, so each pointer is handled at most once and later access through
      // getValidObject throws.
      m_pOwnedObject = null;
    }
  }

  /// <summary>
  /// Guards every pointer hand-out against use after release.
  /// </summary>
  protected unsafe FamilySizeTable* getValidObject()
  {
    var pOwnedObject = m_pOwnedObject;
    if ((ulong)pOwnedObject == 0)
    {
      var h = "Cannot access disposed object of type FamilySizeTable.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFamilySizeTableProxy.cpp", 455, "Autodesk::Revit::Proxy::DB::FamilySizeTableProxy::getValidObject"), h);
    }

    return pOwnedObject;
  }

  internal unsafe FamilySizeTable* getNativeObjectAsFamilySizeTable()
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

  /// <summary>
  /// Releasing with true clears the pointer, leaving nothing for the finalizer path to do.
  /// </summary>
  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  protected unsafe FamilySizeTable* m_pOwnedObject;
}
