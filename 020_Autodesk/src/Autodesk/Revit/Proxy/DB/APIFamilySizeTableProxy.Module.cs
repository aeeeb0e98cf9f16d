/*
 * Wraps a native FamilySizeTableColumn pointer that the caller supplies, in a disposable managed
 * object that owns it. There is no parameterless constructor, so every instance starts from an
 * outside pointer, and a null one is rejected. getNativeObjectAsFamilySizeTableColumn hands the
 * pointer out only while it is still held. Releasing goes through ReleaseUnmanagedResources, which
 * calls blcl and then bkvz on an explicit dispose, and on the other path either passes the pointer
 * to baap or releases it depending on bhsd and bhpy.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using static Module1;

namespace Autodesk.Revit.Proxy.DB;

internal class FamilySizeTableColumnProxy : IDisposable
{
  /// <summary>
  /// The pointer is stored before it is tested, so a null argument leaves the field null before
  /// ArgumentNullExceptionProxy is thrown.
  /// </summary>
  internal unsafe FamilySizeTableColumnProxy(FamilySizeTableColumn* @object)
  {
    m_pOwnedObject = @object;
    if ((ulong)@object == 0)
    {
      var h = "object";
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFamilySizeTableProxy.cpp", 207, "Autodesk::Revit::Proxy::DB::FamilySizeTableColumnProxy::FamilySizeTableColumnProxy"), h);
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
  /// The disposing path calls blcl and then bkvz, in that order. On the finalizer path, a non-null
  /// bhsd result sends the pointer to baap with bhjk of that result. Otherwise blcl and bkvz run
  /// only if bhpy returns true.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    var pOwnedObject = m_pOwnedObject;
    if ((ulong)pOwnedObject != 0)
    {
      FamilySizeTableColumn* h;
      FamilySizeTableColumn* i;
      if (disposing)
      {
        h = pOwnedObject;
        blcl(h);
        bkvz(h);
      }
      else if (bhsd() != null)
      {
        var pDiscardedObjectsHospice = bhjk(bhsd());
        var pOwnedObject2 = m_pOwnedObject;
        baap(pDiscardedObjectsHospice, pOwnedObject2);
      }
      else if (bhpy())
      {
        i = m_pOwnedObject;
        if ((ulong)i != 0)
        {
          blcl(i);
          bkvz(i);
        }
      }

      // Nulling the field on every branch makes repeated release calls harmless and makes
      // getValidObject throw from then on.
      m_pOwnedObject = null;
    }
  }

  /// <summary>
  /// Throws InvalidObjectExceptionProxy once the pointer has been cleared by a release.
  /// </summary>
  protected unsafe FamilySizeTableColumn* getValidObject()
  {
    var pOwnedObject = m_pOwnedObject;
    if ((ulong)pOwnedObject == 0)
    {
      var h = "Cannot access disposed object of type FamilySizeTableColumn.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFamilySizeTableProxy.cpp", 301, "Autodesk::Revit::Proxy::DB::FamilySizeTableColumnProxy::getValidObject"), h);
    }

    return pOwnedObject;
  }

  internal unsafe FamilySizeTableColumn* getNativeObjectAsFamilySizeTableColumn()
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
  /// The disposing path clears the pointer, so a later finalizer-side release returns at once.
  /// </summary>
  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  protected unsafe FamilySizeTableColumn* m_pOwnedObject;
}
