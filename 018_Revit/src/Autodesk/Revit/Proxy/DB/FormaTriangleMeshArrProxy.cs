/*
 * Gives managed access to a native FormaTriangleMeshArr, either owned through m_pOwnedObject or
 * reached through m_wpRefObject, a FormaTriangleMeshArrWeakRef. getValidObject returns the owned
 * pointer if set, else the weak reference's pointer, and throws InvalidObjectExceptionProxy if
 * both are null. Dispose destroys the owned array with Module1.nzk and Module1.delete, then
 * disposes the weak reference, which releases its link block with Module1.mnt. The finalizer hands
 * the array to the discarded-objects hospice when one exists, and otherwise destroys it only when
 * Module1.ogz returns true.
 */
namespace Autodesk.Revit.Proxy.DB {
using System;
using System.Runtime.InteropServices;
using API = Autodesk.Revit.DB;
using Proxy = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal class FormaTriangleMeshArrProxy : IDisposable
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

    ~FormaTriangleMeshArrProxy()
    {
      Dispose(false);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Disposing releases the owned array and then, in a finally, the weak reference, so an
      // exception in the first step still frees the link block; the finalizer path does not touch
      // m_wpRefObject, which may already be finalized.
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
      global::FormaTriangleMeshArr * p_this_obj = m_pOwnedObject;
      if( p_this_obj != null )
      {
        // Disposing path: Module1.nzk on the array, then Module1.delete frees its
        // sizeof(FormaTriangleMeshArr) block.
        if( disposing )
        {
          global::FormaTriangleMeshArr * p_delete_obj = p_this_obj;

          global::Module1.nzk( p_delete_obj );
          global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaTriangleMeshArr ) );
        }
        else
        {
          // When finalized, the object is handed over to the discarded objects hospice if there is one.
          if( global::Module1.oha() != null )
          {
            // Finalization passes the array to Module1.lxm together with the hospice that
            // Module1.noz returns for Module1.oha, and does not destroy it.
            var p_discarded_hospice = global::Module1.noz( global::Module1.oha() );
            var p_object = m_pOwnedObject;

            global::Module1.lxm( p_discarded_hospice, p_object);
          }
          else
          {
            // With no hospice, the array is destroyed only if Module1.ogz returns true; otherwise
            // nothing is freed, though the field is still cleared below.
            bool no_revit_app_context = global::Module1.ogz();

            if( no_revit_app_context )
            {
              var p_delete_obj = m_pOwnedObject;

              if( p_delete_obj != null )
              {
                global::Module1.nzk( p_delete_obj );
                global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaTriangleMeshArr ) );
              }
            }
          }
        }

        // Cleared on every path where it was non-null, so Dispose after an earlier release finds
        // null and does nothing.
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
        // An owned array gives true at once; a non-owning proxy reports m_wpRefObject.isValid.
        // KeepAlive prevents finalization until the check is finished.
        bool valid = (m_pOwnedObject != null || m_wpRefObject.isValid());

        GC.KeepAlive( this );

        return valid;
      }
    }
      #endregion

    #region Internals
    protected readonly Autodesk.Revit.FormaTriangleMeshArrWeakRef m_wpRefObject;
    protected unsafe global::FormaTriangleMeshArr * m_pOwnedObject;

    /// <summary>
    /// Example: after Dispose, m_pOwnedObject is null, so FormaTriangleMeshArrWeakRef.getValidPtr
    /// is tried; if that also yields null, the caller gets "Cannot access disposed object of type
    /// FormaTriangleMeshArr."
    /// </summary>
    protected unsafe global::FormaTriangleMeshArr * getValidObject()
    {
      global::FormaTriangleMeshArr * pObj = m_pOwnedObject;
      if (pObj == null)
        pObj = m_wpRefObject.getValidPtr();

      if (pObj == null)
      {
        string errMsg = "Cannot access disposed object of type FormaTriangleMeshArr.";
        throw new InvalidObjectExceptionProxy( new FunctionIdProxy( "F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APIFormaTriangleMeshProxy.cpp", 114, "Autodesk::Revit::Proxy::DB::FormaTriangleMeshArrProxy::getValidObject" ), errMsg );
      }

      GC.KeepAlive( this );

      return pObj;
    }
    internal unsafe global::FormaTriangleMeshArr * getNativeObjectAsFormaTriangleMeshArr()
    {
      return getValidObject();
    }

    #endregion
}

}
