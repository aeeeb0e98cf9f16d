/*
 * Owns a pointer to a native LinkLoadResult and releases it through Dispose or the finalizer. Both
 * routes go through ReleaseUnmanagedResources, which picks a release path from the disposing flag
 * and from two Module1 checks, then clears the pointer. The getters return the stored pointer,
 * which is null once released.
 */
namespace Autodesk.Revit.Proxy.DB
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.ConstrainedExecution;
  using System.Security.Permissions;
  using System.Runtime.ExceptionServices;

  /// <summary>
  /// Proxy class that owns a native link load result.
  /// </summary>
  internal class RevitLinkLoadResultProxy : IDisposable
  {
    protected unsafe global::LinkLoadResult* m_pOwnedObject;

    internal unsafe RevitLinkLoadResultProxy(global::LinkLoadResult* @object)
    {
      // On null, the field stays null, so the finalizer, which can still run for this object,
      // returns early.
      m_pOwnedObject = @object;

      if (@object == null)
        throw new Autodesk.Revit.Proxy.Exceptions.ArgumentNullExceptionProxy(new Autodesk.Revit.Proxy.Exceptions.FunctionIdProxy("d:\\ship\\2017_px64\\source\\revit\\bridalin\\gensrc\\APILinkLoadResultsProxy.cpp", 37, "Autodesk::Revit::Proxy::DB::RevitLinkLoadResultProxy::RevitLinkLoadResultProxy"), "object");
    }

    private void DestroyOwned()
    {
      ReleaseUnmanagedResources(true);
    }

    private void FinalizeOwned()
    {
      ReleaseUnmanagedResources(false);
    }

    internal virtual unsafe void ReleaseUnmanagedResources(bool disposing)
    {
      // Makes repeated calls, such as Dispose followed by the finalizer, return without acting.
      if (m_pOwnedObject == null)
        return;

      if (disposing)
      {
        // Release the owned native object
        global::LinkLoadResult* pThis = m_pOwnedObject;
        var destroyed = pThis;
        global::Module1.aurv(destroyed);
        var freed = pThis;
        global::Module1.aure((void*)freed);
      }
      else if (global::Module1.arog() != null)
      {
        // Release unmanaged resources that are associated with RevitApplication.
        var application = global::Module1.arfu(global::Module1.arog());
        var owned = m_pOwnedObject;
        global::Module1.aoom(application, owned);
      }
      else if (global::Module1.armi())
      {
        var owned = m_pOwnedObject;
        global::LinkLoadResult* result = owned;
        if (result != null)
        {
          global::Module1.aurv(result);
          global::Module1.aure((void*)result);
        }
      }
      m_pOwnedObject = null;
    }

    protected unsafe global::LinkLoadResult* getNativeObject()
    {
      return m_pOwnedObject;
    }

    internal unsafe global::LinkLoadResult* getNativeObjectAsLinkLoadResult() { return m_pOwnedObject; }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose(bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    public void Dispose()
    {
      Dispose(true);
      // The native object is already released, so the finalizer is skipped.
      GC.SuppressFinalize(this);
    }

    ~RevitLinkLoadResultProxy()
    {
      Dispose(false);
    }
  }
}
