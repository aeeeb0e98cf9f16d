/*
 * Holds a FormaTriangleMeshArrWeakPtr block in m_weakPtr that links to a native
 * FormaTriangleMeshArr; FormaTriangleMeshArrProxy resolves it through getValidPtr. assign first
 * releases any existing block, then allocates one the size of FormaTriangleMeshArrWeakPtr and
 * binds it with Module1.niq to the object as returned by Module1.nip. getValidPtr validates the
 * block, resolves it through Module1.nin and validates the resulting pointer. deleteWeakPointer,
 * called from both dispose paths, releases the block with Module1.mnt and always nulls the field.
 */
namespace Autodesk.Revit {

using System;
using System.Runtime.InteropServices;
using API = Autodesk.Revit.DB;
using Proxy = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal class FormaTriangleMeshArrWeakRef : IDisposable
{
    // Data
    private unsafe FormaTriangleMeshArrWeakPtr * m_weakPtr; // FormaTriangleMeshArr

    internal unsafe FormaTriangleMeshArrWeakRef()
    {
      m_weakPtr = null;
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
    ~FormaTriangleMeshArrWeakRef()
    {
      Dispose(false);
    }
    private unsafe void deleteWeakPointer()
    {
      try
      {
        FormaTriangleMeshArrWeakPtr * p_weak_ptr = m_weakPtr;
        if (p_weak_ptr != null)
          global::Module1.mnt(p_weak_ptr, 1);
      }
      finally
      {
        // The finally nulls the field even when Module1.mnt throws, so a later Dispose or
        // finalizer run finds null and skips the release.
        m_weakPtr = null;
      }
    }
    internal unsafe void assign(FormaTriangleMeshArr * pObject)
    {
      deleteWeakPointer();

      FormaTriangleMeshArrWeakPtr * p_weak = (FormaTriangleMeshArrWeakPtr *) global::Module1.@new( (ulong) sizeof( FormaTriangleMeshArrWeakPtr ) );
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
          // A null from Module1.@new counts as success with no link, so nothing is freed in the
          // finally and getValidPtr later starts from a null block.
          m_weakPtr = null;
          success = true;
        }
      }
      finally
      {
        if (!success)
          global::Module1.delete(p_weak, (uint)sizeof(FormaTriangleMeshArrWeakPtr));
      }
    }
    internal unsafe FormaTriangleMeshArr * getValidPtr()
    {
      global::Module1.validateManagedInstance( m_weakPtr );
      FormaTriangleMeshArr * pObj = (FormaTriangleMeshArr *) global::Module1.nin((ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance( pObj );

      // Keeps this wrapper reachable until the pointer is returned, preventing the finalizer from
      // freeing the block during the lookup.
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
