/*
 * Managed wrapper that reaches a native UIView either through a pointer it owns or through a
 * UIViewWeakRef. getValidObject resolves the pointer for every caller, and getNativeObjectAsUIView
 * is a thin alias for it. Release of the owned pointer depends on how it is triggered. Explicit
 * disposal frees the object at once. Finalization passes it to a Module1 holder object, or frees
 * it only when Module1.lcp agrees.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.UI
{
	internal class UIViewProxy : IDisposable
	{
		protected readonly UIViewWeakRef m_wpRefObject;

		protected unsafe UIView* m_pOwnedObject;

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
			if (m_pOwnedObject != null)
			{
				// On the explicit path, Module1.kql runs on the object and then Module1.delete
				// frees its memory, in that order.
				if (disposing)
				{
					UIView* pOwnedObject = m_pOwnedObject;
					Module1.kql(pOwnedObject);
					Module1.delete(pOwnedObject, 24uL);
				}
				else if (Module1.lcq() != null)
				{
					// While a holder object is available from Module1.lcq, the finalizer path
					// gives the pointer to it through Module1.ipc instead of freeing it.
					DiscardedObjectsHospice* wrapper = Module1.knm(Module1.lcq());
					UIView* pOwnedObject = m_pOwnedObject;
					Module1.ipc(wrapper, pOwnedObject);
				}
				else if (Module1.lcp())
				{
					UIView* pOwnedObject = m_pOwnedObject;
					if (pOwnedObject != null)
					{
						Module1.kql(pOwnedObject);
						Module1.delete(pOwnedObject, 24uL);
					}
				}
				// Clearing the field inside the outer check means each owned pointer passes
				// through exactly one of the branches above.
				m_pOwnedObject = null;
			}
		}

		public unsafe bool IsValidObject
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool result = m_pOwnedObject != null || m_wpRefObject.isValid();
				GC.KeepAlive(this);
				return result;
			}
		}

		protected unsafe UIView* getValidObject()
		{
			// The owned pointer takes precedence, so the weak reference and its validation calls
			// are consulted only for proxies that own nothing.
			UIView* ptr = ((m_pOwnedObject != null) ? m_pOwnedObject : m_wpRefObject.getValidPtr());
			if (ptr == null)
			{
				string text = "Cannot access disposed object of type UIView.";
				throw new InvalidObjectExceptionProxy(new FunctionIdProxy("F:\\Ship_4_0\\2027_px64\\Source\\Revit\\RevitUIAPI\\gensrc\\APIUIViewProxy.cpp", 213, "Autodesk::Revit::Proxy::UI::UIViewProxy::getValidObject"), text);
			}
			GC.KeepAlive(this);
			return ptr;
		}

		internal unsafe UIView* getNativeObjectAsUIView()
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
					// Runs in finally so the weak pointer is released even when Destruct throws.
					m_wpRefObject.Dispose();
				}
				return;
			}
			ReleaseUnmanagedResources(disposing: false);
		}

		/// <summary>
		/// Public entry for callers. Destruct has already suppressed finalization, and suppressing
		/// it again here is harmless.
		/// </summary>
		public void Dispose()
		{
			Dispose(A_0: true);
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
	}
}
