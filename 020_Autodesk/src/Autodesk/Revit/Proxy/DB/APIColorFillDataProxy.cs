/*
 * Wraps native color fill objects for managed code. ColorFillSchemeEntryProxy creates and owns a
 * ColorFillData from a storage type and has no weak-reference fallback, so once released it only
 * throws on access. ColorFillSchemeProxy passes a ColorFillSchema pointer to ElementProxy as an
 * Element and holds nothing of its own. Its dispose logic runs an empty release hook and then
 * always defers to the base class.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB {
	internal class ColorFillSchemeEntryProxy : System.IDisposable
	{
  unsafe protected ColorFillData* m_pOwnedObject;

  internal unsafe ColorFillSchemeEntryProxy( StorageTypeProxy storageType )
	 {

		// The pointer from ColorFillSchemeEntryProxy_Constructor is stored without a null check,
		// so a null result only shows up later as InvalidObjectExceptionProxy from getValidObject.
		m_pOwnedObject = Module1.ColorFillSchemeEntryProxy_Constructor(storageType); 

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

  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) 
	 {
		ColorFillData* pOwnedObject = m_pOwnedObject;
		if (((IntPtr)pOwnedObject) != 0L)
		{
   // The disposing path calls DisposeNativeObject and then ZombieObject_SetZombie rather than
   // deleting, and the Android branch does the same. Only the hospice branch passes the object on.
   if (disposing)
   {
    ColorFillData* pOwnedObject2 = pOwnedObject;
    Module1.DisposeNativeObject(pOwnedObject2);
    Module1.ZombieObject_SetZombie(pOwnedObject2);
   }
   else if (Module1.DiscardedObjectsHospice_Instance() != null)
   {
    DiscardedObjectsHospice* objectHospice = Module1.DiscardedObjectsHospice_GetObjectHospiceRef(Module1.DiscardedObjectsHospice_Instance());
    ColorFillData* pOwnedObject3 = m_pOwnedObject;
    Module1.DiscardedObjectsHospice_DiscardObject(objectHospice, pOwnedObject3);
   }
   else if (Module1.AndroidCallback_IsAndroid())
   {
    pOwnedObject = m_pOwnedObject;
    if (((IntPtr)pOwnedObject) != 0L)
    {
     Module1.DisposeNativeObject(pOwnedObject);
     Module1.ZombieObject_SetZombie(pOwnedObject);
    }
   }
		 m_pOwnedObject = (ColorFillData*)0L;
		}
  }

  /// <summary>
  /// Only the owned pointer is checked; after Dispose nulls it, every access through
  /// getNativeObjectAsColorFillData throws.
  /// </summary>
  protected unsafe ColorFillData* getValidObject()
	 {
		ColorFillData* pOwnedObject = m_pOwnedObject;
		if (((IntPtr)pOwnedObject) == 0L)
		{
			string text = "Cannot access disposed object of type ColorFillData.";
		  FunctionIdProxy functionID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIColorFillDataProxy.cpp", 468, "Autodesk::Revit::Proxy::DB::ColorFillSchemeEntryProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionID, text);
		}
		return pOwnedObject;
	 }

  internal unsafe ColorFillData* getNativeObjectAsColorFillData()
	 {
		return getValidObject();
	 }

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
	internal class ColorFillSchemeProxy : ElementProxy
	{
		internal unsafe ColorFillSchemeProxy(ColorFillSchema* ColorFillSchemeProxy_Object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((Element*)ColorFillSchemeProxy_Object, owned)
		{
		}

	internal unsafe ColorFillSchemeProxy(ColorFillSchema* ColorFillSchemeProxy_Object) : base((Element*)ColorFillSchemeProxy_Object)
		{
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
  /// Empty hook; Dispose still calls it before the base class, so an override placed here runs
  /// ahead of ElementProxy's cleanup.
  /// </summary>
  internal virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) 
	 {
	 }

  /// <summary>
  /// Both branches call base.Dispose in finally, so the ElementProxy side is disposed even if
  /// ReleaseUnmanagedResources throws.
  /// </summary>
  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
   bool disposing = A_0;
   if (disposing)
	  {
   try
   {
    DisposeNative();
   }
   finally
   {
    base.Dispose(disposing);
   }
  }
   else
	  {
   try
   {
    ReleaseUnmanagedResources(disposing);
   }
   finally
   {
    base.Dispose(disposing);
   }
  }
  }

  #region DLLImports
  #endregion

	}
}
