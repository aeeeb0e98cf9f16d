/*
 * Wraps a native SelectionUIOptions that this proxy may own (m_pOwnedObject) or only reach through
 * a SelectionUIOptionsHandle. getValidObject prefers the owned pointer, falls back to the handle
 * and throws on null. Dispose(true) frees the owned object and then the handle, while
 * Dispose(false) frees only the owned object.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.UI;

internal class SelectionUIOptionsProxy : IDisposable
{
	protected readonly SelectionUIOptionsHandle m_wpRefObject;

	protected unsafe SelectionUIOptions* m_pOwnedObject;

	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
		System.GC.SuppressFinalize(this);
	}

	/// <summary>
	/// The disposing path passes the object to Module1.kqf and then Module1.delete with 32uL.
	/// Otherwise Module1.lcq() non-null routes it to Module1.iot on the hospice from Module1.knm.
	/// Failing that, Module1.lcp() true deletes it as on the disposing path, and with both false it
	/// is not freed.
	/// </summary>
	internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (m_pOwnedObject != null)
		{
			if (disposing)
			{
				SelectionUIOptions* ptr = m_pOwnedObject;
				Module1.kqf(ptr);
				Module1.delete(ptr, 32uL);
			}
			else if (Module1.lcq() != null)
			{
				DiscardedObjectsHospice* pPointerDisposalProxy = Module1.knm(Module1.lcq());
				SelectionUIOptions* doomedObject = m_pOwnedObject;
				Module1.iot(pPointerDisposalProxy, doomedObject);
			}
			else if (Module1.lcp())
			{
				SelectionUIOptions* ptr = m_pOwnedObject;
				if (ptr != null)
				{
					Module1.kqf(ptr);
					Module1.delete(ptr, 32uL);
				}
			}
			// Nulled on every branch, so calling this again is a no-op.
			m_pOwnedObject = null;
		}
	}

	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// Owned means valid. Otherwise the answer comes from the handle's isValid.
			bool num = ((m_pOwnedObject == null) ? m_wpRefObject.isValid() : true);
			System.GC.KeepAlive(this);
			return num;
		}
	}

	protected unsafe SelectionUIOptions* getValidObject()
	{
		// Example: with m_pOwnedObject null and the handle returning null, the check below throws
		// InvalidObjectExceptionProxy carrying the disposed-object message.
		SelectionUIOptions* ptr = ((m_pOwnedObject == null) ? m_wpRefObject.getValidPtr() : m_pOwnedObject);
		if (ptr == null)
		{
			string message = "Cannot access disposed object of type SelectionUIOptions.";
			throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APISelectionUIOptionsProxy.cpp", 316, "Autodesk::Revit::Proxy::UI::SelectionUIOptionsProxy::getValidObject"), message);
		}
		// Holds this proxy alive until the pointer has been read, so collection cannot free the
		// owned object during the call.
		System.GC.KeepAlive(this);
		return ptr;
	}

	internal unsafe SelectionUIOptions* getNativeObjectAsSelectionUIOptions()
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
				// Runs in finally so the handle is still disposed when the owned release throws.
				m_wpRefObject.Dispose();
			}
		}
		else
		{
			// Only the owned object is released on this path, and the handle is not touched.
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
