/*
 * Exposes a native ViewSheetSetUIData that is either owned in m_pOwnedObject or reached through a
 * ViewSheetSetUIDataHandle. getValidObject reads the owned pointer or else the handle's
 * getValidPtr, and it throws InvalidObjectExceptionProxy when the result is null. Disposal frees
 * the owned object by one of three routes and, when disposing, the handle too.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.UI;

internal class ViewSheetSetUIDataProxy : IDisposable
{
	protected readonly ViewSheetSetUIDataHandle m_wpRefObject;

	protected unsafe ViewSheetSetUIData* m_pOwnedObject;

	private void ReleaseOnDispose()
	{
		ReleaseUnmanagedResources(disposing: true);
		System.GC.SuppressFinalize(this);
	}

	/// <summary>
	/// When disposing, the owned object is given to Module1.kqm and then Module1.delete with 40uL.
	/// Otherwise it goes to Module1.iph on the hospice from Module1.knm when Module1.lcq() is
	/// non-null, or is deleted in place if Module1.lcp() is true. If neither holds, it is not
	/// freed.
	/// </summary>
	internal virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (m_pOwnedObject != null)
		{
			if (disposing)
			{
				ViewSheetSetUIData* ptr = m_pOwnedObject;
				Module1.kqm(ptr);
				Module1.delete(ptr, 40uL);
			}
			else if (Module1.lcq() != null)
			{
				DiscardedObjectsHospice* pPointerDisposalProxy = Module1.knm(Module1.lcq());
				ViewSheetSetUIData* doomedObject = m_pOwnedObject;
				Module1.iph(pPointerDisposalProxy, doomedObject);
			}
			else if (Module1.lcp())
			{
				ViewSheetSetUIData* ptr = m_pOwnedObject;
				if (ptr != null)
				{
					Module1.kqm(ptr);
					Module1.delete(ptr, 40uL);
				}
			}
			// Always nulled after a release attempt, so later calls skip the block.
			m_pOwnedObject = null;
		}
	}

	public unsafe bool IsValidObject
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// True whenever an object is owned. Only without one does the handle's isValid decide.
			bool num = ((m_pOwnedObject == null) ? m_wpRefObject.isValid() : true);
			System.GC.KeepAlive(this);
			return num;
		}
	}

	protected unsafe ViewSheetSetUIData* getValidObject()
	{
		// The owned pointer takes priority, so the handle is consulted only when nothing is owned.
		ViewSheetSetUIData* ptr = ((m_pOwnedObject == null) ? m_wpRefObject.getValidPtr() : m_pOwnedObject);
		if (ptr == null)
		{
			string message = "Cannot access disposed object of type ViewSheetSetUIData.";
			throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIViewSheetSetUIDataProxy.cpp", 438, "Autodesk::Revit::Proxy::UI::ViewSheetSetUIDataProxy::getValidObject"), message);
		}
		// Keeps the proxy reachable until the pointer is returned, so a release triggered by
		// collection cannot run mid-call.
		System.GC.KeepAlive(this);
		return ptr;
	}

	internal unsafe ViewSheetSetUIData* getNativeObjectAsViewSheetSetUIData()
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
				// Done in finally so the handle is disposed even if the owned release throws.
				m_wpRefObject.Dispose();
			}
		}
		else
		{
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
