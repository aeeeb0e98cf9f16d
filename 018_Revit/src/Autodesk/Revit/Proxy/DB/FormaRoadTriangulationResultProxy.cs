/*
 * Lets managed code reach a native FormaRoadTriangulationResult, either owned directly through
 * m_pOwnedObject or linked through m_wpRefObject, a FormaRoadTriangulationResultWeakRef.
 * getValidObject prefers the owned pointer, falls back to the weak link, and throws
 * InvalidObjectExceptionProxy when both are null. Dispose destroys the owned result with
 * Module1.nzo and Module1.delete and then disposes the weak reference, releasing its link block
 * through Module1.mnv. On finalization the result goes to the discarded-objects hospice when one
 * exists, or is destroyed only when Module1.ogz returns true.
 */
namespace Autodesk.Revit.Proxy.DB {
using System;
using System.Runtime.InteropServices;
using API = Autodesk.Revit.DB;
using Proxy = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal class FormaRoadTriangulationResultProxy : IDisposable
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

    ~FormaRoadTriangulationResultProxy()
    {
      Dispose(false);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Owned object first, weak reference second; the finally ensures the link block is freed
      // even if the first step throws, and the finalizer path skips it because it may already have
      // been finalized.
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
      global::FormaRoadTriangulationResult * p_this_obj = m_pOwnedObject;
      if( p_this_obj != null )
      {
        // Disposing path: Module1.nzo runs on the result, then Module1.delete frees its
        // sizeof(FormaRoadTriangulationResult) block.
        if( disposing )
        {
          global::FormaRoadTriangulationResult * p_delete_obj = p_this_obj;

          global::Module1.nzo( p_delete_obj );
          global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaRoadTriangulationResult ) );
        }
        else
        {
          // When finalized, the object is handed over to the discarded objects hospice if there is one.
          if( global::Module1.oha() != null )
          {
            // Finalization only transfers the pointer: Module1.lxk receives it with the hospice
            // from Module1.noz, and no destruction happens in this proxy.
            var p_discarded_hospice = global::Module1.noz( global::Module1.oha() );
            var p_object = m_pOwnedObject;

            global::Module1.lxk( p_discarded_hospice, p_object);
          }
          else
          {
            // If no hospice exists, the result is destroyed only when Module1.ogz returns true;
            // when it is false the pointer is dropped unfreed.
            bool no_revit_app_context = global::Module1.ogz();

            if( no_revit_app_context )
            {
              var p_delete_obj = m_pOwnedObject;

              if( p_delete_obj != null )
              {
                global::Module1.nzo( p_delete_obj );
                global::Module1.delete( p_delete_obj, (uint) sizeof( global::FormaRoadTriangulationResult ) );
              }
            }
          }
        }

        // Nulling here turns any later ReleaseUnmanagedResources call into a no-op, so repeated
        // Dispose does not destroy twice.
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
        // Ownership alone makes this true; otherwise m_wpRefObject.isValid decides. KeepAlive
        // stops the finalizer from clearing m_pOwnedObject during the check.
        bool valid = (m_pOwnedObject != null || m_wpRefObject.isValid());

        GC.KeepAlive( this );

        return valid;
      }
    }
      #endregion

    #region Internals
    protected readonly Autodesk.Revit.FormaRoadTriangulationResultWeakRef m_wpRefObject;
    protected unsafe global::FormaRoadTriangulationResult * m_pOwnedObject;

    /// <summary>
    /// Example: a non-owning proxy whose weak link resolves returns that pointer; after Dispose has
    /// cleared both, the call ends in InvalidObjectExceptionProxy rather than handing back null.
    /// </summary>
    protected unsafe global::FormaRoadTriangulationResult * getValidObject()
    {
      global::FormaRoadTriangulationResult * pObj = m_pOwnedObject;
      if (pObj == null)
        pObj = m_wpRefObject.getValidPtr();

      if (pObj == null)
      {
        string errMsg = "Cannot access disposed object of type FormaRoadTriangulationResult.";
        throw new InvalidObjectExceptionProxy( new FunctionIdProxy( "F:\\Ship_4_0\\2027_px64\\Source\\HostObj\\HostObjDBAPI\\gensrc\\APIFormaRoadProxy.cpp", 349, "Autodesk::Revit::Proxy::DB::FormaRoadTriangulationResultProxy::getValidObject" ), errMsg );
      }

      GC.KeepAlive( this );

      return pObj;
    }
    internal unsafe global::FormaRoadTriangulationResult * getNativeObjectAsFormaRoadTriangulationResult()
    {
      return getValidObject();
    }

    #endregion
}

}
