/*
 * Holds a weak proxy link to a native RevisionsOnSheetUIServiceData and resolves it on demand.
 * getValidPtr validates the link, reads its target and validates that target before returning it.
 * deleteWeakPointer releases the link through ReleaseProxyLinkI and clears m_weakPtr in a finally
 * block, so a repeated Dispose finds null and does nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
namespace Autodesk.Revit;

internal class RevisionsOnSheetUIServiceDataWeakRef : IDisposable
{
	private unsafe RevisionsOnSheetUIServiceDataNativePtr* m_weakPtr;

	internal unsafe RevisionsOnSheetUIServiceData* getValidPtr()
	{
		Module1.validateManagedInstance((void*)m_weakPtr);
		RevisionsOnSheetUIServiceData* ptr = (RevisionsOnSheetUIServiceData*)Module1.GetValidProxyLinkTarget((ProxyLink*)(void*)m_weakPtr);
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
				Module1.ReleaseProxyLinkI(m_weakPtr, 1u);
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
