/*
 * Gives managed code access to a native FormaBuilding, held either directly in m_pOwnedObject,
 * which this proxy destroys when released, or through the m_wpRefObject link. getValidObject, and
 * getNativeObjectAsFormaBuilding which wraps it, prefer the owned pointer, fall back to the weak
 * reference, and throw InvalidObjectExceptionProxy when both give null. Dispose destroys the owned
 * object and then disposes the weak reference. The finalizer instead hands the object to the
 * discarded-objects hospice when one exists, or destroys it only when Module1.ogz returns true.
 */
namespace Autodesk.Revit.Proxy.DB {

using System;
using System.Runtime.InteropServices;
using API = Autodesk.Revit.DB;
using Proxy = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal class FormaBuildingProxy : IDisposable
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

    ~FormaBuildingProxy()
    {
      Dispose(false);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The weak reference is disposed in a finally so it is released even if destroying the owned
      // object throws; the finalizer path leaves m_wpRefObject alone, because other managed
      // objects may already have been finalized by then.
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
      global::FormaBuilding * p_this_obj = m_pOwnedObject;
      if( p_this_obj != null )
      {
        // Disposing path: Module1.nqs runs on the object, then Module1.delete frees its
        // sizeof(FormaBuilding) block.
        if( disposing )
        {
          global::FormaBuilding * p_delete_obj = p_this_obj;

          global::Module1.nqs( p_delete_obj );
          global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaBuilding ) );
        }
        else
        {
          // When finalized, the object is handed over to the discarded objects hospice if there is one.
          if( global::Module1.oha() != null )
          {
            // The object is not destroyed here; the pointer is passed to Module1.lwq together with
            // the hospice obtained from Module1.noz, and this proxy stops tracking it.
            var p_discarded_hospice = global::Module1.noz( global::Module1.oha() );
            var p_object = m_pOwnedObject;

            global::Module1.lwq( p_discarded_hospice, p_object);
          }
          else
          {
            // With no hospice, the object is destroyed only when Module1.ogz returns true; when it
            // returns false nothing is freed here, yet m_pOwnedObject is still cleared below.
            bool no_revit_app_context = global::Module1.ogz();

            if( no_revit_app_context )
            {
              var p_delete_obj = m_pOwnedObject;

              if( p_delete_obj != null )
              {
                global::Module1.nqs( p_delete_obj );
                global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaBuilding ) );
              }
            }
          }
        }

        // Cleared on every path where it was non-null, so a repeated Dispose does not release the
        // same object twice.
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
        // A non-null owned pointer gives true without consulting m_wpRefObject; only when it is
        // null does the result depend on the weak reference.
        bool valid = (m_pOwnedObject != null || m_wpRefObject.isValid());

        GC.KeepAlive( this );

        return valid;
      }
    }
      #endregion

    #region Internals
    protected readonly Autodesk.Revit.FormaBuildingWeakRef m_wpRefObject;
    protected unsafe global::FormaBuilding * m_pOwnedObject;

    /// <summary>
    /// Example: after Dispose, m_pOwnedObject is null, so the weak reference is asked; if it also
    /// yields null, the caller gets InvalidObjectExceptionProxy with the disposed-object message
    /// instead of a null pointer.
    /// </summary>
    protected unsafe global::FormaBuilding * getValidObject()
    {
      global::FormaBuilding * pObj = m_pOwnedObject;
      if (pObj == null)
        pObj = m_wpRefObject.getValidPtr();

      if (pObj == null)
      {
        string errMsg = "Cannot access disposed object of type FormaBuilding.";
        throw new InvalidObjectExceptionProxy( new FunctionIdProxy( "F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APIFormaBuildingProxy.cpp", 150, "Autodesk::Revit::Proxy::DB::FormaBuildingProxy::getValidObject" ), errMsg );
      }

      // Keeps this proxy reachable until the pointer is returned, so its finalizer cannot release
      // the owned object first.
      GC.KeepAlive( this );

      return pObj;
    }
    internal unsafe global::FormaBuilding * getNativeObjectAsFormaBuilding()
    {
      return getValidObject();
    }

    #endregion
}

}
