/*
 * Wraps a native registry object in a disposable managed proxy that either owns it or only refers
 * to it through a weak link. The constructor always stores the pointer in m_wpRefObject, and
 * stores it in m_pOwnedObject only when owned is true. IsValidObject and getValidObject check the
 * owned pointer first and fall back to the weak link. Disposal runs through Dispose(bool): the
 * explicit path deletes an owned object and then disposes the weak holder. The finalizer path
 * hands an owned object to the hospice if there is one, and otherwise deletes it only while exit
 * is in progress.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
/// <summary>
/// Represents a class maintaining registered ExtendedParameterActions instances defined by 3rd party applications.
/// </summary>
///
/// <remarks>
/// In current release it is a proxy  class.
/// </remarks>
internal class ParamDefExternalButtonValueProviderRegistryProxy : IDisposable
{
  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe ParamDefExternalButtonValueProviderRegistryProxy(global::ParamDefExternalButtonValueProviderRegistry* pObject,[MarshalAs(UnmanagedType.U1)] bool owned)
  {
    unsafe {
      // The weak link is created for owned and unowned objects alike, so a non-owning proxy can
      // still reach the native object.
      m_wpRefObject = new Autodesk.Revit.WeakPointerHolder4();
      m_wpRefObject.assign(pObject);
      global::ParamDefExternalButtonValueProviderRegistry* pOwned;
      // When owned is false, m_pOwnedObject stays null, so ReleaseUnmanagedResources never deletes
      // an object this proxy was only lent.
      if(owned)
      {
        pOwned = (global::ParamDefExternalButtonValueProviderRegistry*)(pObject);
      }
      else
      {
        pOwned = (global::ParamDefExternalButtonValueProviderRegistry*)(null);
      }
      m_pOwnedObject = (global::ParamDefExternalButtonValueProviderRegistry*)(pOwned);
      // Keeps this proxy reachable until both fields are set.
      System.GC.KeepAlive(this);
    }
  }

  /// <summary>
  /// constructor
  /// </summary>
  /// <param name="pObject">The one delegated to</param>
  internal unsafe ParamDefExternalButtonValueProviderRegistryProxy(global::ParamDefExternalButtonValueProviderRegistry* pObject)
            : this(pObject,false) { }
  /// <summary>
  /// destructor
  /// </summary>
  ~ParamDefExternalButtonValueProviderRegistryProxy()
  {
    Dispose(false);
  }

  /// <summary>
  /// destructor
  /// </summary>
  public void Dispose()
  {
    // Dispose(true) deletes an owned object and then disposes the weak holder.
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
      // The finally block disposes the weak holder even if the native delete throws.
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
      // The finalizer path releases only the owned object and leaves m_wpRefObject alone.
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
    global::ParamDefExternalButtonValueProviderRegistry* pObj = (global::ParamDefExternalButtonValueProviderRegistry*)(m_pOwnedObject);
    // The pointer is null for unowned proxies and after an earlier release, so a repeated call
    // does nothing.
    if(null != pObj)
    {
      if(disposing)
      {
        global::ParamDefExternalButtonValueProviderRegistry* con = pObj;
        // The before-delete hook runs on the object before DeleteObject frees it.
        global::Module1.ParamDefExternalButtonValueProviderRegistry___BEFORE_DELETE(con);
        global::Module1.DeleteObject(con,40);
      }
      else
      {
        // When called from the finalizer, the object goes to the hospice instead of being deleted
        // on this thread.
        if(null != global::Module1.ProxyHospice())
        {
          global::DiscardedObjectsHospice* hospice = global::Module1.GetHospiceInstance(global::Module1.ProxyHospice());
          global::Module1.ZombieParamDefExternalButtonValueProviderRegistry(hospice,(global::ParamDefExternalButtonValueProviderRegistry*)(pObj));
        }
        else
        {
          // With no hospice, the object is deleted only while exit is in progress; otherwise only
          // the pointer is dropped.
          if(global::Module1.GetIsExitInProgress())
          {
            global::ParamDefExternalButtonValueProviderRegistry* con2 = (global::ParamDefExternalButtonValueProviderRegistry*)(m_pOwnedObject);
            if(null != con2)
            {
              global::Module1.ParamDefExternalButtonValueProviderRegistry___BEFORE_DELETE(con2);
              global::Module1.DeleteObject(con2,40);
            }
          }
        }
      }
      // Cleared on every branch, so the object can't be released twice.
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
        // An owned object counts as valid without asking the weak link.
        if(null != (global::ParamDefExternalButtonValueProviderRegistry*)(m_pOwnedObject))
        {
          ret = true;
        }
        else
        {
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
  protected unsafe global::ParamDefExternalButtonValueProviderRegistry* getValidObject()
  {
    global::ParamDefExternalButtonValueProviderRegistry* ret;
    global::ParamDefExternalButtonValueProviderRegistry* owned = (global::ParamDefExternalButtonValueProviderRegistry*)(m_pOwnedObject);
    if(null != owned )
    {
      ret = owned;
    }
    else
    {
      // A non-owning proxy relies on the weak link for its pointer.
      ret = (global::ParamDefExternalButtonValueProviderRegistry*)(m_wpRefObject.getValidPtr());
    }
    // A null pointer ends in InvalidObjectExceptionProxy, so callers never receive null.
    if(null == ret)
    {
      string message = ("Cannot access disposed object of type ParamDefExternalButtonValueProviderRegistry.");
      throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIParamDefExternalButtonValueProviderRegistryProxy.cpp",158,"Autodesk::Revit::Proxy::DB::ParamDefExternalButtonValueProviderRegistryProxy::getValidObject"), message);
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
  internal unsafe global::ParamDefExternalButtonValueProviderRegistry* getNativeObjectAsParamDefExternalButtonValueProviderRegistry()
  {
    // Delegates to getValidObject and throws the same exception on a dead object.
    return getValidObject();
  }

  /// <summary>
  /// Readonly: assigned once in the constructor and disposed only on the explicit path.
  /// </summary>
  protected readonly Autodesk.Revit.WeakPointerHolder4 m_wpRefObject;
  /// <summary>
  /// Non-null only while this proxy owns the native object.
  /// </summary>
  protected unsafe global::ParamDefExternalButtonValueProviderRegistry* m_pOwnedObject;

}
}
