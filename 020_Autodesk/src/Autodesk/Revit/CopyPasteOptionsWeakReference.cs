/*
 * Defines two pairs of a weak reference and a proxy, one pair for CopyPasteOptions and one for
 * DuplicateTypeNamesHandlerArgs. Each weak reference owns a native proxy link: assign replaces
 * that link, and getValidPtr locks it to obtain the native object. Each proxy prefers a pointer it
 * owns and falls back to its weak reference. ReleaseUnmanagedResources deletes the owned object at
 * once on Dispose. On the non-disposing path it hands the object to DiscardedObjectsHospice or, on
 * Android, deletes it. Dispose always releases the owned object before the weak link.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit
{
	internal class CopyPasteOptionsWeakReference : System.IDisposable
	{
  unsafe private CopyPasteOptionsLink* m_weakPtr;

  /// <summary>
  /// The link starts as null, so deleteWeakPointer has nothing to free until assign has run.
  /// </summary>
  unsafe internal CopyPasteOptionsWeakReference()
  {
   m_weakPtr = (CopyPasteOptionsLink*)0L;
  }

  private unsafe void DisposeWeakPointer()
	 {
		deleteWeakPointer();
	 }

	 private unsafe void FinalizeWeakPointer()
	 {
		deleteWeakPointer();
	 }

  /// <summary>
  /// Any existing link is deleted before a new one is allocated, so the weak reference never holds
  /// two links. If Module1.@new returns null, m_weakPtr is left null and nothing is initialised.
  /// </summary>
  unsafe internal void assign(CopyPasteOptions* pObject)
  {
   deleteWeakPointer();
   CopyPasteOptionsLink* pWeakPtr = (CopyPasteOptionsLink*)Module1.@new(8ul);
   try
   {
    if (((IntPtr)pWeakPtr) != 0L)
    {
     ReferenceableClass* passedObject;
     // A null pObject still initialises the link, but with a null referenceable object instead of
     // skipping initialisation.
     if (((IntPtr)pObject) != 0L)
     {
      passedObject = Module1.GetReferenceableClass((ReferenceableClass*)pObject);
     }
     else
     {
      passedObject = (ReferenceableClass*)0L;
     }
     Module1.ProxyLink_InitWeakPtr((ProxyLink*)pWeakPtr, passedObject);
    }
    m_weakPtr = pWeakPtr;
   }
   catch
   {
    Module1.delete(pWeakPtr, 8ul);
    throw;
   }
   GC.KeepAlive(this);
  }

  /// <summary>
  /// Validates the link, locks it to get the native object, then validates that result.
  /// GC.KeepAlive keeps this weak reference alive until the pointer has been obtained.
  /// </summary>
  unsafe internal CopyPasteOptions* getValidPtr()
  {
   Module1.validateManagedInstance(m_weakPtr);
   CopyPasteOptions* result = (CopyPasteOptions*)Module1.ProxyLink_LockWeakPtr((ProxyLink*)m_weakPtr);
   Module1.validateNativeInstance(result);
   GC.KeepAlive(this);
   return result;
  }

  /// <summary>
  /// Clearing m_weakPtr in finally means a throwing DeleteProxyLink still leaves the field null, so
  /// a second dispose does not delete the link again.
  /// </summary>
  private unsafe void deleteWeakPointer()
	 {
		try
		{
			CopyPasteOptionsLink* weakPtr = m_weakPtr;
			if (((IntPtr)weakPtr) != 0L)
			{
		  void* ptr = Module1.DeleteProxyLink(weakPtr, 1u);
			}
		}
		finally
		{
			m_weakPtr = (CopyPasteOptionsLink*)0L;
		}
	 }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
   bool disposing = A_0;
   if (disposing)
	  {
   deleteWeakPointer();
  }
   else
	  {
   deleteWeakPointer();
  }
  }

  public void Dispose()
  {
   Dispose(true);
   System.GC.SuppressFinalize(this);
   System.GC.KeepAlive(this);
  }
 }

}

namespace Autodesk.Revit.Proxy.DB
{

	internal class CopyPasteOptionsProxy : System.IDisposable
	{
  protected readonly Autodesk.Revit.CopyPasteOptionsWeakReference m_wpRefObject;
  unsafe protected CopyPasteOptions* m_pOwnedObject;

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
  /// With disposing true, the owned object has its managed resources released and is then deleted.
  /// With disposing false, it goes to the hospice if an instance exists, or is deleted directly on
  /// Android. Otherwise nothing is freed, but the pointer is still cleared.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) 
	 {
		CopyPasteOptions* pOwnedObject = m_pOwnedObject;
		if (((IntPtr)pOwnedObject) != 0L)
		{
   if (disposing)
   {
    CopyPasteOptions* pOwnedObject2 = pOwnedObject;
    Module1.ReleaseManagedResources(pOwnedObject2);
    Module1.delete(pOwnedObject2, 56ul);
   }
   else if (Module1.DiscardedObjectsHospice_Instance() != null)
   {
    DiscardedObjectsHospice* objectHospice = Module1.DiscardedObjectsHospice_GetObjectHospiceRef(Module1.DiscardedObjectsHospice_Instance());
    CopyPasteOptions* pOwnedObject3 = m_pOwnedObject;
    Module1.DiscardedObjectsHospice_DiscardObject(objectHospice, pOwnedObject3);
   }
   else if (Module1.AndroidCallback_IsAndroid())
   {
    pOwnedObject = m_pOwnedObject;
    if (((IntPtr)pOwnedObject) != 0L)
    {
     Module1.ReleaseManagedResources(pOwnedObject);
     Module1.delete(pOwnedObject, 56ul);
    }
   }
		 // Because the pointer is reset on every non-null path, a second call does nothing, and
		 // getValidObject afterwards falls back to the weak reference.
		 m_pOwnedObject = (CopyPasteOptions*)0L;
		}
  }

  unsafe public bool IsValidObject
  {
   [return : MarshalAs(UnmanagedType.U1)]
   get
   {
    bool result;
    if (((IntPtr)m_pOwnedObject) != 0L)
    {
     result = true;
    }
    else
    {
     result = m_wpRefObject.isValid();
    }
    GC.KeepAlive(this);
    return result;
   }
  }

  /// <summary>
  /// Example: with m_pOwnedObject null and the weak reference's getValidPtr returning null, the
  /// call throws InvalidObjectExceptionProxy instead of returning null.
  /// </summary>
  protected unsafe CopyPasteOptions* getValidObject()
	 {
		CopyPasteOptions* pOwnedObject;
		CopyPasteOptions* pOwnedObject2 = m_pOwnedObject;
		if (((IntPtr)pOwnedObject2) != 0L)
		{
			pOwnedObject = pOwnedObject2;
		}
		else
		{
			pOwnedObject = m_wpRefObject.getValidPtr();
		}
		if (((IntPtr)pOwnedObject) == 0L)
		{
			string text = "Cannot access disposed object of type CopyPasteOptions.";
		  FunctionIdProxy functionID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APICopyPasteOptionsProxy.cpp", 128, "Autodesk::Revit::Proxy::DB::CopyPasteOptionsProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionID, text);
		}
		GC.KeepAlive(this);
		return pOwnedObject;
	 }

  internal unsafe CopyPasteOptions* getNativeObjectAsCopyPasteOptions()
	 {
		return getValidObject();
	 }

  /// <summary>
  /// The weak reference is disposed in finally, so its native link is freed even if releasing the
  /// owned object throws. The non-disposing branch only releases the owned object and leaves
  /// m_wpRefObject untouched.
  /// </summary>
  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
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
    m_wpRefObject.Dispose();
   }
  }
   else
	  {
   ReleaseUnmanagedResources(disposing);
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

namespace Autodesk.Revit
{

	internal class DuplicateTypeNamesHandlerArgsWeakReference : System.IDisposable
	{
  unsafe private DuplicateTypeNamesHandlerArgsLink* m_weakPtr;

  private unsafe void DisposeWeakPointer()
	 {
		deleteWeakPointer();
	 }

	 private unsafe void FinalizeWeakPointer()
	 {
		deleteWeakPointer();
	 }

  private unsafe void deleteWeakPointer()
	 {
		try
		{
			DuplicateTypeNamesHandlerArgsLink* weakPtr = m_weakPtr;
			if (((IntPtr)weakPtr) != 0L)
			{
		  void* ptr = Module1.DeleteProxyLink(weakPtr, 1u);
			}
		}
		finally
		{
			m_weakPtr = (DuplicateTypeNamesHandlerArgsLink*)0L;
		}
	 }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
  {
   bool disposing = A_0;
   if (disposing)
	  {
   deleteWeakPointer();
  }
   else
	  {
   deleteWeakPointer();
  }
  }

  public void Dispose()
  {
   Dispose(true);
   System.GC.SuppressFinalize(this);
   System.GC.KeepAlive(this);
  }

  /// <summary>
  /// Follows the same validate, lock, validate order as CopyPasteOptionsWeakReference.getValidPtr,
  /// and keeps this instance alive until the locked pointer is returned.
  /// </summary>
  unsafe internal DuplicateTypeNamesHandlerArgs* getValidPtr()
  {
   Module1.validateManagedInstance(m_weakPtr);
   DuplicateTypeNamesHandlerArgs* result = (DuplicateTypeNamesHandlerArgs*)Module1.ProxyLink_LockWeakPtr((ProxyLink*)m_weakPtr);
   Module1.validateNativeInstance(result);
   GC.KeepAlive(this);
   return result;
  }
 }

}

namespace Autodesk.Revit.Proxy.DB
{

	internal class DuplicateTypeNamesHandlerArgsProxy : System.IDisposable
	{
  protected readonly Autodesk.Revit.DuplicateTypeNamesHandlerArgsWeakReference m_wpRefObject;
  unsafe protected DuplicateTypeNamesHandlerArgs* m_pOwnedObject;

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
  /// Applies the same three-way choice as the CopyPasteOptions proxy (delete, hospice, or Android
  /// delete), using 40 instead of 56 in both delete calls.
  /// </summary>
  internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing) 
	 {
		DuplicateTypeNamesHandlerArgs* pOwnedObject = m_pOwnedObject;
		if (((IntPtr)pOwnedObject) != 0L)
		{
   if (disposing)
   {
    DuplicateTypeNamesHandlerArgs* pOwnedObject2 = pOwnedObject;
    Module1.ReleaseManagedResources(pOwnedObject2);
    Module1.delete(pOwnedObject2, 40ul);
   }
   else if (Module1.DiscardedObjectsHospice_Instance() != null)
   {
    DiscardedObjectsHospice* objectHospice = Module1.DiscardedObjectsHospice_GetObjectHospiceRef(Module1.DiscardedObjectsHospice_Instance());
    DuplicateTypeNamesHandlerArgs* pOwnedObject3 = m_pOwnedObject;
    Module1.DiscardedObjectsHospice_DiscardObject(objectHospice, pOwnedObject3);
   }
   else if (Module1.AndroidCallback_IsAndroid())
   {
    pOwnedObject = m_pOwnedObject;
    if (((IntPtr)pOwnedObject) != 0L)
    {
     Module1.ReleaseManagedResources(pOwnedObject);
     Module1.delete(pOwnedObject, 40ul);
    }
   }
		 m_pOwnedObject = (DuplicateTypeNamesHandlerArgs*)0L;
		}
  }

  unsafe public bool IsValidObject
  {
   [return : MarshalAs(UnmanagedType.U1)]
   get
   {
    bool result;
    if (((IntPtr)m_pOwnedObject) != 0L)
    {
     result = true;
    }
    else
    {
     result = m_wpRefObject.isValid();
    }
    GC.KeepAlive(this);
    return result;
   }
  }

  protected unsafe DuplicateTypeNamesHandlerArgs* getValidObject()
	 {
		DuplicateTypeNamesHandlerArgs* pOwnedObject;
		DuplicateTypeNamesHandlerArgs* pOwnedObject2 = m_pOwnedObject;
		if (((IntPtr)pOwnedObject2) != 0L)
		{
			pOwnedObject = pOwnedObject2;
		}
		else
		{
			pOwnedObject = m_wpRefObject.getValidPtr();
		}
		if (((IntPtr)pOwnedObject) == 0L)
		{
			string text = "Cannot access disposed object of type DuplicateTypeNamesHandlerArgs.";
		  FunctionIdProxy functionID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIDuplicateTypeNamesHandlerProxy.cpp", 121, "Autodesk::Revit::Proxy::DB::DuplicateTypeNamesHandlerArgsProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionID, text);
		}
		GC.KeepAlive(this);
		return pOwnedObject;
	 }

  internal unsafe DuplicateTypeNamesHandlerArgs* getNativeObjectAsDuplicateTypeNamesHandlerArgs()
	 {
		return getValidObject();
	 }

  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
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
    m_wpRefObject.Dispose();
   }
  }
   else
	  {
   ReleaseUnmanagedResources(disposing);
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
