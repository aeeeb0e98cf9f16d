/*
 * Gives access to a native MacroManagerUI that is either owned directly through m_pOwnedObject or
 * reached through a MacroManagerUIHandle. getValidObject uses the owned pointer first and
 * otherwise the handle, and it throws when neither yields an object. Disposal releases the owned
 * object by one of three routes, then disposes the handle.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.UI;

internal class MacroManagerUIProxy : IDisposable
{
	protected readonly MacroManagerUIHandle m_wpRefObject;

	protected unsafe MacroManagerUI* m_pOwnedObject;

	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
		System.GC.SuppressFinalize(this);
	}

	/// <summary>
	/// With disposing true, the owned object goes to Module1.kpq and then Module1.delete. Otherwise
	/// it is handed to the DiscardedObjectsHospice from Module1.knm when Module1.lcq() is non-null,
	/// or deleted in place when Module1.lcp() is true. If neither holds, it is left alone.
	/// </summary>
	internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (m_pOwnedObject != null)
		{
			if (disposing)
			{
				MacroManagerUI* ptr = m_pOwnedObject;
				Module1.kpq(ptr);
				Module1.delete(ptr, 16uL);
			}
			else if (Module1.lcq() != null)
			{
				DiscardedObjectsHospice* pPointerDisposalProxy = Module1.knm(Module1.lcq());
				MacroManagerUI* doomedObject = m_pOwnedObject;
				Module1.inw(pPointerDisposalProxy, doomedObject);
			}
			else if (Module1.lcp())
			{
				MacroManagerUI* ptr = m_pOwnedObject;
				if (ptr != null)
				{
					Module1.kpq(ptr);
					Module1.delete(ptr, 16uL);
				}
			}
			// Cleared on every branch, so a repeated release finds null and does nothing.
			m_pOwnedObject = null;
		}
	}

	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// An owned object counts as valid without asking the handle. With no owned object, the
			// handle's isValid decides.
			bool num = ((m_pOwnedObject == null) ? m_wpRefObject.isValid() : true);
			// Keeps this proxy reachable until the result is computed, so collection cannot
			// release the owned object in the middle of the check.
			System.GC.KeepAlive(this);
			return num;
		}
	}

	protected unsafe MacroManagerUI* getValidObject()
	{
		MacroManagerUI* ptr = ((m_pOwnedObject == null) ? m_wpRefObject.getValidPtr() : m_pOwnedObject);
		// A null from both sources means the object was disposed or never set, and callers get
		// InvalidObjectExceptionProxy instead of a null pointer.
		if (ptr == null)
		{
			string message = "Cannot access disposed object of type MacroManagerUI.";
			throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIMacroManagerUIProxy.cpp", 85, "Autodesk::Revit::Proxy::UI::MacroManagerUIProxy::getValidObject"), message);
		}
		System.GC.KeepAlive(this);
		return ptr;
	}

	internal unsafe MacroManagerUI* getNativeObjectAsMacroManagerUI()
	{
		return getValidObject();
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			try
			{
				ReleaseOnDispose();
			}
			finally
			{
				// In finally, so the handle is disposed even if releasing the owned object throws.
				m_wpRefObject.Dispose();
			}
		}
		else
		{
			// The false path releases only the owned object and leaves the handle alone.
			ReleaseUnmanagedResources(disposing: false);
		}
	}

	public void Dispose()
	{
		Dispose(true);
		System.GC.SuppressFinalize(this);
		System.GC.KeepAlive(this);
	}
}
