/*
 * Gives access to a native MacroManagerUIData, either owned directly in m_pOwnedObject or reached
 * through the MacroManagerUIDataWeakRef in m_wpRefObject. getValidObject prefers the owned
 * pointer, falls back to the weak link and throws if both give null. IsValidObject answers the
 * same question without throwing. Disposal destroys only the owned 32-byte object, and on the
 * explicit path it also disposes the weak link.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Proxy.DB.Visual;
using Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.UI;

internal class MacroManagerUIDataProxy : IDisposable
{
	/// <summary>
	/// Consulted only when m_pOwnedObject is null, and disposed by Dispose(true).
	/// </summary>
	protected readonly MacroManagerUIDataWeakRef m_wpRefObject;

	/// <summary>
	/// The object this proxy destroys on release. It is null when the proxy only refers through the
	/// weak link, or after release.
	/// </summary>
	protected unsafe MacroManagerUIData* m_pOwnedObject;

	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
		GC.SuppressFinalize(this);
	}

	internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		MacroManagerUIData* ptr = m_pOwnedObject;
		if (!(ptr != null))
		{
			return;
		}
		// The direct path destroys and frees the 32-byte object. The finalizer path hands it to
		// the current hospice if one exists, and otherwise destroys it only when
		// WasInitializeCalled is true.
		if (disposing)
		{
			MacroManagerUIData* ptr2 = ptr;
			Module1.DestroyMacroManagerUIData(ptr2);
			Module1.delete((void*)ptr2, 32uL);
		}
		else if (Module1.GetCurrentHospiceHandle() != null)
		{
			DiscardedObjectsHospice* hospice = Module1.GetHospice(Module1.GetCurrentHospiceHandle());
			Module1.DiscardMacroManagerUIData(hospice, m_pOwnedObject);
		}
		else if (Module1.WasInitializeCalled())
		{
			MacroManagerUIData* ptr3 = m_pOwnedObject;
			if (ptr3 != null)
			{
				Module1.DestroyMacroManagerUIData(ptr3);
				Module1.delete((void*)ptr3, 32uL);
			}
		}
		// Cleared on every path past the null check, so a second release returns at once.
		m_pOwnedObject = null;
	}

	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// For example, an owned pointer gives true without touching the weak link. With none,
			// the answer comes from m_wpRefObject.isValid().
			bool result = ((m_pOwnedObject != null) ? true : m_wpRefObject.isValid());
			GC.KeepAlive(this);
			return result;
		}
	}

	protected unsafe MacroManagerUIData* getValidObject()
	{
		MacroManagerUIData* ptr = m_pOwnedObject;
		if (ptr == null)
		{
			// getValidPtr validates both the link and its target before returning.
			ptr = m_wpRefObject.getValidPtr();
		}
		if (ptr == null)
		{
			string text = "Cannot access disposed object of type MacroManagerUIData.";
			throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIMacroManagerUIDataProxy.cpp", 110, "Autodesk::Revit::Proxy::UI::MacroManagerUIDataProxy::getValidObject"), text);
		}
		GC.KeepAlive(this);
		return ptr;
	}

	internal unsafe MacroManagerUIData* getNativeObjectAsMacroManagerUIData()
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
				return;
			}
			finally
			{
				// Runs in a finally block, so the weak link is released even if releasing the
				// owned object throws. The finalizer path leaves the weak link as it is.
				m_wpRefObject.Dispose();
			}
		}
		ReleaseUnmanagedResources(disposing: false);
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
