using System;
using System.Runtime.InteropServices;
namespace Autodesk.Revit
{
/// <summary>
/// Weak link to a native parameter access object.
/// </summary>
internal class WeakPointerHolder5 : IDisposable
{
  /// <summary>
  /// Null until assign runs, and set back to null whenever the link is released; getValidPtr passes
  /// this value to validateManagedInstance.
  /// </summary>
  private unsafe global::PackedLongC* m_weakPtr;

  /// <summary>
  /// constructor
  /// </summary>
  internal unsafe WeakPointerHolder5()
  {
    m_weakPtr = null;
  }

  /// <summary>
  /// destructor
  /// </summary>
  ~WeakPointerHolder5()
  {
    Dispose(false);
  }

  /// <summary>
  /// Links this holder to the given native object, dropping any previous link.
  /// </summary>
  internal unsafe void assign(global::ParameterAccess* pObject)
  {
    // Releases any earlier link first, so calling assign twice never leaves a second link
    // allocated.
    deleteWeakPointer();
    // The 8 bytes requested here match the size passed to DeleteObject when construction does not
    // finish.
    global::PackedLongC* link = (global::PackedLongC*)Module1.@new(8);
    bool constructed = false;
    global::PackedLongC* result;
    try
    {
      if(null != link)
      {
        global::ReferenceableClass* target;
        if(null != pObject)
        {
          target = Module1.ToReferenceable((global::ReferenceableClass*)pObject);
        }
        else
        {
          target = null;
        }
        Module1.InitProxyLink((global::ProxyLink*)link, target);
        result = link;
      }
      else
      {
        result = null;
      }
      // Set only after the link is built, so the finally block frees the allocation only when
      // InitProxyLink or ToReferenceable throws.
      constructed = true;
    }
    finally
    {
      if(!constructed)
      {
        Module1.DeleteObject(link, 8);
      }
    }
    m_weakPtr = result;
    // Keeps this holder reachable until the field write completes, so the finalizer cannot run in
    // the middle of assign.
    GC.KeepAlive(this);
  }

  /// <summary>
  /// Returns the linked native object after validating it.
  /// </summary>
  internal unsafe global::ParameterAccess* getValidPtr()
  {
    // The holder is checked before the link is read, and the resolved object is checked after, so
    // a released link and a vanished target are both caught.
    Module1.validateManagedInstance(m_weakPtr);
    global::ParameterAccess* ptr = (global::ParameterAccess*)Module1.GetLinkedObject((global::ProxyLink*)m_weakPtr);
    Module1.validateNativeInstance(ptr);
    GC.KeepAlive(this);
    return ptr;
  }

  private unsafe void deleteWeakPointer()
  {
    try
    {
      global::PackedLongC* ptr = m_weakPtr;
      if(null != ptr)
      {
        // The field is cleared in the finally block even if this release throws, so a later
        // Dispose or finalizer never releases the same link twice.
        Module1.ReleaseParameterAccessHandle(ptr, 1);
      }
    }
    finally
    {
      m_weakPtr = null;
    }
  }

  /// <summary>
  /// destructor
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    // The link is released the same way whether called from Dispose or from the finalizer.
    deleteWeakPointer();
  }

  /// <summary>
  /// destructor
  /// </summary>
  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
    GC.KeepAlive(this);
  }
}
}
