/*
 * Links a managed proxy to a native FormaRoad through a FormaRoadWeakPtr block kept in m_weakPtr,
 * which FormaRoadProxy falls back to when it owns no object. A call to assign frees the previous
 * block, then allocates and binds a new one via Module1.niq to the object, or to null for a null
 * object. getValidPtr validates the block, resolves it with Module1.nin and validates the result.
 * Dispose and the finalizer both release the block with Module1.mnw; the FormaRoad itself is never
 * deleted here.
 */
namespace Autodesk.Revit {

using System;
using System.Runtime.InteropServices;
using API = Autodesk.Revit.DB;
using Proxy = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal class FormaRoadWeakRef : IDisposable
{
    // Data
    private unsafe FormaRoadWeakPtr * m_weakPtr; // FormaRoad

    internal unsafe FormaRoadWeakRef()
    {
      m_weakPtr = null;
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
    ~FormaRoadWeakRef()
    {
      Dispose(false);
    }
    private unsafe void deleteWeakPointer()
    {
      try
      {
        FormaRoadWeakPtr * p_weak_ptr = m_weakPtr;
        if (p_weak_ptr != null)
          global::Module1.mnw(p_weak_ptr, 1);
      }
      finally
      {
        m_weakPtr = null;
      }
    }
    internal unsafe void assign(FormaRoad * pObject)
    {
      // The old link is released first, so if the allocation or binding below fails, m_weakPtr is
      // left null rather than pointing at a stale block.
      deleteWeakPointer();

      FormaRoadWeakPtr * p_weak = (FormaRoadWeakPtr *) global::Module1.@new( (ulong) sizeof( FormaRoadWeakPtr ) );
      bool success = false;

      try
      {
        if (p_weak != null)
        {
          ReferenceableClass* p_object = null;
          if (pObject != null)
            p_object = global::Module1.nip((ReferenceableClass*)pObject);

          global::Module1.niq((ProxyLink*)p_weak, p_object);
          m_weakPtr = p_weak;
          success = true;
        }
        else
        {
          m_weakPtr = null;
          success = true;
        }
      }
      finally
      {
        // Reached with success false only when nip or niq threw; the unstored block is freed so it
        // is not left allocated.
        if (!success)
          global::Module1.delete(p_weak, (uint)sizeof(FormaRoadWeakPtr));
      }
    }
    internal unsafe FormaRoad * getValidPtr()
    {
      global::Module1.validateManagedInstance( m_weakPtr );
      FormaRoad * pObj = (FormaRoad *) global::Module1.nin((ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance( pObj );

      // Holds this wrapper alive until the pointer has been obtained, so finalization cannot free
      // m_weakPtr while Module1.nin is using it.
      GC.KeepAlive( this );

      return pObj;
    }
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        deleteWeakPointer();
      }
      else
      {
        deleteWeakPointer();
      }
    }
}

}
