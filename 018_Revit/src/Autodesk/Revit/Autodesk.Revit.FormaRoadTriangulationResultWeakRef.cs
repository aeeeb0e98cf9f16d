/*
 * Stores a link to a native FormaRoadTriangulationResult as a FormaRoadTriangulationWeakPtr block
 * held in m_weakPtr. assign replaces the link: it releases the old block, allocates a new one, and
 * has Module1.niq bind it to Module1.nip's result for the object, or to null when the object
 * pointer is null. getValidPtr turns the link back into an object pointer through Module1.nin,
 * with a validate call before and after. Both Dispose and the finalizer release the block through
 * deleteWeakPointer and Module1.mnv.
 */
namespace Autodesk.Revit {

using System;
using System.Runtime.InteropServices;
using API = Autodesk.Revit.DB;
using Proxy = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal class FormaRoadTriangulationResultWeakRef : IDisposable
{
    // Data
    private unsafe FormaRoadTriangulationWeakPtr * m_weakPtr; // FormaRoadTriangulationResult

    internal unsafe FormaRoadTriangulationResultWeakRef()
    {
      m_weakPtr = null;
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
    ~FormaRoadTriangulationResultWeakRef()
    {
      Dispose(false);
    }
    private unsafe void deleteWeakPointer()
    {
      try
      {
        FormaRoadTriangulationWeakPtr * p_weak_ptr = m_weakPtr;
        if (p_weak_ptr != null)
          global::Module1.mnv(p_weak_ptr, 1);
      }
      finally
      {
        m_weakPtr = null;
      }
    }
    internal unsafe void assign(FormaRoadTriangulationResult * pObject)
    {
      deleteWeakPointer();

      FormaRoadTriangulationWeakPtr * p_weak = (FormaRoadTriangulationWeakPtr *) global::Module1.@new( (ulong) sizeof( FormaRoadTriangulationWeakPtr ) );
      bool success = false;

      try
      {
        // If Module1.@new returned null, no link is made and m_weakPtr stays null; success is
        // still set, so the finally does not try to free a null block.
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
        // Frees the block only when an exception left it allocated but unstored, so each block is
        // either held in m_weakPtr or released.
        if (!success)
          global::Module1.delete(p_weak, (uint)sizeof(FormaRoadTriangulationWeakPtr));
      }
    }
    internal unsafe FormaRoadTriangulationResult * getValidPtr()
    {
      global::Module1.validateManagedInstance( m_weakPtr );
      FormaRoadTriangulationResult * pObj = (FormaRoadTriangulationResult *) global::Module1.nin((ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance( pObj );

      // Keeps this wrapper reachable until Module1.nin has read the block, so the finalizer cannot
      // release m_weakPtr during the lookup.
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
