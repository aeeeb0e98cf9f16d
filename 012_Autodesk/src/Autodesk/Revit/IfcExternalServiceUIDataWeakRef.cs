/*
 * Holds a weak proxy link to a native IFCExternalServiceUIData and resolves it on demand.
 * getValidPtr validates the link, reads its target and validates that target before returning it.
 * deleteWeakPointer releases the link through ReleaseProxyLinkK and clears m_weakPtr in a finally
 * block, so a repeated Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
namespace Autodesk.Revit;

internal class IfcExternalServiceUIDataWeakRef : IDisposable
{
	private unsafe IfcExternalServiceUIDataNativePtr* m_weakPtr;

	internal unsafe IFCExternalServiceUIData* getValidPtr()
	{
		Module1.validateManagedInstance((void*)m_weakPtr);
		IFCExternalServiceUIData* ptr = (IFCExternalServiceUIData*)Module1.GetValidProxyLinkTarget((ProxyLink*)(void*)m_weakPtr);
		Module1.validateNativeInstance((void*)ptr);
		// Keeps this instance reachable until the native pointer has been read from the link.
		GC.KeepAlive(this);
		return ptr;
	}

	private unsafe void deleteWeakPointer()
	{
		try
		{
			if (m_weakPtr != null)
			{
				Module1.ReleaseProxyLinkK(m_weakPtr, 1u);
			}
		}
		finally
		{
			m_weakPtr = null;
		}
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			deleteWeakPointer();
			return;
		}
		deleteWeakPointer();
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
