/*
 * Wraps a native FamilyThermalProperties pointer in a disposable managed object that owns it. The
 * pointer comes from the caller, with null rejected, or from aztn in the parameterless
 * constructor. Callers reach it through getNativeObjectAsFamilyThermalProperties, which throws
 * once the object has been released. Dispose, Destroy and FinalizeObject all lead into
 * ReleaseUnmanagedResources, which frees the pointer, passes it to baaj, or leaves it, and then
 * clears the field so a later release does nothing.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;
using static Module1;

namespace Autodesk.Revit.Proxy.DB;

internal class FamilyThermalPropertiesProxy : IDisposable
{
  /// <summary>
  /// The field is set before the null check, so a null argument leaves it null and the constructor
  /// throws ArgumentNullExceptionProxy naming the parameter "object".
  /// </summary>
  internal unsafe FamilyThermalPropertiesProxy(FamilyThermalProperties* @object)
  {
    m_pOwnedObject = @object;
    if ((ulong)@object == 0)
    {
      var h = "object";
      throw new ArgumentNullExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFamilyAnalyticalPropertiesCellProxy.cpp", 28, "Autodesk::Revit::Proxy::DB::FamilyThermalPropertiesProxy::FamilyThermalPropertiesProxy"), h);
    }
  }

  /// <summary>
  /// The KeepAlive keeps this instance reachable until the pointer from aztn has been stored in the
  /// field.
  /// </summary>
  internal FamilyThermalPropertiesProxy()
  {
    unsafe
    {
      m_pOwnedObject = aztn();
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
  /// With disposing true the pointer goes through bkvv and then delete with 40. With false, a
  /// non-null bhsd result sends the pointer to baaj together with bhjk of that result, and nothing
  /// is freed here. Otherwise it is freed the same way only when bhpy returns true, and left alone
  /// when it returns false.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    var pOwnedObject = m_pOwnedObject;
    if ((ulong)pOwnedObject != 0)
    {
      FamilyThermalProperties* h;
      FamilyThermalProperties* i;
      if (disposing)
      {
        h = pOwnedObject;
        bkvv(h);
        delete(h, 40UL);
      }
      else if (bhsd() != null)
      {
        var pDiscardedObjectsHospice = bhjk(bhsd());
        var pOwnedObject2 = m_pOwnedObject;
        baaj(pDiscardedObjectsHospice, pOwnedObject2);
      }
      else if (bhpy())
      {
        i = m_pOwnedObject;
        if ((ulong)i != 0)
        {
          bkvv(i);
          delete(i, 40UL);
        }
      }

      // Cleared on every branch, including the one that frees nothing, so a second call sees null
      // and returns at once.
      m_pOwnedObject = null;
    }
  }

  /// <summary>
  /// All native access goes through this check, so use after release throws
  /// InvalidObjectExceptionProxy instead of returning a null pointer.
  /// </summary>
  protected unsafe FamilyThermalProperties* getValidObject()
  {
    var pOwnedObject = m_pOwnedObject;
    if ((ulong)pOwnedObject == 0)
    {
      var h = "Cannot access disposed object of type FamilyThermalProperties.";
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFamilyAnalyticalPropertiesCellProxy.cpp", 245, "Autodesk::Revit::Proxy::DB::FamilyThermalPropertiesProxy::getValidObject"), h);
    }

    return pOwnedObject;
  }

  internal unsafe FamilyThermalProperties* getNativeObjectAsFamilyThermalProperties()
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
  /// Takes the disposing path, which frees the pointer and clears the field, so a later
  /// finalizer-side release finds nothing to do.
  /// </summary>
  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }

  protected unsafe FamilyThermalProperties* m_pOwnedObject;
}
