/*
 * Lets managed code reach a native FabricationConnectorInfo either through a pointer the proxy
 * owns or, when that pointer is null, through a FabricationConnectorWeakReference that holds a
 * native proxy link. Every native access goes through getValidObject, which prefers the owned
 * pointer and throws InvalidObjectExceptionProxy when neither route yields an object. Disposing
 * releases the owned object first and then the weak reference's link. The link is released in a
 * finally block, so it goes even if releasing the owned object throws.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit
{
	internal class FabricationConnectorWeakReference : System.IDisposable
	{
  unsafe private FabricationConnectorLink* m_weakPtr;

  private unsafe void DisposeWeakPointer()
	 {
		deleteWeakPointer();
	 }

	 private unsafe void FinalizeWeakPointer()
	 {
		deleteWeakPointer();
	 }

  /// <summary>
  /// m_weakPtr is cleared in the finally block even if DeleteProxyLink throws, so a later call sees
  /// null and does not pass the same link to DeleteProxyLink a second time.
  /// </summary>
  private unsafe void deleteWeakPointer()
	 {
		try
		{
			FabricationConnectorLink* weakPtr = m_weakPtr;
			if (((IntPtr)weakPtr) != 0L)
			{
		  void* ptr = Module1.DeleteProxyLink(weakPtr, 1u);
			}
		}
		finally
		{
			m_weakPtr = (FabricationConnectorLink*)0L;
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

namespace Autodesk.Revit.Proxy.DB {
  
	internal partial class FabricationConnectorInfoProxy : System.IDisposable
	{
  protected readonly Autodesk.Revit.FabricationConnectorWeakReference m_wpRefObject;
  unsafe protected FabricationConnectorInfo* m_pOwnedObject;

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
  /// GC.KeepAlive keeps the proxy reachable until the check is done, so finalization cannot release
  /// the owned pointer while it is being read.
  /// </summary>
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
  /// With a non-null owned pointer that pointer is returned and the weak reference is never
  /// consulted. If the owned pointer is null and getValidPtr also returns null, the call throws
  /// instead of handing out a null pointer.
  /// </summary>
  protected unsafe FabricationConnectorInfo* getValidObject()
	 {
		FabricationConnectorInfo* pOwnedObject;
		FabricationConnectorInfo* pOwnedObject2 = m_pOwnedObject;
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
			string text = "Cannot access disposed object of type FabricationConnectorInfo.";
		  FunctionIdProxy functionID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIFabricationConnectorInfoProxy.cpp", 266, "Autodesk::Revit::Proxy::DB::FabricationConnectorInfoProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionID, text);
		}
		GC.KeepAlive(this);
		return pOwnedObject;
	 }

  internal unsafe FabricationConnectorInfo* getNativeObjectAsFabricationConnectorInfo()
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
   FinalizeNative();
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
