/*
 * Holds a native parameter-access object behind a disposable proxy, either owning it or referring
 * to it weakly through WeakPointerHolder5. The constructor always links the weak holder, and sets
 * m_pOwnedObject only when owned is true. Lookups prefer the owned pointer and fall back to the
 * weak link. Explicit disposal deletes an owned object and then disposes the holder. Finalization
 * hands the object to the hospice, or deletes it only while exit is in progress.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
/// <summary>
/// Represents the binding between the element parameter and and ExtensibleStorage field.
/// </summary>
///
/// <remarks>
/// In current release it is a proxy  class.
/// </remarks>
internal class ParameterAccessProxy : IDisposable
{
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe ParameterAccessProxy(global::ParameterAccess* pObject,[MarshalAs(UnmanagedType.U1)] bool owned)
  {
    unsafe {
      m_wpRefObject = new Autodesk.Revit.WeakPointerHolder5();
      // assign releases any link the holder already had before allocating a new one around
      // pObject.
      m_wpRefObject.assign(pObject);
      global::ParameterAccess* pOwned;
      // Passing false, as the one-argument constructor does, leaves the native object's lifetime
      // to its creator.
      if(owned)
      {
        pOwned = (global::ParameterAccess*)(pObject);
      }
      else
      {
        pOwned = (global::ParameterAccess*)(null);
      }
      m_pOwnedObject = (global::ParameterAccess*)(pOwned);
      System.GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe ParameterAccessProxy(global::ParameterAccess* pObject)
            : this(pObject,false) { }
  /// <summary>
  /// destructor
  /// </summary>
  ~ParameterAccessProxy()
  {
    Dispose(false);
  }

  /// <summary>
  /// destructor
  /// </summary>
  public void Dispose()
  {
    // The public Dispose runs the full explicit path.
    Dispose(true);
    System.GC.SuppressFinalize(this);
    System.GC.KeepAlive(this);
  }

  /// <summary>
  /// destructor
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
    if(A_0)
    {
      // The finally block disposes the weak holder even if deleting the native object throws.
      try{
        unsafe {
          ReleaseUnmanagedResources(true);
          System.GC.SuppressFinalize(this);
        }
      }finally{
        ((IDisposable)m_wpRefObject).Dispose();
      }
    }
    else
    {
      // Only the owned object is released here; the weak holder stays undisposed.
      unsafe {
        ReleaseUnmanagedResources(false);
      }
    }

  }

  /// <summary>
  /// Release unmanaged resources.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
  {
    global::ParameterAccess* pObj = (global::ParameterAccess*)(m_pOwnedObject);
    // Null for a non-owning proxy or after a prior release, which makes repeated disposal
    // harmless.
    if(null != pObj)
    {
      if(disposing)
      {
        global::ParameterAccess* con = pObj;
        // The before-delete hook is called first, then the memory is freed.
        global::Module1.ParameterAccess___BEFORE_DELETE(con);
        global::Module1.DeleteObject(con,40);
      }
      else
      {
        // During finalization, the object is passed to the hospice rather than deleted here.
        if(null != global::Module1.ProxyHospice())
        {
          global::DiscardedObjectsHospice* hospice = global::Module1.GetHospiceInstance(global::Module1.ProxyHospice());
          global::Module1.ZombieParameterAccess(hospice,(global::ParameterAccess*)(pObj));
        }
        else
        {
          // Without a hospice, the object is deleted only during exit; at other times the pointer
          // is just cleared.
          if(global::Module1.GetIsExitInProgress())
          {
            global::ParameterAccess* con2 = (global::ParameterAccess*)(m_pOwnedObject);
            if(null != con2)
            {
              global::Module1.ParameterAccess___BEFORE_DELETE(con2);
              global::Module1.DeleteObject(con2,40);
            }
          }
        }
      }
      // Reset on every path, so no second release can happen.
      m_pOwnedObject = null;
    }
  }

  /// <summary>
  /// Property which checks validity of internal weak reference.
  /// </summary>
  public bool IsValidObject {
    get {
      unsafe {
        bool ret;
        if(null != (global::ParameterAccess*)(m_pOwnedObject))
        {
          ret = true;
        }
        else
        {
          // For a non-owning proxy, validity is whatever the weak link reports.
          ret = m_wpRefObject.isValid();
        }
        System.GC.KeepAlive(this);
        return ret;
      }
    }
  }

  /// <summary>
  /// helper function to get valid delegated object
  /// </summary>
  protected unsafe global::ParameterAccess* getValidObject()
  {
    global::ParameterAccess* ret;
    global::ParameterAccess* owned = (global::ParameterAccess*)(m_pOwnedObject);
    if(null != owned )
    {
      ret = owned;
    }
    else
    {
      // getValidPtr validates the link handle and the linked object before returning the pointer.
      ret = (global::ParameterAccess*)(m_wpRefObject.getValidPtr());
    }
    // A null result raises InvalidObjectExceptionProxy instead of returning null.
    if(null == ret)
    {
      string message = ("Cannot access disposed object of type ParameterAccess.");
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIParameterAccessProxy.cpp",192,"Autodesk::Revit::Proxy::DB::ParameterAccessProxy::getValidObject"), message);
    }
    else
    {
      System.GC.KeepAlive(this);
      return ret;
    }
  }


  /// <summary>
  /// template 'smart' pointer conversion function
  /// </summary>
  internal unsafe global::ParameterAccess* getNativeObjectAsParameterAccess()
  {
    // Same result and exception as getValidObject.
    return getValidObject();
  }

  /// <summary>
  /// Assigned once in the constructor.
  /// </summary>
  protected readonly Autodesk.Revit.WeakPointerHolder5 m_wpRefObject;
  /// <summary>
  /// Set only for owning proxies, and cleared when released.
  /// </summary>
  protected unsafe global::ParameterAccess* m_pOwnedObject;

}
}
