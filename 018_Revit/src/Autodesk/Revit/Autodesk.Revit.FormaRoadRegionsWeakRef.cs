/*
 * Keeps one link, m_weakPtr, to a native FormaRoadRegions object inside a natively allocated
 * FormaRoadRegionsWeakPtr block; FormaRoadRegionsProxy resolves this link when its owned pointer
 * is null. assign drops any earlier link, allocates a new block with Module1.@new and fills it
 * through Module1.niq with the result of Module1.nip for the object. getValidPtr checks the block,
 * resolves it with Module1.nin and checks the result. Dispose and the finalizer both end in
 * deleteWeakPointer, which releases only the block and never the object.
 */
namespace Autodesk.Revit {

using System;
using System.Runtime.InteropServices;
using API = Autodesk.Revit.DB;
using Proxy = Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.Exceptions;

internal class FormaRoadRegionsWeakRef : IDisposable
{
    // Data
    private unsafe FormaRoadRegionsWeakPtr * m_weakPtr; // FormaRoadRegions

    internal unsafe FormaRoadRegionsWeakRef()
    {
      m_weakPtr = null;
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }
    ~FormaRoadRegionsWeakRef()
    {
      Dispose(false);
    }
    private unsafe void deleteWeakPointer()
    {
      try
      {
        FormaRoadRegionsWeakPtr * p_weak_ptr = m_weakPtr;
        if (p_weak_ptr != null)
          global::Module1.mnu(p_weak_ptr, 1);
      }
      finally
      {
        // Cleared in a finally so that, even if Module1.mnu throws, the field never points at a
        // released block and a repeated call skips the release.
        m_weakPtr = null;
      }
    }
    internal unsafe void assign(FormaRoadRegions * pObject)
    {
      deleteWeakPointer();

      FormaRoadRegionsWeakPtr * p_weak = (FormaRoadRegionsWeakPtr *) global::Module1.@new( (ulong) sizeof( FormaRoadRegionsWeakPtr ) );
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
        // success is still false here only if nip or niq threw after allocation; the fresh block
        // is then freed, and m_weakPtr stays null from the earlier deleteWeakPointer.
        if (!success)
          global::Module1.delete(p_weak, (uint)sizeof(FormaRoadRegionsWeakPtr));
      }
    }
    internal unsafe FormaRoadRegions * getValidPtr()
    {
      global::Module1.validateManagedInstance( m_weakPtr );
      FormaRoadRegions * pObj = (FormaRoadRegions *) global::Module1.nin((ProxyLink*)m_weakPtr);
      global::Module1.validateNativeInstance( pObj );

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
