/*
 * Keeps m_weakPtr, a FormaTriangleMeshWeakPtr block linking to a native FormaTriangleMesh, so
 * managed code can reach the mesh through getValidPtr. assign releases the current block,
 * allocates a new one with Module1.@new, binds it with Module1.niq to Module1.nip's result for the
 * object (null for a null object), and stores it. getValidPtr validates the block, reads the mesh
 * pointer with Module1.nin and validates that pointer. Both Dispose and the finalizer release the
 * block through deleteWeakPointer and Module1.mns.
 */
namespace Autodesk.Revit {

using System;
using System.Runtime.InteropServices;
using API = Autodesk.Revit.DB;
using Proxy = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal class FormaTriangleMeshWeakRef : IDisposable
{
    // Data
    private unsafe FormaTriangleMeshWeakPtr * m_weakPtr; // FormaTriangleMesh

    internal unsafe FormaTriangleMeshWeakRef()
    {
      m_weakPtr = null;
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
    ~FormaTriangleMeshWeakRef()
    {
      Dispose(false);
    }
    private unsafe void deleteWeakPointer()
    {
      try
      {
        FormaTriangleMeshWeakPtr * p_weak_ptr = m_weakPtr;
        if (p_weak_ptr != null)
          global::Module1.mns(p_weak_ptr, 1);
      }
      finally
      {
        m_weakPtr = null;
      }
    }
    internal unsafe void assign(FormaTriangleMesh * pObject)
    {
      // Releasing first means a reassign never leaves two blocks linked, and a failure below
      // leaves m_weakPtr null.
      deleteWeakPointer();

      FormaTriangleMeshWeakPtr * p_weak = (FormaTriangleMeshWeakPtr *) global::Module1.@new( (ulong) sizeof( FormaTriangleMeshWeakPtr ) );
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
        // Only an exception from nip or niq leaves success false with an allocated block; that
        // block is freed here and never stored.
        if (!success)
          global::Module1.delete(p_weak, (uint)sizeof(FormaTriangleMeshWeakPtr));
      }
    }
    internal unsafe FormaTriangleMesh * getValidPtr()
    {
      global::Module1.validateManagedInstance( m_weakPtr );
      FormaTriangleMesh * pObj = (FormaTriangleMesh *) global::Module1.nin((ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance( pObj );

      // Prevents collection of this wrapper, and therefore finalization of the block, until
      // Module1.nin has finished.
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
