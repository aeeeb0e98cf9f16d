/*
 * Holds a weak proxy link to a native FedRampSupportService and resolves it on demand. getValidPtr
 * validates the link, reads its target and validates that target before returning it.
 * deleteWeakPointer releases the link and clears m_weakPtr even if the release throws, so a
 * repeated Dispose finds null and does nothing.
 */
using System;
using System.Runtime.InteropServices;
namespace Autodesk.Revit;

internal class FedRampSupportServiceWeakRef : IDisposable
{
	private unsafe FedRampSupportServiceNativePtr* m_weakPtr;

	internal unsafe FedRampSupportService* getValidPtr()
	{
		Module1.validateManagedInstance((void*)m_weakPtr);
		FedRampSupportService* ptr = (FedRampSupportService*)Module1.GetValidProxyLinkTarget((ProxyLink*)(void*)m_weakPtr);
		Module1.validateNativeInstance((void*)ptr);
		// Keeps this instance reachable until the native pointer has been read from the link.
		GC.KeepAlive(this);
		return ptr;
	}

	private unsafe void deleteWeakPointer()
	{
		try
		{
			FedRampSupportServiceNativePtr* weakPtr = m_weakPtr;
			if (weakPtr != null)
			{
				Module1.ReleaseProxyLinkL(weakPtr, 1u);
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
