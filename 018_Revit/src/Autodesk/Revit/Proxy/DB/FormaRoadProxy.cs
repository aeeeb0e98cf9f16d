/*
 * Exposes a native FormaRoad either through the owned pointer m_pOwnedObject or through
 * m_wpRefObject, a FormaRoadWeakRef whose getValidPtr resolves its link with Module1.nin.
 * getValidObject tries the owned pointer first, then the weak reference, and throws
 * InvalidObjectExceptionProxy when neither gives an object. Dispose destroys the owned object with
 * Module1.nzw and Module1.delete, then disposes the weak reference, which frees its link block.
 * During finalization the object goes to the discarded-objects hospice if one exists, or is
 * destroyed only when Module1.ogz returns true.
 */
namespace Autodesk.Revit.Proxy.DB {
using System;
using System.Runtime.InteropServices;
using API = Autodesk.Revit.DB;
using Proxy = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal class FormaRoadProxy : IDisposable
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

    ~FormaRoadProxy()
    {
      Dispose(false);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Disposing m_wpRefObject in the finally frees its link block even when releasing the owned
      // object throws; the finalizer path does not touch it, since it may already have been
      // finalized.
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
      global::FormaRoad * p_this_obj = m_pOwnedObject;
      if( p_this_obj != null )
      {
        // Disposing path: Module1.nzw on the object, then Module1.delete frees its
        // sizeof(FormaRoad) block.
        if( disposing )
        {
          global::FormaRoad * p_delete_obj = p_this_obj;

          global::Module1.nzw( p_delete_obj );
          global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaRoad ) );
        }
        else
        {
          // When finalized, the object is handed over to the discarded objects hospice if there is one.
          if( global::Module1.oha() != null )
          {
            // Here the object is not destroyed but handed, with the hospice from Module1.noz, to
            // Module1.lwv; this proxy then forgets it.
            var p_discarded_hospice = global::Module1.noz( global::Module1.oha() );
            var p_object = m_pOwnedObject;

            global::Module1.lwv( p_discarded_hospice, p_object);
          }
          else
          {
            // With no hospice, the object is destroyed only when Module1.ogz returns true;
            // otherwise it is left alone and only the field is cleared.
            bool no_revit_app_context = global::Module1.ogz();

            if( no_revit_app_context )
            {
              var p_delete_obj = m_pOwnedObject;

              if( p_delete_obj != null )
              {
                global::Module1.nzw( p_delete_obj );
                global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaRoad ) );
              }
            }
          }
        }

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
        // True when the proxy owns the object; otherwise the answer comes from
        // m_wpRefObject.isValid. GC.KeepAlive below stops the finalizer from clearing
        // m_pOwnedObject before this check is done.
        bool valid = (m_pOwnedObject != null || m_wpRefObject.isValid());

        GC.KeepAlive( this );

        return valid;
      }
    }
      #endregion

    #region Internals
    protected readonly Autodesk.Revit.FormaRoadWeakRef m_wpRefObject;
    protected unsafe global::FormaRoad * m_pOwnedObject;

    /// <summary>
    /// Example: for a proxy that owns nothing, the pointer comes from FormaRoadWeakRef.getValidPtr;
    /// a null result there leads to InvalidObjectExceptionProxy with "Cannot access disposed object
    /// of type FormaRoad."
    /// </summary>
    protected unsafe global::FormaRoad * getValidObject()
    {
      global::FormaRoad * pObj = m_pOwnedObject;
      if (pObj == null)
        pObj = m_wpRefObject.getValidPtr();

      if (pObj == null)
      {
        string errMsg = "Cannot access disposed object of type FormaRoad.";
        throw new InvalidObjectExceptionProxy( new FunctionIdProxy( "F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APIFormaRoadProxy.cpp", 151, "Autodesk::Revit::Proxy::DB::FormaRoadProxy::getValidObject" ), errMsg );
      }

      GC.KeepAlive( this );

      return pObj;
    }
    internal unsafe global::FormaRoad * getNativeObjectAsFormaRoad()
    {
      return getValidObject();
    }

    #endregion
}

}
