/*
 * Wraps a native FormaRoadRegions, reached through the owned pointer m_pOwnedObject or, when that
 * is null, through m_wpRefObject, a FormaRoadRegionsWeakRef. getValidObject and
 * getNativeObjectAsFormaRoadRegions return the first non-null of these and otherwise throw
 * InvalidObjectExceptionProxy. Dispose destroys the owned object with Module1.nzm and
 * Module1.delete, then disposes the weak reference so its link block is released through
 * Module1.mnu. The finalizer hands the object to the discarded-objects hospice when one exists, or
 * destroys it only when Module1.ogz returns true.
 */
namespace Autodesk.Revit.Proxy.DB {
using System;
using System.Runtime.InteropServices;
using API = Autodesk.Revit.DB;
using Proxy = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal class FormaRoadRegionsProxy : IDisposable
{
    #region Constructors

    #endregion

    #region Finalizes and dispose

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~FormaRoadRegionsProxy()
    {
      Dispose(false);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The finally makes sure the weak reference is disposed even if destroying the owned object
      // throws; finalization skips it because that managed object may already have been finalized.
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
          GC.SuppressFinalize(this);
        }
        finally
        {
          ((IDisposable)m_wpRefObject).Dispose();
        }
      }
      else
      {
        ReleaseUnmanagedResources(false);
      }
    }

    /// <summary>
    /// Function to release resources for both unmanaged and managed objects if disposing is true.
    /// </summary>
    internal virtual unsafe void ReleaseUnmanagedResources(
      [MarshalAs( UnmanagedType.U1 )]
      bool disposing
)
    {
      global::FormaRoadRegions * p_this_obj = m_pOwnedObject;
      if( p_this_obj != null )
      {
        // Disposing path: Module1.nzm runs on the object, after which Module1.delete frees
        // sizeof(FormaRoadRegions) bytes.
        if( disposing )
        {
          global::FormaRoadRegions * p_delete_obj = p_this_obj;

          global::Module1.nzm( p_delete_obj );
          global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaRoadRegions ) );
        }
        else
        {
          // When finalized, the object is handed over to the discarded objects hospice if there is one.
          if( global::Module1.oha() != null )
          {
            // The object is passed, with the hospice that Module1.noz returns for Module1.oha, to
            // Module1.lxl rather than being destroyed here.
            var p_discarded_hospice = global::Module1.noz( global::Module1.oha() );
            var p_object = m_pOwnedObject;

            global::Module1.lxl( p_discarded_hospice, p_object);
          }
          else
          {
            // Without a hospice, the object is destroyed only if Module1.ogz returns true; when it
            // is false nothing is freed here, but m_pOwnedObject is still cleared below.
            bool no_revit_app_context = global::Module1.ogz();

            if( no_revit_app_context )
            {
              var p_delete_obj = m_pOwnedObject;

              if( p_delete_obj != null )
              {
                global::Module1.nzm( p_delete_obj );
                global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaRoadRegions ) );
              }
            }
          }
        }

        // Clearing here means the release runs at most once per owned object, however many times
        // Dispose is called.
        m_pOwnedObject = null;
      }
    }

    #endregion

    #region Publics
    public unsafe bool IsValidObject
    {
      [return:MarshalAs( UnmanagedType.U1 )]
      get
      {
        // Example: a proxy that owns no object but holds a weak link reports whatever
        // m_wpRefObject.isValid returns; an owning proxy reports true without asking.
        bool valid = (m_pOwnedObject != null || m_wpRefObject.isValid());

        GC.KeepAlive( this );

        return valid;
      }
    }
      #endregion

    #region Internals
    protected readonly Autodesk.Revit.FormaRoadRegionsWeakRef m_wpRefObject;
    protected unsafe global::FormaRoadRegions * m_pOwnedObject;

    /// <summary>
    /// The fallback goes through FormaRoadRegionsWeakRef.getValidPtr, which runs its own validate
    /// calls; only a null from both sources reaches the throw below.
    /// </summary>
    protected unsafe global::FormaRoadRegions * getValidObject()
    {
      global::FormaRoadRegions * pObj = m_pOwnedObject;
      if (pObj == null)
        pObj = m_wpRefObject.getValidPtr();

      if (pObj == null)
      {
        string errMsg = "Cannot access disposed object of type FormaRoadRegions.";
        throw new InvalidObjectExceptionProxy( new FunctionIdProxy( "F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APIFormaRoadProxy.cpp", 435, "Autodesk::Revit::Proxy::DB::FormaRoadRegionsProxy::getValidObject" ), errMsg );
      }

      GC.KeepAlive( this );

      return pObj;
    }
    internal unsafe global::FormaRoadRegions * getNativeObjectAsFormaRoadRegions()
    {
      return getValidObject();
    }

    #endregion
}

}
