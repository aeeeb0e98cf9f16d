/*
 * Owns one native FormaRoadPolylineClampGroup through m_pOwnedObject and has no weak-reference
 * fallback. It can be built from a native pointer, which must not be null, from another proxy, or
 * from UV polylines and a FormaTriangleMeshProxy; the latter two go through overloads of
 * Module1.loc. Dispose destroys the object with Module1.nzr and Module1.delete. The finalizer
 * passes it to the discarded-objects hospice if one exists, and otherwise destroys it only when
 * Module1.ogz returns true. After release, getValidObject throws instead of returning null.
 */
namespace Autodesk.Revit.Proxy.DB {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using API = Autodesk.Revit.DB;
using Proxy = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal class FormaRoadPolylineClampGroupProxy : IDisposable
{
    #region Constructors

    internal unsafe FormaRoadPolylineClampGroupProxy( global::FormaRoadPolylineClampGroup * @object )
    {
      // The pointer is stored before the null check; for a null argument
      // ArgumentNullExceptionProxy names the parameter "object", and because the field holds null,
      // finalizing the half-built proxy releases nothing.
      m_pOwnedObject = @object;

      if( @object == null )
      {
        string unexpected_null = "object";
        throw new ArgumentNullExceptionProxy( new FunctionIdProxy( "F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APIFormaRoadProxy.cpp", 167, "Autodesk::Revit::Proxy::DB::FormaRoadPolylineClampGroupProxy::FormaRoadPolylineClampGroupProxy" ), unexpected_null );
      }
    }

    /// <summary>
    /// The new proxy owns whatever Module1.loc returns for the other proxy and destroys it on its
    /// own Dispose or finalization.
    /// </summary>
    internal unsafe FormaRoadPolylineClampGroupProxy( FormaRoadPolylineClampGroupProxy other )
    {
      m_pOwnedObject = global::Module1.loc( other );

      // Keeps this proxy reachable until the owned pointer has been stored.
      GC.KeepAlive( this );
    }

    /// <summary>
    /// Each inner list is one polyline of UVProxy points; the lists and the mesh proxy are passed
    /// unchanged to Module1.loc, whose result becomes the owned object.
    /// </summary>
    internal unsafe FormaRoadPolylineClampGroupProxy( IList<IList<UVProxy>> polylines, FormaTriangleMeshProxy mesh )
    {
      m_pOwnedObject = global::Module1.loc( polylines, mesh );

      GC.KeepAlive( this );
    }

    #endregion

    #region Finalizes and dispose

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    ~FormaRoadPolylineClampGroupProxy()
    {
      Dispose(false);
    }

    /// <summary>
    /// This type keeps no weak reference, so disposing only has to release the owned object.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ReleaseUnmanagedResources(true);
        GC.SuppressFinalize(this);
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
      global::FormaRoadPolylineClampGroup * p_this_obj = m_pOwnedObject;
      if( p_this_obj != null )
      {
        // Disposing path: Module1.nzr runs on the object before Module1.delete frees its
        // sizeof(FormaRoadPolylineClampGroup) block.
        if( disposing )
        {
          global::FormaRoadPolylineClampGroup * p_delete_obj = p_this_obj;

          global::Module1.nzr( p_delete_obj );
          global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaRoadPolylineClampGroup ) );
        }
        else
        {
          // When finalized, the object is handed over to the discarded objects hospice if there is one.
          if( global::Module1.oha() != null )
          {
            // Finalization does not destroy the object; Module1.lxf receives it together with the
            // hospice that Module1.noz returns for Module1.oha.
            var p_discarded_hospice = global::Module1.noz( global::Module1.oha() );
            var p_object = m_pOwnedObject;

            global::Module1.lxf( p_discarded_hospice, p_object);
          }
          else
          {
            // Without a hospice, destruction happens only if Module1.ogz returns true; otherwise
            // the pointer is dropped without freeing.
            bool no_revit_app_context = global::Module1.ogz();

            if( no_revit_app_context )
            {
              var p_delete_obj = m_pOwnedObject;

              if( p_delete_obj != null )
              {
                global::Module1.nzr( p_delete_obj );
                global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaRoadPolylineClampGroup ) );
              }
            }
          }
        }

        // Nulling on every non-null path makes a second release, from a repeated Dispose or a
        // later call, a no-op.
        m_pOwnedObject = null;
      }
    }

    #endregion

    #region Internals
    protected unsafe global::FormaRoadPolylineClampGroup * m_pOwnedObject;

    /// <summary>
    /// Example: once Dispose has run, m_pOwnedObject is null and any caller needing the native
    /// object gets InvalidObjectExceptionProxy with "Cannot access disposed object of type
    /// FormaRoadPolylineClampGroup."
    /// </summary>
    protected unsafe global::FormaRoadPolylineClampGroup * getValidObject()
    {
      global::FormaRoadPolylineClampGroup * pObj = m_pOwnedObject;

      if (pObj == null)
      {
        string errMsg = "Cannot access disposed object of type FormaRoadPolylineClampGroup.";
        throw new InvalidObjectExceptionProxy( new FunctionIdProxy( "F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APIFormaRoadProxy.cpp", 263, "Autodesk::Revit::Proxy::DB::FormaRoadPolylineClampGroupProxy::getValidObject" ), errMsg );
      }

      return pObj;
    }
    internal unsafe global::FormaRoadPolylineClampGroup * getNativeObjectAsFormaRoadPolylineClampGroup()
    {
      return getValidObject();
    }

    #endregion
}

}
