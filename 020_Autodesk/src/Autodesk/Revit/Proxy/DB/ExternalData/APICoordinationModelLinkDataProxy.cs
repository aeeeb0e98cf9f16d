/*
 * Gives managed code ownership of three native coordination-model objects: link options, link data
 * and element properties. Each proxy stores one native pointer and has no weak-reference fallback.
 * Its getValidObject throws InvalidObjectExceptionProxy once ReleaseUnmanagedResources has nulled
 * that pointer. Constructors that take a pointer reject null with ArgumentNullExceptionProxy, and
 * only the options proxy can also create its native object itself. Releasing deletes the object on
 * Dispose, or on the non-disposing path passes it to DiscardedObjectsHospice or deletes it on
 * Android. In every case it then clears the pointer.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB.ExternalData {
	internal class CoordinationModelLinkOptionsProxy : System.IDisposable
	{
  unsafe protected CoordinationModelLinkOptions* m_pOwnedObject;

  /// <summary>
  /// The pointer is assigned before the null test, but a null argument makes the constructor throw,
  /// so no proxy holding null is returned from this overload.
  /// </summary>
  internal unsafe CoordinationModelLinkOptionsProxy( CoordinationModelLinkOptions* CoordinationModelLinkOptionsProxy_Object )
	 {
		m_pOwnedObject = CoordinationModelLinkOptionsProxy_Object;
		if (((IntPtr)CoordinationModelLinkOptionsProxy_Object) == 0L)
		{
			string text = "object";
		  FunctionIdProxy functionID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICoordinationModelLinkDataProxy.cpp", 27, "Autodesk::Revit::Proxy::DB::ExternalData::CoordinationModelLinkOptionsProxy::CoordinationModelLinkOptionsProxy");
			throw new ArgumentNullExceptionProxy(functionID, text);
		}
	 }

	/// <summary>
	/// The native options object comes from CoordinationModelLinkOptionsProxy_Constructor.
	/// GC.KeepAlive keeps the new proxy reachable until the pointer is stored.
	/// </summary>
	internal unsafe CoordinationModelLinkOptionsProxy()
	 {

		m_pOwnedObject = Module1.CoordinationModelLinkOptionsProxy_Constructor(); 

		GC.KeepAlive(this);
	 }

  
  private unsafe void DisposeNative()
	 {
		ReleaseUnmanagedResources(true);
		System.GC.SuppressFinalize(this);
	 }

	 private unsafe void FinalizeNative()
	 {
		ReleaseUnmanagedResources(false);
	 }

  /// <summary>
  /// Unlike the other two proxies here, options are deleted directly, with no
  /// ReleaseManagedResources call first. Example: on the non-disposing path with no hospice
  /// instance and not on Android, nothing is deleted, yet the pointer is still set to null.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) 
	 {
		CoordinationModelLinkOptions* pOwnedObject = m_pOwnedObject;
		if (((IntPtr)pOwnedObject) != 0L)
		{
   if (disposing)
   {
    Module1.delete(pOwnedObject, 4ul);
   }
   else if (Module1.DiscardedObjectsHospice_Instance() != null)
   {
    Module1.DiscardedObjectsHospice_DiscardObject(Module1.DiscardedObjectsHospice_GetObjectHospiceRef(Module1.DiscardedObjectsHospice_Instance()), m_pOwnedObject);
   }
   else if (Module1.AndroidCallback_IsAndroid())
   {
    Module1.delete(m_pOwnedObject, 4ul);
   }
		 // Clearing the pointer in every non-null case makes a repeated release a no-op and turns
		 // later accesses into exceptions.
		 m_pOwnedObject = (CoordinationModelLinkOptions*)0L;
		}
  }

  /// <summary>
  /// Example: a proxy made with the parameterless constructor returns its pointer here until
  /// Dispose, after which it throws InvalidObjectExceptionProxy.
  /// </summary>
  protected unsafe CoordinationModelLinkOptions* getValidObject()
	 {
		CoordinationModelLinkOptions* pOwnedObject = m_pOwnedObject;
		if (((IntPtr)pOwnedObject) == 0L)
		{
			string text = "Cannot access disposed object of type CoordinationModelLinkOptions.";
		  FunctionIdProxy functionID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICoordinationModelLinkDataProxy.cpp", 118, "Autodesk::Revit::Proxy::DB::ExternalData::CoordinationModelLinkOptionsProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionID, text);
		}
		return pOwnedObject;
	 }

  internal unsafe CoordinationModelLinkOptions* getNativeObjectAsCoordinationModelLinkOptions()
	 {
		return getValidObject();
	 }

  /// <summary>
  /// Dispose(true) releases the object and suppresses finalization. The false branch performs only
  /// the release, with hospice or Android handling.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
   bool disposing = A_0;
   if (disposing)
	  {
   ReleaseUnmanagedResources(true);
   System.GC.SuppressFinalize(this);
  }
   else
	  {
   ReleaseUnmanagedResources(false);
  }
  }

  public void Dispose()
  {
   Dispose(true);
   System.GC.SuppressFinalize(this);
   System.GC.KeepAlive(this);
  }


  #region DLLImports
	 #endregion

	}
	internal class CoordinationModelLinkDataProxy : System.IDisposable
	{
  unsafe protected CoordinationModelLinkData* m_pOwnedObject;

  /// <summary>
  /// There is no parameterless constructor, so link data always wraps a non-null native pointer
  /// supplied by the caller; null is rejected with ArgumentNullExceptionProxy.
  /// </summary>
  internal unsafe CoordinationModelLinkDataProxy( CoordinationModelLinkData* CoordinationModelLinkDataProxy_Object )
	 {
		m_pOwnedObject = CoordinationModelLinkDataProxy_Object;
		if (((IntPtr)CoordinationModelLinkDataProxy_Object) == 0L)
		{
			string text = "object";
		  FunctionIdProxy functionID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICoordinationModelLinkDataProxy.cpp", 134, "Autodesk::Revit::Proxy::DB::ExternalData::CoordinationModelLinkDataProxy::CoordinationModelLinkDataProxy");
			throw new ArgumentNullExceptionProxy(functionID, text);
		}
	 }

  
  private unsafe void DisposeNative()
	 {
		ReleaseUnmanagedResources(true);
		System.GC.SuppressFinalize(this);
	 }

	 private unsafe void FinalizeNative()
	 {
		ReleaseUnmanagedResources(false);
	 }

  /// <summary>
  /// On Dispose, the native data first has its managed resources released and is then deleted with
  /// 80. On the non-disposing path it goes to the hospice when one exists, otherwise it is released
  /// and deleted only on Android.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) 
	 {
		CoordinationModelLinkData* pOwnedObject = m_pOwnedObject;
		if (((IntPtr)pOwnedObject) != 0L)
		{
   if (disposing)
   {
    CoordinationModelLinkData* pOwnedObject2 = pOwnedObject;
    Module1.ReleaseManagedResources(pOwnedObject2);
    Module1.delete(pOwnedObject2, 80ul);
   }
   else if (Module1.DiscardedObjectsHospice_Instance() != null)
   {
    DiscardedObjectsHospice* objectHospice = Module1.DiscardedObjectsHospice_GetObjectHospiceRef(Module1.DiscardedObjectsHospice_Instance());
    CoordinationModelLinkData* pOwnedObject3 = m_pOwnedObject;
    Module1.DiscardedObjectsHospice_DiscardObject(objectHospice, pOwnedObject3);
   }
   else if (Module1.AndroidCallback_IsAndroid())
   {
    pOwnedObject = m_pOwnedObject;
    if (((IntPtr)pOwnedObject) != 0L)
    {
     Module1.ReleaseManagedResources(pOwnedObject);
     Module1.delete(pOwnedObject, 80ul);
    }
   }
		 m_pOwnedObject = (CoordinationModelLinkData*)0L;
		}
  }

  /// <summary>
  /// Throws once the owned pointer has been cleared by ReleaseUnmanagedResources; there is no other
  /// source for the object.
  /// </summary>
  protected unsafe CoordinationModelLinkData* getValidObject()
	 {
		CoordinationModelLinkData* pOwnedObject = m_pOwnedObject;
		if (((IntPtr)pOwnedObject) == 0L)
		{
			string text = "Cannot access disposed object of type CoordinationModelLinkData.";
		  FunctionIdProxy functionID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICoordinationModelLinkDataProxy.cpp", 354, "Autodesk::Revit::Proxy::DB::ExternalData::CoordinationModelLinkDataProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionID, text);
		}
		return pOwnedObject;
	 }

  internal unsafe CoordinationModelLinkData* getNativeObjectAsCoordinationModelLinkData()
	 {
		return getValidObject();
	 }

  /// <summary>
  /// Both branches funnel into ReleaseUnmanagedResources and differ only in the flag and in
  /// suppressing finalization.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
   bool disposing = A_0;
   if (disposing)
	  {
   ReleaseUnmanagedResources(true);
   System.GC.SuppressFinalize(this);
  }
   else
	  {
   ReleaseUnmanagedResources(false);
  }
  }

  public void Dispose()
  {
   Dispose(true);
   System.GC.SuppressFinalize(this);
   System.GC.KeepAlive(this);
  }


  #region DLLImports
  #endregion

	}
	internal class CoordinationModelElementPropertyProxy : System.IDisposable
	{
  unsafe protected CoordinationModelElementProperty* m_pOwnedObject;

  /// <summary>
  /// As with link data, the only way to build this proxy is from an existing non-null native
  /// pointer.
  /// </summary>
  internal unsafe CoordinationModelElementPropertyProxy( CoordinationModelElementProperty* CoordinationModelElementPropertyProxy_Object )
	 {
		m_pOwnedObject = CoordinationModelElementPropertyProxy_Object;
		if (((IntPtr)CoordinationModelElementPropertyProxy_Object) == 0L)
		{
			string text = "object";
		  FunctionIdProxy functionID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICoordinationModelLinkDataProxy.cpp", 370, "Autodesk::Revit::Proxy::DB::ExternalData::CoordinationModelElementPropertyProxy::CoordinationModelElementPropertyProxy");
			throw new ArgumentNullExceptionProxy(functionID, text);
		}
	 }

  
  private unsafe void DisposeNative()
	 {
		ReleaseUnmanagedResources(true);
		System.GC.SuppressFinalize(this);
	 }

	 private unsafe void FinalizeNative()
	 {
		ReleaseUnmanagedResources(false);
	 }

  /// <summary>
  /// Follows the same order as link data: release managed resources, then delete with 24 on
  /// Dispose; hospice hand-off or an Android delete otherwise. The pointer is cleared afterwards in
  /// every case.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) 
	 {
		CoordinationModelElementProperty* pOwnedObject = m_pOwnedObject;
		if (((IntPtr)pOwnedObject) != 0L)
		{
   if (disposing)
   {
    CoordinationModelElementProperty* pOwnedObject2 = pOwnedObject;
    Module1.ReleaseManagedResources(pOwnedObject2);
    Module1.delete(pOwnedObject2, 24ul);
   }
   else if (Module1.DiscardedObjectsHospice_Instance() != null)
   {
    DiscardedObjectsHospice* objectHospice = Module1.DiscardedObjectsHospice_GetObjectHospiceRef(Module1.DiscardedObjectsHospice_Instance());
    CoordinationModelElementProperty* pOwnedObject3 = m_pOwnedObject;
    Module1.DiscardedObjectsHospice_DiscardObject(objectHospice, pOwnedObject3);
   }
   else if (Module1.AndroidCallback_IsAndroid())
   {
    pOwnedObject = m_pOwnedObject;
    if (((IntPtr)pOwnedObject) != 0L)
    {
     Module1.ReleaseManagedResources(pOwnedObject);
     Module1.delete(pOwnedObject, 24ul);
    }
   }
		 m_pOwnedObject = (CoordinationModelElementProperty*)0L;
		}
  }

  /// <summary>
  /// After release, accessing the element property throws InvalidObjectExceptionProxy instead of
  /// returning null.
  /// </summary>
  protected unsafe CoordinationModelElementProperty* getValidObject()
	 {
		CoordinationModelElementProperty* pOwnedObject = m_pOwnedObject;
		if (((IntPtr)pOwnedObject) == 0L)
		{
			string text = "Cannot access disposed object of type CoordinationModelElementProperty.";
		  FunctionIdProxy functionID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICoordinationModelLinkDataProxy.cpp", 464, "Autodesk::Revit::Proxy::DB::ExternalData::CoordinationModelElementPropertyProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionID, text);
		}
		return pOwnedObject;
	 }

  internal unsafe CoordinationModelElementProperty* getNativeObjectAsCoordinationModelElementProperty()
	 {
		return getValidObject();
	 }

  /// <summary>
  /// The public Dispose calls this with true and then also keeps the instance alive until the
  /// release has finished.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
   bool disposing = A_0;
   if (disposing)
	  {
   ReleaseUnmanagedResources(true);
   System.GC.SuppressFinalize(this);
  }
   else
	  {
   ReleaseUnmanagedResources(false);
  }
  }

  public void Dispose()
  {
   Dispose(true);
   System.GC.SuppressFinalize(this);
   System.GC.KeepAlive(this);
  }


  #region DLLImports
  #endregion

	}
}
