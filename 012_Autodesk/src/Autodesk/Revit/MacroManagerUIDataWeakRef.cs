/*
 * Holds a weak proxy link to a native MacroManagerUIData. assign replaces any current link with a
 * new 8-byte link aimed at the given object, getValidPtr validates and resolves it, and
 * deleteWeakPointer releases it and always leaves m_weakPtr null. Dispose, with either flag, only
 * releases the link.
 */
using System;
using System.Runtime.InteropServices;
namespace Autodesk.Revit;

internal class MacroManagerUIDataWeakRef : IDisposable
{
	private unsafe MacroManagerUIDataNativePtr* m_weakPtr;

	internal unsafe MacroManagerUIDataWeakRef()
	{
		m_weakPtr = null;
	}

	internal unsafe void assign(MacroManagerUIData* pObject)
	{
		// The old link is released first, so after two assign calls only the second link is held.
		deleteWeakPointer();
		MacroManagerUIDataNativePtr* link = (MacroManagerUIDataNativePtr*)Module1.Allocate(8uL);
		bool constructed = false;
		MacroManagerUIDataNativePtr* result;
		try
		{
			if (link != null)
			{
				// A null pObject still produces a link, initialized with a null target.
				ReferenceableClass* referenceable = ((pObject != null) ? Module1.GetReferenceableObject((ReferenceableClass*)pObject) : null);
				Module1.InitializeProxyLink((ProxyLink*)link, referenceable);
				result = link;
			}
			else
			{
				// If Allocate returned null, m_weakPtr ends up null instead of an exception being
				// thrown.
				result = null;
			}
			constructed = true;
		}
		finally
		{
			// constructed becomes true only after InitializeProxyLink returns, so if that call
			// throws the 8-byte block is freed here and m_weakPtr stays null.
			if (!constructed)
			{
				Module1.delete((void*)link, 8uL);
			}
		}
		m_weakPtr = result;
	}

	internal unsafe MacroManagerUIData* getValidPtr()
	{
		Module1.validateManagedInstance((void*)m_weakPtr);
		MacroManagerUIData* ptr = (MacroManagerUIData*)Module1.GetValidProxyLinkTarget((ProxyLink*)(void*)m_weakPtr);
		Module1.validateNativeInstance((void*)ptr);
		GC.KeepAlive(this);
		return ptr;
	}

	private unsafe void deleteWeakPointer()
	{
		try
		{
			MacroManagerUIDataNativePtr* weakPtr = m_weakPtr;
			if (weakPtr != null)
			{
				Module1.ReleaseProxyLinkJ(weakPtr, 1u);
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
