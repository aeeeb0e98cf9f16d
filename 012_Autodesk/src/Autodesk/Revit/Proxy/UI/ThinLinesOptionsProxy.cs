/*
 * Managed wrapper around a native ThinLinesOptions object, which it either owns through
 * m_pOwnedObject or reaches through the weak handle m_wpRefObject. Callers get the native pointer
 * from getValidObject, which prefers the owned pointer and throws InvalidObjectExceptionProxy when
 * neither source yields one. Dispose(true) frees the owned object directly and then disposes the
 * weak handle. The finalizer path instead hands the object to the object Module1.knm returns, or
 * frees it when Module1.lcp returns true.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.UI
{
	internal class ThinLinesOptionsProxy : IDisposable
	{
		protected readonly OpaqueWeakHandle m_wpRefObject;

		protected unsafe ThinLinesOptions* m_pOwnedObject;

		private void Destruct()
		{
			ReleaseUnmanagedResources(disposing: true);
			GC.SuppressFinalize(this);
		}

		private void FinalizeNative()
		{
			ReleaseUnmanagedResources(disposing: false);
		}

		internal unsafe virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only an owned pointer is released here; a proxy that holds nothing but a weak handle
			// skips the whole block.
			if (m_pOwnedObject != null)
			{
				if (disposing)
				{
					ThinLinesOptions* pOwnedObject = m_pOwnedObject;
					Module1.kqh(pOwnedObject);
					Module1.delete(pOwnedObject, 24uL);
				}
				else if (Module1.lcq() != null)
				{
					DiscardedObjectsHospice* wrapper = Module1.knm(Module1.lcq());
					ThinLinesOptions* pOwnedObject = m_pOwnedObject;
					Module1.ipa(wrapper, pOwnedObject);
				}
				else if (Module1.lcp())
				{
					ThinLinesOptions* pOwnedObject = m_pOwnedObject;
					if (pOwnedObject != null)
					{
						Module1.kqh(pOwnedObject);
						Module1.delete(pOwnedObject, 24uL);
					}
				}
				// Nulling the field makes a repeated release a no-op, and IsValidObject then
				// depends on the weak handle alone.
				m_pOwnedObject = null;
			}
		}

		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_pOwnedObject != null || m_wpRefObject.isValid();
				// Keeps this proxy reachable until the field has been read, so finalization cannot
				// release the native object in the middle of the call.
				GC.KeepAlive(this);
				return result;
			}
		}

		protected unsafe ThinLinesOptions* getValidObject()
		{
			ThinLinesOptions* ptr = ((m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr());
			if (ptr == null)
			{
				string text = "Cannot access disposed object of type ThinLinesOptions.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIThinLinesOptionsProxy.cpp", 95, "Autodesk::Revit::Proxy::UI::ThinLinesOptionsProxy::getValidObject"), text);
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe ThinLinesOptions* getNativeObjectAsThinLinesOptions()
		{
			return getValidObject();
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					Destruct();
				}
				finally
				{
					// The finally block disposes the weak handle even if releasing the owned
					// object throws.
					m_wpRefObject.Dispose();
				}
				return;
			}
			ReleaseUnmanagedResources(disposing: false);
		}

		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
