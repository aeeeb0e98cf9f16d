/*
 * Lets managed code reach a native MEPConnectorDataModifier through MEPConnectorInfoProxy, either
 * by a pointer the proxy owns or, when that is null, through an MEPConnectorWeakReference holding
 * a native proxy link. getValidObject picks the owned pointer first, falls back to the weak
 * reference, and throws InvalidObjectExceptionProxy when both give null. On Dispose the owned
 * object is released before the weak link, and the weak link is disposed in a finally block.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit
{
	internal class MEPConnectorWeakReference : System.IDisposable
	{
  unsafe private MEPConnectorLink* m_weakPtr;

  private unsafe void DisposeWeakPointer()
	 {
		deleteWeakPointer();
	 }

	 private unsafe void FinalizeWeakPointer()
	 {
		deleteWeakPointer();
	 }

  /// <summary>
  /// The finally block resets m_weakPtr whether or not DeleteProxyLink throws, so repeated calls
  /// find null and skip the delete.
  /// </summary>
  private unsafe void deleteWeakPointer()
	 {
		try
		{
			MEPConnectorLink* weakPtr = m_weakPtr;
			if (((IntPtr)weakPtr) != 0L)
			{
		  void* ptr = Module1.DeleteProxyLink(weakPtr, 1u);
			}
		}
		finally
		{
			m_weakPtr = (MEPConnectorLink*)0L;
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
  
	internal partial class MEPConnectorInfoProxy : System.IDisposable
	{
  protected readonly Autodesk.Revit.MEPConnectorWeakReference m_wpRefObject;
  unsafe protected MEPConnectorDataModifier* m_pOwnedObject;

  private unsafe void DisposeNative()
	 {
		ReleaseUnmanagedResources(true);
		System.GC.SuppressFinalize(this);
	 }

	 private unsafe void FinalizeNative()
	 {
		ReleaseUnmanagedResources(false);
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
    // Keeps the proxy alive past the pointer test, so finalization cannot clear m_pOwnedObject
    // partway through the property.
    GC.KeepAlive(this);
    return result;
   }
  }

  /// <summary>
  /// Example: after Dispose has nulled m_pOwnedObject, the result comes from
  /// m_wpRefObject.getValidPtr(). A null result there raises InvalidObjectExceptionProxy rather
  /// than returning null.
  /// </summary>
  protected unsafe MEPConnectorDataModifier* getValidObject()
	 {
		MEPConnectorDataModifier* pOwnedObject;
		MEPConnectorDataModifier* pOwnedObject2 = m_pOwnedObject;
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
			string text = "Cannot access disposed object of type MEPConnectorDataModifier.";
		  FunctionIdProxy functionID = new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\gensrc\\APIMEPConnectorDataModifierProxy.cpp", 129, "Autodesk::Revit::Proxy::DB::MEPConnectorInfoProxy::getValidObject");
			throw new InvalidObjectExceptionProxy(functionID, text);
		}
		GC.KeepAlive(this);
		return pOwnedObject;
	 }

  internal unsafe MEPConnectorDataModifier* getNativeObjectAsMEPConnectorDataModifier()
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
